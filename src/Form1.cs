using System.Windows.Forms;

namespace _MCE
{
    /// <summary>
    /// The main window, opened by Program once the licence gate lets it through.
    /// </summary>
    public class Form1 : Form
    {
        public Form1()
        {
            Text = "MCE";
        }
    }
}
