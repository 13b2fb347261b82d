/*
 * Enables visual styles and runs the main window, passing the first two command-line arguments as
 * hash id and chat password, or "" when they are absent.
 */
using System;
using System.Windows.Forms;
using LanviTix.Forms;

namespace LanviTix
{
	static class Program
	{
		/// <summary>
		/// LanviTix.exe HASHID [CHATPASSWORD]
		/// </summary>
		[STAThread]
		static void Main(string[] args)
		{
			Application.EnableVisualStyles();
			Application.Run(new OknoGlowne(args.Length > 0 ? args[0] : "", args.Length > 1 ? args[1] : ""));
		}
	}
}
