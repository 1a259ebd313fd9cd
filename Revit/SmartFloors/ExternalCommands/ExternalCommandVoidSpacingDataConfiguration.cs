/*
 * Revit command that shows a settings dialog and reports Succeeded only when the user confirms it;
 * everything else cancels or fails.
 */
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace TorteVia.Revit.SmartFloors.ExternalCommands
{
    /// <summary>
    /// Manual mode means Revit opens no transaction for this command, so any model change made from
    /// here would need its own.
    /// </summary>
    [Transaction(TransactionMode.Manual)]
    public class ExternalCommandVoidSpacingDataConfiguration : IExternalCommand
    {
        public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
        {
            return ConfigureVoidSpacingData(commandData.Application, ref message, elements);
        }

        /// <summary>
        /// Being static, this runs with a UIApplication alone; uiApp and elements are not read
        /// here, and message is set only on failure.
        /// </summary>
        public static Result ConfigureVoidSpacingData(UIApplication uiApp, ref string message, ElementSet elements)
        {
            try
            {
                var loadSettingsForm = new Forms.LoadSettingsForm();

                // Only OK succeeds; any other dialog result cancels.
                if (loadSettingsForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    return Result.Succeeded;
                }

                return Result.Cancelled;
            }
            catch (System.Exception e)
            {
                // Any exception, even from creating the form, fails the command with its message.
                message = e.Message;
                return Result.Failed;
            }
        }
    }
}
