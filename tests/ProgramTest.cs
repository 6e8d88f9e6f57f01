/*
 * Base class for all the test classes. xUnit builds a new instance per test: the constructor wipes
 * the test registry and sets the in-process clock, and Dispose stops the server, deletes the
 * restock log and disposes every form. In between, helpers run the message loop, start the python
 * server on a log the test writes, fire the form's timer and balloon click by reflection, and
 * answer message boxes. Tests run one at a time, as the assembly attribute says, because they
 * share the registry, the clock, the server's port, PATH and the open forms.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]
namespace KadoateryAlerter.Tests
{
	//Starts the settings window as Program does, on settings never saved, and closes every window it left open
	public abstract class ProgramTest : IDisposable
	{
		/// <summary>
		/// Each test has its own file: Restocked writes it, and Serve passes its path to the
		/// server, which answers from it.
		/// </summary>
		private readonly string restockLog = Path.GetTempFileName();
		private Process server;
		/// <summary>
		/// A Windows Forms timer ticks on this thread even while a message box's own modal loop
		/// runs, which is how it can close the box that blocks the test.
		/// </summary>
		private Timer messageBoxCloser;
		protected readonly List<string> messages = new List<string>();

		protected ProgramTest()
		{
			//test.runsettings gives the tests a registry of their own
			Registry.CurrentUser.DeleteSubKeyTree("Software", false);
			//tmrCheck asks the feed at second 5 only: none of that till a test calls Tick
			DateAndTime.TimeOfDay = new DateTime(1, 1, 1, 12, 0, 30);
		}

		protected static frmSettings Start()
		{
			frmSettings form = new frmSettings();
			form.Show();
			// Pumping 300 ms lets the form's start-up work, such as the first-run balloon or a
			// clock sync, happen before the test looks.
			Pump(300);
			return form;
		}

		protected static void Pump(int milliseconds)
		{
			DateTime until = DateTime.Now.AddMilliseconds(milliseconds);
			while (DateTime.Now < until) {
				// Everything runs on the test's thread, so only these DoEvents calls let timers,
				// handlers and the message box closer run.
				Application.DoEvents();
				System.Threading.Thread.Sleep(10);
			}
		}

		//what X shows, where a window that Windows Forms calls hidden may still be on screen
		protected static bool OnScreen(Control control)
		{
			ProcessStartInfo xwininfo = new ProcessStartInfo("xwininfo", "-id " + control.Handle) { UseShellExecute = false, RedirectStandardOutput = true };
			// xwininfo reports a mapped window's Map State as IsViewable.
			return Process.Start(xwininfo).StandardOutput.ReadToEnd().Contains("IsViewable");
		}

		protected static Form OpenForm(string typeName)
		{
			// Forms are matched by type name, since BalloonWindow and MessageBoxForm belong to the
			// Windows Forms library; the last live one is the newest, and disposed ones are
			// skipped.
			return Application.OpenForms.Cast<Form>().LastOrDefault(f => f.GetType().Name == typeName && !f.IsDisposed);
		}

		//the stand-in for both sites, answering from this test's restock log
		protected void Serve(string newestVersion)
		{
			// The old server is killed so the new one can take the same port.
			server?.Kill();
			string script = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "server.py");
			server = Process.Start(new ProcessStartInfo("python3", "\"" + script + "\" \"" + restockLog + "\" " + newestVersion) { UseShellExecute = false, RedirectStandardOutput = true });
			// This blocks until the script prints its first line, so the test goes on only after
			// the server has started.
			server.StandardOutput.ReadLine();
		}

		protected void Restocked(int minutesAgo, int quantity)
		{
			long time = DateTimeOffset.UtcNow.ToUnixTimeSeconds() - minutesAgo * 60;
			// One line holds the time, then the quantity, then the page name; 45 minutes ago gives
			// now minus 2700 seconds. Each call overwrites the log, so it holds only the latest
			// restock.
			File.WriteAllText(restockLog, time + " " + quantity + " restock_" + time + ".html\n");
		}

		//tmrCheck's tick at second 5 of a minute, when it asks the feed
		protected static void Tick(frmSettings form)
		{
			// The timer's OnTick is protected, so reflection calls it directly; the clock then
			// goes back to second 30 so that real ticks while pumping leave the feed alone.
			DateAndTime.TimeOfDay = new DateTime(1, 1, 1, 12, 0, 5);
			typeof(Timer).GetMethod("OnTick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form.tmrCheck, new object[] { EventArgs.Empty });
			DateAndTime.TimeOfDay = new DateTime(1, 1, 1, 12, 0, 30);
		}

		protected static void ClickBalloon(frmSettings form)
		{
			typeof(NotifyIcon).GetMethod("OnBalloonTipClicked", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form.notify, new object[] { EventArgs.Empty });
		}

		//the text of the balloon shown since the last look, if any
		protected static string Balloon()
		{
			Form balloon = OpenForm("BalloonWindow");
			if (balloon == null) return null;
			// Disposing removes it from the open forms, so each balloon is returned only once.
			balloon.Dispose();
			return balloon.Text;
		}

		//from now on each message box is closed with the button named, or its only one, and what it said is kept in messages
		protected void CloseMessageBoxesWith(string button)
		{
			// Only the newest closer runs, so the last button named is the one clicked.
			messageBoxCloser?.Dispose();
			messageBoxCloser = new Timer { Interval = 100 };
			messageBoxCloser.Tick += (sender, e) => {
				Form box = OpenForm("MessageBoxForm");
				if (box == null) return;
				// The prompt is kept in the library's private field msgbox_text, which is read by
				// reflection.
				messages.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
				(box.Controls.OfType<Button>().FirstOrDefault(b => b.Text == button) ?? box.Controls.OfType<Button>().Single()).PerformClick();
			};
			messageBoxCloser.Start();
		}

		protected static void CloseAll()
		{
			// The forms are copied to a list first, because disposing a form changes
			// Application.OpenForms while it is being walked.
			foreach (Form form in Application.OpenForms.Cast<Form>().ToList()) form.Dispose();
		}

		public void Dispose()
		{
			// Killing the server here frees its port for the next test.
			messageBoxCloser?.Dispose();
			server?.Kill();
			File.Delete(restockLog);
			CloseAll();
		}
	}
}
