using System;
using System.Windows.Forms;
using System.Resources;
using System.Reflection;

namespace LanviTix
{
    /// <summary>
    /// Shows an exception that a control caught to the user.
    /// </summary>
    public class Exc
    {
        private ResourceManager Misc = new ResourceManager("LanviTix.Resources.Misc", Assembly.GetExecutingAssembly());

        public void Sender(Exception Wyjatek)
        {
            MessageBox.Show(Wyjatek.Message, Misc.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
