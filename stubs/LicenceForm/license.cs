// Stand-in for the LicenceForm licence library, which can't be had here: it refuses every licence
// and, shown as a dialog, shows the device code it was handed with a Cancel button.
using System;
using System.Windows.Forms;

namespace LicenceForm
{
    public class license : Form
    {
        public bool isNormal;
        public string licenseKey;
        public string licenseFile;

        public bool LicenseCheck()
        {
            return false;
        }

        protected override void OnLoad(EventArgs e)
        {
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Top = 30 };
            Controls.Add(new Label { Text = "Device code: " + licenseKey, Dock = DockStyle.Top });
            Controls.Add(cancel);
            CancelButton = cancel;
            base.OnLoad(e);
        }
    }
}
