namespace LanviTix.Plugins
{
	/// <summary>
	/// Services that the program offers its plug-ins; none is offered yet.
	/// </summary>
	public class PluginServices
	{
	}
}
