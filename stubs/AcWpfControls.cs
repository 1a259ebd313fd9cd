// Stand-in for Ac.WpfControls.IntegerUpDown, a WPF control of an outside library that is not served;
// the project only creates it to load that library early.
namespace Ac.WpfControls
{
    public class IntegerUpDown { }
}
