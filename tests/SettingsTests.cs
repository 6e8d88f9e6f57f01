/*
 * Checks the settings window and its tray menu: starting hidden with a first-run tip, Apply,
 * Cancel and OK against the registry and the next start, and closing into the tray. It also covers
 * the boxes that enable others, the Run key, the About window and Exit. Exit ends the whole
 * process, so that test runs this test assembly again under mono as a child, whose Main clicks
 * Exit at once. The child's HOME points at a new folder, so Mono's registry for it is written
 * there and can be read back.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;
namespace KadoateryAlerter.Tests
{
	public class SettingsTests : ProgramTest
	{
		[Fact]
		public void StartHidesIntoTrayAndFirstRunTipOpensSettings()
		{
			frmSettings form = Start();
			// The registry was wiped in the constructor, so this is a first run: hidden, with the
			// tip.
			Assert.False(OnScreen(form));
			Assert.Contains("Click here to fine tune the program settings.", Balloon());

			ClickBalloon(form);
			Assert.True(OnScreen(form));
			// The label gets its text from the APP_VERSION resource.
			Assert.Equal("Version 1.0.0", form.lblVersion.Text);
		}

		[Fact]
		public void ApplySavesCancelRestoresAndNextStartLoads()
		{
			frmSettings form = Start();
			form.SettingsToolStripMenuItem.PerformClick();
			Assert.True(form.Visible);
			form.chkMinutely.Checked = true;
			form.updnPendingTime.Value = 30;
			form.cmdApply.PerformClick();
			// Apply saves and greys itself out until the next change.
			Assert.False(form.cmdApply.Enabled);

			form.chkSyncClock.Checked = true;
			Assert.True(form.cmdApply.Enabled);
			// Cancel hides the window and puts back the unsaved tick, while the values saved by
			// Apply stay.
			form.cmdCancel.PerformClick();
			Assert.False(form.Visible);
			Assert.False(form.chkSyncClock.Checked);
			CloseAll();

			form = Start();
			// Settings are saved now, so there is no first-run tip, and the applied values load.
			Assert.Null(Balloon());
			Assert.True(form.chkMinutely.Checked);
			Assert.Equal(30, form.updnPendingTime.Value);
		}

		[Fact]
		public void ClosingHidesIntoTrayButLetsWindowsShutDown()
		{
			frmSettings form = Start();
			form.SettingsToolStripMenuItem.PerformClick();
			// A user's close only hides the form into the tray; the form is not disposed.
			form.Close();
			Assert.False(form.Visible);
			Assert.False(form.IsDisposed);

			FormClosingEventArgs shutdown = new FormClosingEventArgs(CloseReason.WindowsShutDown, false);
			// OnFormClosing is protected, so reflection raises it with the shut-down reason, and
			// the form must not cancel that close.
			typeof(Form).GetMethod("OnFormClosing", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { shutdown });
			Assert.False(shutdown.Cancel);
		}

		[Fact]
		public void EnableBoxesEnableTheControlsUnderThem()
		{
			frmSettings form = Start();
			// chkPendingNotification governs its time box and label; chkEnableAlerts governs the
			// three alert boxes and, ticked again, gives them back.
			form.chkPendingNotification.Checked = false;
			Assert.False(form.updnPendingTime.Enabled);
			Assert.False(form.lblPending.Enabled);
			form.chkEnableAlerts.Checked = false;
			Assert.False(form.chkRestockAlert.Enabled);
			Assert.False(form.chkPendingNotification.Enabled);
			Assert.False(form.chkMinutely.Enabled);
			form.chkEnableAlerts.Checked = true;
			Assert.True(form.chkRestockAlert.Enabled);
			Assert.True(form.chkMinutely.Enabled);
		}

		[Fact]
		public void RunOnStartupAddsAndRemovesTheRunKey()
		{
			frmSettings form = Start();
			form.SettingsToolStripMenuItem.PerformClick();
			form.chkRunOnStartup.Checked = true;
			form.cmdOkay.PerformClick();
			RegistryKey run = Registry.CurrentUser.OpenSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Run");
			// The value is the path of the assembly holding frmSettings, stored under the name
			// KadoateryAlerter.
			Assert.Equal(typeof(frmSettings).Assembly.Location, run.GetValue("KadoateryAlerter"));

			form.SettingsToolStripMenuItem.PerformClick();
			form.chkRunOnStartup.Checked = false;
			form.cmdOkay.PerformClick();
			// The key opened above is read again after OK and no longer has the value.
			Assert.Null(run.GetValue("KadoateryAlerter"));
		}

		[Fact]
		public void AboutOpensAgainAfterItIsClosed()
		{
			frmSettings form = Start();
			form.AboutToolStripMenuItem.PerformClick();
			frmAbout about = (frmAbout)OpenForm("frmAbout");
			Assert.True(about.Visible);
			Assert.Equal("Version 1.0.0", about.lblVersion.Text);
			about.cmdOkay.PerformClick();
			// Closing the About window disposes it, so the menu's next click must give a new one.
			Assert.True(about.IsDisposed);

			form.AboutToolStripMenuItem.PerformClick();
			Assert.True(OpenForm("frmAbout").Visible);
		}

		[Fact]
		public void ExitSavesTheSettingsAndEndsTheProgram()
		{
			string home = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
			ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "KadoateryAlerter.Tests.exe") + "\"") { UseShellExecute = false };
			// Mono keeps its registry under HOME, so the child's settings go to this new folder.
			start.EnvironmentVariables["HOME"] = home;
			Process child = Process.Start(start);
			// Exit must end the child within 30 seconds, with exit code 0.
			Assert.True(child.WaitForExit(30000));
			Assert.Equal(0, child.ExitCode);
			// The path holds the child's assembly name, and the file exists only if the save was
			// flushed before the program ended.
			string saved = File.ReadAllText(Path.Combine(home, ".mono/registry/CurrentUser/software/vb and vba program settings/kadoateryalerter.tests/settings/values.xml"));
			Assert.Contains("<value name=\"Run\"", saved);
			Directory.Delete(home, true);
		}

		//the Exit test's child: the program as Program starts it, then Exit from its tray menu
		static void Main()
		{
			frmSettings form = new frmSettings();
			// Exit is clicked from Load, so the program saves and ends before its window shows.
			form.Load += (sender, e) => form.ExitToolStripMenuItem.PerformClick();
			Application.Run(form);
		}
	}
}
