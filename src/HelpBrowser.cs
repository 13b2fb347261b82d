/*
 * Help window whose constructor builds a docked WebBrowser with its built-in context menu and
 * shortcuts turned off.
 */
using System.Windows.Forms;

namespace LanviTix
{
  public partial class HelpBrowser : Form
  {
    public HelpBrowser()
    {
      InitializeComponent();
    }
  }
}
