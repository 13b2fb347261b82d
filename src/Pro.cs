/*
 * A fixed-border dialog form whose only behavior is showing a notice box when its link label is
 * clicked.
 */
using System.Windows.Forms;

namespace LanviTix
{
    public partial class Pro : Form
    {
        public Pro()
        {
            InitializeComponent();
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            MessageBox.Show("LannoVex Extra is not yet available, until final 1.0 version.");
        }
    }
}
