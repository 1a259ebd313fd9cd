using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace TorteVia.Revit.SmartFloors.ExternalCommands
{
    public class ExternalCommandVoidSpacingDataConfiguration
    {
        public static Result ConfigureVoidSpacingData(UIApplication uiApp, ref string message, ElementSet elements)
        {
            try
            {
                var lsForm = new Forms.LoadSettingsForm();

                // Only OK succeeds; any other dialog result cancels.
                if (lsForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    return Result.Succeeded;
                }

                return Result.Cancelled;
            }
            catch
            {
                // Any exception, even from creating the form, ends as Cancelled; message is left
                // unchanged.
                return Result.Cancelled;
            }
        }
    }
}
