/*
 * Runs the SmartFloors configuration command as Revit would and clicks a button on its
 * LoadSettingsForm dialog, checking that OK returns Succeeded and Cancel returns Cancelled. The
 * assembly attribute runs every test in this assembly one after another, so tests that change the
 * static Localization.Language or open forms do not overlap.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using TorteVia.Revit.SmartFloors.ExternalCommands;
using TorteVia.Revit.SmartFloors.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class SmartFloorsCommandTests
{
    /// <summary>
    /// Runs the command as Revit would, pressing the chosen button once the dialog is open.
    /// </summary>
    private static Result ExecutePressing(Func<Form, IButtonControl> button)
    {
        // A Windows Forms timer ticks through the message loop that runs while the dialog is
        // shown, so it can find the open form on the same thread.
        using var timer = new Timer { Interval = 100 };
        timer.Tick += (sender, e) =>
        {
            var form = Application.OpenForms.OfType<LoadSettingsForm>().FirstOrDefault();
            if (form != null)
            {
                // The timer stops before the click, so the button is pressed only once.
                timer.Stop();
                button(form).PerformClick();
            }
        };
        timer.Start();
        var message = "";
        IExternalCommand command = new ExternalCommandVoidSpacingDataConfiguration();
        // Execute returns only after the dialog closes, and the result reflects which button
        // closed it.
        return command.Execute(new ExternalCommandData { Application = new UIApplication() }, ref message, new ElementSet());
    }

    [Fact]
    public void OkSucceedsAndCancelCancels()
    {
        Assert.Equal(Result.Succeeded, ExecutePressing(form => form.AcceptButton));
        Assert.Equal(Result.Cancelled, ExecutePressing(form => form.CancelButton));
    }
}
