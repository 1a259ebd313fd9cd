using System.Windows.Forms;

namespace TorteVia.Revit.SmartFloors.Forms
{
    /// <summary>
    /// The void spacing settings dialog: OK and Cancel close it with those results.
    /// </summary>
    public class LoadSettingsForm : Form
    {
        public LoadSettingsForm()
        {
            var okButton = new Button { Name = "buttonOK", Text = "OK", DialogResult = DialogResult.OK, Left = 10, Top = 10 };
            var cancelButton = new Button { Name = "buttonCancel", Text = "Cancel", DialogResult = DialogResult.Cancel, Left = 100, Top = 10 };
            Controls.Add(okButton);
            Controls.Add(cancelButton);
            AcceptButton = okButton;
            CancelButton = cancelButton;
            Text = "Void Spacing Data";
        }
    }
}
