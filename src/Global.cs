/*
 * Holds a single static PluginServices instance shared application-wide, created when the Global
 * type is first initialized.
 */
using LanviTix.Forms;
using LanviTix.Plugins;

namespace LanviTix
{
	public class Global
	{
		public Global()
		{
			
		}

        public static PluginServices Plugins = new PluginServices();
	}
}
