using System;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]
namespace KadoateryAlerter.Tests
{
	//Starts the settings window as Program does, on settings never saved, and closes every window it left open
	public abstract class ProgramTest : IDisposable
	{
		protected ProgramTest()
		{
			//test.runsettings gives the tests a registry of their own
			Registry.CurrentUser.DeleteSubKeyTree("Software", false);
		}

		protected static frmSettings Start()
		{
			frmSettings form = new frmSettings();
			form.Show();
			Pump(300);
			return form;
		}

		protected static void Pump(int milliseconds)
		{
			DateTime until = DateTime.Now.AddMilliseconds(milliseconds);
			while (DateTime.Now < until) {
				Application.DoEvents();
				Thread.Sleep(10);
			}
		}

		//what X shows, where a window that Windows Forms calls hidden may still be on screen
		protected static bool OnScreen(Control control)
		{
			ProcessStartInfo xwininfo = new ProcessStartInfo("xwininfo", "-id " + control.Handle) { UseShellExecute = false, RedirectStandardOutput = true };
			return Process.Start(xwininfo).StandardOutput.ReadToEnd().Contains("IsViewable");
		}

		protected static Form OpenForm(string typeName)
		{
			return Application.OpenForms.Cast<Form>().LastOrDefault(f => f.GetType().Name == typeName && !f.IsDisposed);
		}

		protected static void CloseAll()
		{
			foreach (Form form in Application.OpenForms.Cast<Form>().ToList()) form.Dispose();
		}

		public void Dispose()
		{
			CloseAll();
		}
	}
}
