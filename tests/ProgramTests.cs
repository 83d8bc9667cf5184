/*
 * Runs the program's startup while a timer cancels the licence dialog and closes any other window,
 * then checks that no main window appeared and that the device code is a multiple of 673.
 */
using _MCE;
using LicenceForm;
using System.Linq;
using System.Windows.Forms;
using Xunit;

public class ProgramTests
{
    [Fact]
    public void CancelledLicenceDialogEndsWithoutMainWindow()
    {
        string deviceCode = null;
        bool mainWindowOpened = false;
        Timer timer = new Timer { Interval = 100 };
        timer.Tick += delegate
        {
            // The list is copied first because closing a form removes it from OpenForms during the
            // loop.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
            {
                license dialog = form as license;
                if (dialog != null)
                {
                    deviceCode = dialog.licenseKey;
                    dialog.CancelButton.PerformClick();
                }
                else
                {
                    mainWindowOpened = true;
                    form.Close();
                }
            }
        };
        timer.Start();
        // Blocks until the program's message loops end, and the timer ticks on this thread
        // meanwhile.
        typeof(Form1).Assembly.EntryPoint.Invoke(null, null);
        timer.Stop();
        Assert.False(mainWindowOpened);
        // A code of "1346" passes, while a null code (no dialog seen) makes int.Parse throw.
        Assert.Equal(0, int.Parse(deviceCode) % 673);
    }

    [Fact]
    public void MainWindowIsShown()
    {
        Form1 form = new Form1();
        bool shown = false;
        form.Shown += delegate { shown = true; form.Close(); };
        Application.Run(form);
        Assert.True(shown);
    }
}
