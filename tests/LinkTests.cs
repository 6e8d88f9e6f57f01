/*
 * Checks which web pages the tray menu, a double click on the tray icon, the balloon tips and the
 * update prompt open. The static constructor puts a small shell script named xdg-open ahead of the
 * rest of PATH. The script appends each page it is asked to open to one temp file, which each test
 * starts empty and reads back through Opened. Pages are compared in the order they were opened.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
namespace KadoateryAlerter.Tests
{
	public class LinkTests : ProgramTest
	{
		private const string Restocks = "http://www.restockfeed.example/restocks/";
		private const string Kadoatery = "http://www.neopets.com/games/kadoatery/index.phtml";
		/// <summary>
		/// One file serves the whole class, because its path is written into the script once, in
		/// the static constructor.
		/// </summary>
		private static readonly string opened = Path.GetTempFileName();

		//an xdg-open of the tests' own, first on PATH, that writes down each page it is given
		static LinkTests()
		{
			string bin = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
			Directory.CreateDirectory(bin);
			File.WriteAllText(Path.Combine(bin, "xdg-open"), "#!/bin/sh\necho \"$1\" >> \"" + opened + "\"\n");
			// WriteAllText gives no execute bit, and waiting for chmod makes the script runnable
			// before any test clicks a link.
			Process.Start("chmod", "+x \"" + Path.Combine(bin, "xdg-open") + "\"").WaitForExit();
			// The folder goes in front so this script is found before any xdg-open already
			// installed.
			Environment.SetEnvironmentVariable("PATH", bin + ":" + Environment.GetEnvironmentVariable("PATH"));
		}

		public LinkTests()
		{
			// xUnit makes a new instance for each test, so this empties the file before every
			// test.
			File.WriteAllText(opened, "");
		}

		//the pages opened, once the opener has written down as many as expected
		private static string[] Opened(int count)
		{
			// Up to 50 rounds of 100 ms, about 5 seconds, with the message loop running so the
			// form's handlers go on; after that it returns what is there, so a missing page fails
			// the assertion instead of hanging.
			for (int tries = 0; tries < 50 && File.ReadAllLines(opened).Length < count; tries++) Pump(100);
			return File.ReadAllLines(opened);
		}

		[Fact]
		public void MenuLinksOpenTheirPages()
		{
			frmSettings form = Start();
			form.KadoaterycomToolStripMenuItem.PerformClick();
			// The Kadoatery.com item gives the first page, then the Neopets submenu's items in
			// order give the six others, seven in all.
			foreach (ToolStripItem link in form.NeopetsToolStripMenuItem.DropDownItems) link.PerformClick();
			Assert.Equal(new[] { Restocks, "http://www.neopets.com/objects.phtml?type=inventory", "http://www.neopets.com/safetydeposit.phtml", "http://www.neopets.com/market.phtml?type=till", "http://www.neopets.com/bank.phtml", Kadoatery, "http://www.neopets.com/neoboards/boardlist.phtml?board=23" }, Opened(7));
		}

		[Fact]
		public void DoubleClickOpensTheKadoateryOrTheSettings()
		{
			frmSettings form = Start();
			// OnMouseDoubleClick is protected, so reflection raises the event as a real double
			// click would.
			MethodInfo doubleClick = typeof(NotifyIcon).GetMethod("OnMouseDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance);
			doubleClick.Invoke(form.notify, new object[] { new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0) });
			Assert.Equal(new[] { Kadoatery }, Opened(1));

			// With the box unticked, the double click shows the settings window instead, and the
			// file still holds only the first page.
			form.chkDoubleClick.Checked = false;
			doubleClick.Invoke(form.notify, new object[] { new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0) });
			Assert.True(OnScreen(form));
			Assert.Single(Opened(1));
		}

		[Fact]
		public void BalloonsOpenTheirPages()
		{
			// A restock just now makes a restock balloon, whose click opens the restock feed; one
			// 45 minutes ago makes the pending alert, whose click opens the Kadoatery.
			Restocked(0, 7);
			Serve("1.0.0");
			frmSettings form = Start();
			Tick(form);
			ClickBalloon(form);
			Restocked(45, 7);
			Tick(form);
			ClickBalloon(form);
			Assert.Equal(new[] { Restocks, Kadoatery }, Opened(2));
		}

		[Fact]
		public void UpdateAvailableAsksAndOpensTheDownloadPageOnOkOnly()
		{
			frmSettings form = Start();
			// 1.1.0 is newer than the program's own 1.0.0, so both clicks ask; Cancel opens
			// nothing, and only OK opens the download page.
			Serve("1.1.0");
			CloseMessageBoxesWith("Cancel");
			form.CheckForUpdateToolStripMenuItem.PerformClick();
			CloseMessageBoxesWith("OK");
			form.CheckForUpdateToolStripMenuItem.PerformClick();
			// The text must match the program's message exactly, word for word.
			Assert.Equal(Enumerable.Repeat("An new version is available!  Click OK to go to the download page.", 2), messages);
			Assert.Equal(new[] { "http://www.restockfeed.example/restock_alerter.php" }, Opened(1));
		}
	}
}
