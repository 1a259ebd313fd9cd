// Stand-in for Microsoft.Xaml.Behaviors.Media.PlaySoundAction (Microsoft.Xaml.Behaviors.Wpf, which no
// registry here serves); the project only creates it to load that library early.
namespace Microsoft.Xaml.Behaviors.Media
{
    public class PlaySoundAction { }
}
