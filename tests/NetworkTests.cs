/*
 * Checks the restock check, the clock sync and the update check against local servers. Most tests
 * write a restock with Restocked and start the python server with Serve. They then start the form,
 * throw away the first-run balloon with Balloon, run one check with Tick, and read the tray icon's
 * text and the next balloon. For answers the python server never gives, AnswerOnce listens on the
 * same port for one request; those tests never call Serve, so the port is free.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using Microsoft.VisualBasic;
using Xunit;
namespace KadoateryAlerter.Tests
{
	public class NetworkTests : ProgramTest
	{
		//one answer, on the stand-in's port, of a kind the stand-in never gives
		private static void AnswerOnce(string response)
		{
			TcpListener listener = new TcpListener(IPAddress.Loopback, 80);
			listener.Start();
			listener.BeginAcceptTcpClient(result => {
				using (TcpClient client = listener.EndAcceptTcpClient(result)) {
					// Listening stops once a client is in, so the next AnswerOnce can bind the
					// port again and later requests find nothing there.
					listener.Stop();
					NetworkStream stream = client.GetStream();
					// The request, up to 1024 bytes, is read and ignored before replying, so every
					// request gets the same answer.
					stream.Read(new byte[1024], 0, 1024);
					byte[] bytes = Encoding.ASCII.GetBytes(response);
					stream.Write(bytes, 0, bytes.Length);
				}
			}, null);
		}

		[Fact]
		public void RestockAlertNamesTheKadoatiesFed()
		{
			Restocked(0, 7);
			Serve("1.0.0");
			frmSettings form = Start();
			// The first call takes away the first-run tip, so the next Balloon call sees only what
			// Tick brought.
			Balloon();
			Tick(form);
			// Restocked(0, 7) put the restock at this minute, hence 0 minutes, and the balloon
			// names the 7 from the log.
			Assert.Equal("Kadoatery Alerter - 0 minutes since last restock.", form.notify.Text);
			Assert.Contains("7 kadoaties were hungry.", Balloon());
		}

		[Fact]
		public void PendingAlertShowsAtTheChosenMinutesAndEveryMinuteWhenTicked()
		{
			// 45 minutes matches the form's default pending time, so the pending alert shows.
			Restocked(45, 7);
			Serve("1.0.0");
			frmSettings form = Start();
			Balloon();
			Tick(form);
			Assert.Equal("Kadoatery Alerter - 45 minutes since last restock.", form.notify.Text);
			Assert.Contains("It has been 45 minutes since the last restock.", Balloon());

			// At 50 minutes the tray text still updates, but no balloon shows until chkMinutely is
			// ticked; then each tick past the chosen time gives one.
			Restocked(50, 7);
			Tick(form);
			Assert.Equal("Kadoatery Alerter - 50 minutes since last restock.", form.notify.Text);
			Assert.Null(Balloon());
			form.chkMinutely.Checked = true;
			Tick(form);
			Assert.Contains("It has been 50 minutes since the last restock.", Balloon());

			// 44 minutes is under the chosen 45, so even with chkMinutely ticked there is no
			// balloon.
			Restocked(44, 7);
			Tick(form);
			Assert.Null(Balloon());
		}

		[Fact]
		public void UntickedBoxesSilenceThePendingAlert()
		{
			Restocked(45, 7);
			Serve("1.0.0");
			frmSettings form = Start();
			Balloon();
			// chkPendingNotification alone silences the alert; unticking chkEnableAlerts and
			// pressing Apply stops the timer itself.
			form.chkPendingNotification.Checked = false;
			Tick(form);
			Assert.Null(Balloon());

			form.SettingsToolStripMenuItem.PerformClick();
			form.chkEnableAlerts.Checked = false;
			form.cmdApply.PerformClick();
			Assert.False(form.tmrCheck.Enabled);
		}

		[Fact]
		public void RestockCheckLeavesAnswersItCannotReadAlone()
		{
			frmSettings form = Start();
			Balloon();
			// Neither Serve nor AnswerOnce has run, so this first check finds nothing listening.
			Tick(form);
			// The three answers are headers with no end, a body that is not base64, and a base64
			// body the program still does not take as a restock; after each one the tray text
			// stays bare and no balloon shows.
			foreach (string answer in new string[] { "HTTP/1.0 200 OK\r\n", "HTTP/1.0 200 OK\r\n\r\nnot base64!", "HTTP/1.0 200 OK\r\n\r\n" + Convert.ToBase64String(Encoding.ASCII.GetBytes("1765000000::30::7")) }) {
				AnswerOnce(answer);
				Tick(form);
			}
			Assert.Equal("Kadoatery Alerter", form.notify.Text);
			Assert.Null(Balloon());
		}

		[Fact]
		public void SyncSetsTheClockToNeopetsFromTheMenuAndSilentlyAtStart()
		{
			Serve("1.0.0");
			frmSettings form = Start();
			CloseMessageBoxesWith("OK");
			form.SyncYourClockToNeopetsToolStripMenuItem.PerformClick();
			Assert.Equal(new[] { "Your clock is now in sync with Neopets time!" }, messages);
			// IEEERemainder by 3600 keeps only the part under an hour, so the clocks must agree in
			// minutes and seconds within 2 seconds whatever whole hours lie between them; a
			// difference of 7199 seconds gives -1 and passes.
			Assert.InRange(Math.IEEERemainder((DateAndTime.TimeOfDay.TimeOfDay - DateTime.Now.TimeOfDay).TotalSeconds, 3600), -2, 2);

			form.SettingsToolStripMenuItem.PerformClick();
			// chkSyncClock, saved with OK, makes the next start sync: the clock is set off first,
			// the new start syncs it back, and messages still holds only the one message from the
			// menu.
			form.chkSyncClock.Checked = true;
			form.cmdOkay.PerformClick();
			CloseAll();
			DateAndTime.TimeOfDay = new DateTime(1, 1, 1, 12, 0, 30);
			Start();
			Assert.Single(messages);
			Assert.InRange(Math.IEEERemainder((DateAndTime.TimeOfDay.TimeOfDay - DateTime.Now.TimeOfDay).TotalSeconds, 3600), -2, 2);
		}

		[Fact]
		public void SyncWithoutNeopetsTimeSaysSoAndLeavesTheClock()
		{
			frmSettings form = Start();
			CloseMessageBoxesWith("OK");
			form.SyncYourClockToNeopetsToolStripMenuItem.PerformClick();
			// With no server the first click fails; this answer is a page the program still finds
			// no Neopets time in, so the second click fails too.
			AnswerOnce("HTTP/1.0 200 OK\r\n\r\n<html><script>var nm = 20;</script></html>");
			form.SyncYourClockToNeopetsToolStripMenuItem.PerformClick();
			Assert.Equal(Enumerable.Repeat("There was an error while trying to sync your clock, please try again later.", 2), messages);
			// The clock set to 12:00:30 in the constructor is still in minute 0, so no sync moved
			// it.
			Assert.Equal(0, DateAndTime.TimeOfDay.Minute);
		}

		[Fact]
		public void CheckForUpdateSaysWhenTheServerIsDownOrHasNoNewerVersion()
		{
			frmSettings form = Start();
			CloseMessageBoxesWith("OK");
			// Nothing is listening yet, so the first check cannot connect; 1.0.0 equals the
			// program's own version, so the second finds nothing newer.
			form.CheckForUpdateToolStripMenuItem.PerformClick();
			Serve("1.0.0");
			form.CheckForUpdateToolStripMenuItem.PerformClick();
			Assert.Equal(new[] { "Unable to connect to check for updates at this time.  Try again later.", "No new updates available at this time." }, messages);
		}
	}
}
