/*
 * Starts the program: visual styles on, then the settings window's message loop until it closes.
 */
using System;
using System.Windows.Forms;
namespace KadoateryAlerter
{
	static class Program
	{
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.Run(new frmSettings());
		}
	}
}
