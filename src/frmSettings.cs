/*
 * Runs a tray alerter from a hidden settings form that owns the notify icon, a one-second timer
 * and a menu of site links. Once a minute the timer fetches a restock feed with a raw HTTP request
 * and decodes it. It then shows a balloon for a fresh restock, or for a pending one once the set
 * number of minutes has passed. s_balloonMode records which balloon was shown, so clicking it
 * opens the matching page. ApplySettings and LoadSettings copy settings between the checkboxes and
 * the per-user VB settings store, and any edit enables Apply. Closing the window only hides it;
 * EndProgram saves and exits.
 */
using Microsoft.VisualBasic; 
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Microsoft.Win32;
namespace KadoateryAlerter
{
	public partial class frmSettings
	{
		/// <summary>
		/// Stays false until EndProgram runs; FormClosing lets a close go through only once it is
		/// true.
		/// </summary>
		private bool b_quit;
		/// <summary>
		/// Set just before each balloon is shown ("RESTOCK", "ELAPSED" or "FIRSTRUN") and read when
		/// the balloon is clicked; while still null, no click branch matches.
		/// </summary>
		private string s_balloonMode;

		/// <summary>
		/// Form events are attached before InitializeComponent, whose property setters wire the
		/// control events as each control is assigned.
		/// </summary>
		public frmSettings()
		{
			FormClosed += frmSettings_FormClosed;
			FormClosing += frmSettings_FormClosing;
			Load += frmSettings_Load;
			InitializeComponent();
		}

		/// <summary>
		/// Reached only when FormClosing did not cancel, for example on Windows shutdown, so
		/// settings are still saved through EndProgram.
		/// </summary>
		private void frmSettings_FormClosed(object sender, FormClosedEventArgs e)
		{
			notify.Visible = false;
			EndProgram();
		}

		private void frmSettings_FormClosing(object sender, FormClosingEventArgs e)
		{
			// A user close is turned into a hide, and LoadSettings then throws away any edits that
			// were not applied.
			if ((!b_quit) && e.CloseReason != CloseReason.WindowsShutDown) {
				e.Cancel = true;
				this.Visible = false;
				LoadSettings();
			}
			
		}

		private void frmSettings_Load(object sender, EventArgs e)
		{
			this.Visible = false;
			
			// LoadSettings fires the CheckedChanged handlers, which enable Apply, so Apply is
			// switched off again afterwards.
			LoadSettings();
			notify.Visible = true;
			b_quit = false;
			notify.ContextMenuStrip = popupMenu;
			cmdApply.Enabled = false;
		
			lblVersion.Text = "Version " + My.Resources.Resources.APP_VERSION;
			
			if (chkSyncClock.Checked) SyncClock(true);
			CheckForUpdates(true);
			// The "Run" value becomes "1" only in ApplySettings, so this tip shows on every start
			// until settings have been saved once, which EndProgram also does.
			if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(Conversions.ToString(Interaction.GetSetting(Application.ProductName, "Settings", "Run", "0")), "1", false) != 0) {
				s_balloonMode = "FIRSTRUN";
				notify.ShowBalloonTip(25, "First Time Usage Tip", "Congratulations, the Kadoatery Alerter is now running!  Click here to fine tune the program settings." + "\r\nThis message will not be displayed again.", ToolTipIcon.Info);
			}
		}


		/// <summary>
		/// Calls the ANSI ShellExecuteA with the "Open" verb, which hands a URL to the default
		/// browser.
		/// </summary>
		[DllImport("shell32.dll", EntryPoint = "ShellExecuteA", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
		private static extern int ShellExecute(int hwnd, string lpOperation, string lpFile, string lpParameters, string lpDirectory, int nShowCmd);
		private void notify_BalloonTipClicked(System.Object sender, System.EventArgs e)
		{
			// The click action depends on the last balloon shown: a restock opens the feed page,
			// an elapsed alert opens the game page, and the first-run tip brings up this settings
			// window.
			if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(s_balloonMode, "RESTOCK", false) == 0) {
				ShellExecute(this.Handle.ToInt32(), "Open", "http://www.restockfeed.example/restocks/", "", "", 0);
			} else if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(s_balloonMode, "ELAPSED", false) == 0) {
				ShellExecute(this.Handle.ToInt32(), "Open", "http://www.neopets.com/games/kadoatery/index.phtml", "", "", 0);
			} else if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(s_balloonMode, "FIRSTRUN", false) == 0) {
				this.Visible = true;
				this.WindowState = FormWindowState.Normal;
				this.BringToFront();
			}
		}

		private void notify_MouseClick(System.Object sender, System.Windows.Forms.MouseEventArgs e)
		{
			//right click
			if (e.Button == MouseButtons.Right) {
				popupMenu.Show();
			} 
		}
		/// <summary>
		/// Uses the checkbox as it is now, even if that change has not yet been applied.
		/// </summary>
		private void notify_MouseDoubleClick(System.Object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (chkDoubleClick.Checked) {
				OpenNeopetsLink("/games/kadoatery/index.phtml");
			} else {
				this.Visible = true;
				this.Show();
				this.Focus();
			}
			
		}
		
		/// <summary>
		/// Sends a hand-built HTTP/1.0 request on port 80 and returns the whole raw response,
		/// headers included. Any exception gives an empty string, which the callers treat as no
		/// connection.
		/// </summary>
		private string BasicWebRequest(string hostname, string uri, string method, string user_agent = "Restock Alert")
		{
			string BasicWebRequestRet = default(string);
			System.Net.Sockets.TcpClient client = null;
			System.Net.Sockets.NetworkStream netStream = null;
			string request = null;
			string response = null;
			
			client = new System.Net.Sockets.TcpClient();
			
			method = method.ToUpper();
			
			// "Connection: close" makes the server end the stream, which is what stops the read
			// loop below.
			request = method + " " + uri + " HTTP/1.0" + "\r\n" + "Host: " + hostname + "\r\n" + "User-Agent: " + user_agent + "\r\n" + "Connection: close" + "\r\n\r\n";
			
			Byte[] bytesSent = null;
			Byte[] bytesReceived = new byte[257];
			try {
				client.Connect(hostname, 80);
				netStream = client.GetStream();
				bytesSent = System.Text.Encoding.ASCII.GetBytes(request);
				netStream.Write(bytesSent, 0, bytesSent.Length);

				int read = 0;
				response = string.Empty;
				
				// Reads in 257-byte chunks until Read returns 0 at end of stream; each chunk is
				// decoded as ASCII and appended.
				do {
					//read chunks of data till everything is done
					read = netStream.Read(bytesReceived, 0, bytesReceived.Length);
					response = response + System.Text.Encoding.ASCII.GetString(bytesReceived, 0, read);
				} while ((read != 0));

				BasicWebRequestRet = response;
			} catch (System.Net.Sockets.SocketException e) {
					ProjectData.SetProjectError(e);
				BasicWebRequestRet = string.Empty;
					ProjectData.ClearProjectError();
			} catch (Exception e) {
					ProjectData.SetProjectError(e);
				BasicWebRequestRet = string.Empty;
					ProjectData.ClearProjectError();
			}
			client.Close();
			
			return BasicWebRequestRet;
		}

		private void KadoaterycomToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
		{
			ShellExecute(this.Handle.ToInt32(), "Open", "http://www.restockfeed.example/restocks/", "", "", 0);
		}

		private void OpenNeopetsLink(string uri)
		{
			ShellExecute(this.Handle.ToInt32(), "Open", "http://www.neopets.com" + uri, "", "", 0);
		}
		private void InventoryToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
		{
			OpenNeopetsLink("/objects.phtml?type=inventory");
		}

		private void SafetyDepositBoxToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
		{
			OpenNeopetsLink("/safetydeposit.phtml");
		}

		private void ShopTillToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
		{
			OpenNeopetsLink("/market.phtml?type=till");
		}

		private void BankToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
		{
			OpenNeopetsLink("/bank.phtml");
		}

		private void KadoateryToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
		{
			OpenNeopetsLink("/games/kadoatery/index.phtml");
		}

		private void GamingChatToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
		{
			OpenNeopetsLink("/neoboards/boardlist.phtml?board=23");
		}

		private void ExitToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
		{
			EndProgram();
		}



		/// <summary>
		/// Saves the controls' current values, including edits not yet applied, then sets b_quit
		/// before ending the application.
		/// </summary>
		private void EndProgram()
		{
			notify.Visible = false;
			ApplySettings();
			b_quit = true;
			ProjectData.EndApp();
		}

		private void SyncYourClockToNeopetsToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
		{
			SyncClock();
		}

		/// <summary>
		/// Every dependent option follows the master switch; this also re-enables the pending-time
		/// controls whatever the pending box shows.
		/// </summary>
		private void chkEnableAlerts_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			cmdApply.Enabled = true;
			chkRestockAlert.Enabled = chkEnableAlerts.Checked;
			chkPendingNotification.Enabled = chkEnableAlerts.Checked;
			lblPending.Enabled = chkEnableAlerts.Checked;
			updnPendingTime.Enabled = chkEnableAlerts.Checked;
			chkMinutely.Enabled = chkEnableAlerts.Checked;
		}

		private void SettingsToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
		{
			this.Visible = true;
		}

		private void cmdOkay_Click(System.Object sender, System.EventArgs e)
		{
			// Apply is enabled only after an edit, so OK with no changes just hides the form.
			if (cmdApply.Enabled) ApplySettings();
			this.Visible = false;
		}

		private void cmdApply_Click(System.Object sender, System.EventArgs e)
		{
			ApplySettings();
		}

		/// <summary>
		/// Booleans are stored as "True"/"False" and the pending time as a decimal string, which
		/// LoadSettings converts back. Writing "Run" = "1" marks the first run as done.
		/// </summary>
		private void ApplySettings()
		{
			Interaction.SaveSetting(Application.ProductName, "Settings", "Alerts", chkEnableAlerts.Checked.ToString());
			Interaction.SaveSetting(Application.ProductName, "Settings", "RSAlert", chkRestockAlert.Checked.ToString());
			Interaction.SaveSetting(Application.ProductName, "Settings", "Pending", chkPendingNotification.Checked.ToString());
			Interaction.SaveSetting(Application.ProductName, "Settings", "PendingTime", updnPendingTime.Value.ToString());
			Interaction.SaveSetting(Application.ProductName, "Settings", "Minutely", chkMinutely.Checked.ToString());
			Interaction.SaveSetting(Application.ProductName, "Settings", "IconClick", chkDoubleClick.Checked.ToString());
			Interaction.SaveSetting(Application.ProductName, "Settings", "Startup", chkRunOnStartup.Checked.ToString());
			Interaction.SaveSetting(Application.ProductName, "Settings", "SyncOnStart", chkSyncClock.Checked.ToString());
			Interaction.SaveSetting(Application.ProductName, "Settings", "Run", "1");
			cmdApply.Enabled = false;
			SetTimer();
			SetWindowsStartup();
		}
		/// <summary>
		/// Run-on-startup is read from the registry Run key, not from the saved "Startup" value.
		/// SetPendingEnabled comes after all the checks so the pending controls end up following
		/// the pending box.
		/// </summary>
		private void LoadSettings()
		{
			chkEnableAlerts.Checked = Conversions.ToBoolean(Interaction.GetSetting(Application.ProductName, "Settings", "Alerts", Conversions.ToString(true)));
			chkRestockAlert.Checked = Conversions.ToBoolean(Interaction.GetSetting(Application.ProductName, "Settings", "RSAlert", Conversions.ToString(true)));
			chkPendingNotification.Checked = Conversions.ToBoolean(Interaction.GetSetting(Application.ProductName, "Settings", "Pending", Conversions.ToString(true)));
			updnPendingTime.Value = Conversions.ToDecimal(Interaction.GetSetting(Application.ProductName, "Settings", "PendingTime", Conversions.ToString(45)));
			chkMinutely.Checked = Conversions.ToBoolean(Interaction.GetSetting(Application.ProductName, "Settings", "Minutely", Conversions.ToString(false)));
			chkDoubleClick.Checked = Conversions.ToBoolean(Interaction.GetSetting(Application.ProductName, "Settings", "IconClick", Conversions.ToString(true)));
			chkRunOnStartup.Checked = CheckWindowsStartup();
			chkSyncClock.Checked = Conversions.ToBoolean(Interaction.GetSetting(Application.ProductName, "Settings", "SyncOnStart", Conversions.ToString(false)));
			SetPendingEnabled();
			SetTimer();
		}

		private void cmdCancel_Click(System.Object sender, System.EventArgs e)
		{
			this.Visible = false;
			LoadSettings();
		}

		private void chkPendingNotification_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			cmdApply.Enabled = true;
			SetPendingEnabled();
		}
		private void SetPendingEnabled()
		{
			updnPendingTime.Enabled = chkPendingNotification.Checked;
			lblPending.Enabled = chkPendingNotification.Checked;
		}

		private void chkRestockAlert_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			cmdApply.Enabled = true;
		}

		private void updnPendingTime_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			cmdApply.Enabled = true;
		}

		private void updnPendingTime_ValueChanged(System.Object sender, System.EventArgs e)
		{
			//Handles updnPendingTime.ValueChanged
			cmdApply.Enabled = true;
		}

		private void chkMinutely_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			cmdApply.Enabled = true;
		}

		private void chkDoubleClick_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			cmdApply.Enabled = true;
		}
		/// <summary>
		/// The check timer runs only while alerts are enabled.
		/// </summary>
		private void SetTimer()
		{
			tmrCheck.Enabled = chkEnableAlerts.Checked;
		}
		private void tmrCheck_Tick(System.Object sender, System.EventArgs e)
		{
			// The timer ticks every 1000 ms, but work happens only when the clock's second is 5,
			// so once a minute (for example at 14:32:05).
			if ((DateAndTime.Second(DateAndTime.TimeOfDay) == 5)) {
				
				string strData = BasicWebRequest("www.restockfeed.example", "/alert.php?v=1", "POST", "Restock Alert");
				
				int i = strData.IndexOf("\r\n\r\n");

				if (i < 0)
					return;

				// Substring keeps the blank-line separator, and Trim removes it, leaving only the
				// body for Base64 decoding.
				strData = strData.Substring(i).Trim();
				try {
					strData = Encoding.ASCII.GetString(Convert.FromBase64String(strData));
				} catch (Exception ex) {
					ProjectData.SetProjectError(ex);
					ProjectData.ClearProjectError();
					return;
				} 

				string[] values = strData.Split(new char[]{':', ':'}, StringSplitOptions.RemoveEmptyEntries);
				
				// The decoded body must split into exactly four colon-separated fields: previous
				// restock, seconds since it, quantity and a file value.
				if ((values.Length != 4))
					return;
				

				string str_previousRestock = values[0];
				int i_secondsSinceLast = Convert.ToInt32(values[1]);
				string str_quantity = values[2];
				string str_file = values[3];
				// Rounds seconds to whole minutes with Math.Round's to-even rule: 2700 s gives 45,
				// 90 s gives 2, and 150 s gives 2.
				int i_minutesSinceLast = checked((int)Math.Round(i_secondsSinceLast / 60.0));
				
				notify.Text = "Kadoatery Alerter - " + Convert.ToString(i_minutesSinceLast) + " minutes since last restock.";

				// A restock seen within the last minute gives the restock balloon. If that box is
				// off, the case falls to the pending check, where 0–1 minutes is always below the
				// minimum of 20.
				if ((i_secondsSinceLast < 60) && chkRestockAlert.Checked) {
					s_balloonMode = "RESTOCK";
					notify.ShowBalloonTip(50, "Kadoatery Restock!", "The kadoatery has just restocked!  " + str_quantity + " kadoaties were hungry." + "\r\nClick here to view the restock information.", ToolTipIcon.Info);
				} else if ((chkPendingNotification.Checked)) {
					//check to see if the # of minutes passed that we should do the pending restock notification
					
					
					if ((i_minutesSinceLast >= updnPendingTime.Value) && (chkMinutely.Checked | (i_minutesSinceLast == updnPendingTime.Value))) {
						// With a setting of 45, this fires at 45 minutes, and again every minute
						// after that only if the minutely box is checked.
						s_balloonMode = "ELAPSED";
						notify.ShowBalloonTip(50, "Pending Restock Alert", "It has been " + i_minutesSinceLast + " minutes since the last restock." + "\r\nClick here to go to the kadoatery.", ToolTipIcon.Info);
					}
				}
			} 
			
		}

		/// <summary>
		/// Reads two one- or two-digit numbers from script variables on the game page and uses them
		/// as minute and second. The date and hour stay local, so 14:05:10 with values 7 and 42
		/// becomes 14:07:42.
		/// </summary>
		private void SyncClock(bool silent = false)
		{
			
			string strData = BasicWebRequest("www.neopets.com", "/index.phtml", "GET", "");
			
			// An empty response skips to the final error message, shown unless silent.
			if ((Microsoft.VisualBasic.CompilerServices.Operators.CompareString(strData, string.Empty, false) == 0)) {
				//problem connecting to the internet
			} else {
				
				int i_min = -1;
				int i_sec = -1;
				Match match = Regex.Match(strData, "var\\s+nm\\s+=\\s+(\\d{1,2})");
				
				if (match.Success) {
					i_min = Convert.ToInt32(match.Groups[1].ToString());
				}
				
				match = Regex.Match(strData, "var\\s+ns\\s+=\\s+(\\d{1,2})");
				
				if (match.Success) {
					i_sec = Convert.ToInt32(match.Groups[1].ToString());
				}
				
				if ((i_sec != -1) & (i_min != -1)) {
					DateTime dt = DateAndTime.TimeOfDay;
					try {
						// Minute or second values above 59 make this constructor throw, and
						// setting the system clock can fail too; both end in the message below.
						DateTime timeOfDay = new DateTime(dt.Year, dt.Month, dt.Day, dt.Hour, i_min, i_sec);
						DateAndTime.TimeOfDay = timeOfDay;
					} catch(Exception ex) {
						ProjectData.SetProjectError(ex);
						Interaction.MsgBox("I was unable to set your system clock.  You will need to set your time to Neopets manually.", MsgBoxStyle.Information, "Error");
						ProjectData.ClearProjectError();
						return;
					} 

					if (!silent) {
						Interaction.MsgBox("Your clock is now in sync with Neopets time!", MsgBoxStyle.Information, "Success");
					}
					
					return;
				}
			}
			
			// Reached when there is no response or either value is missing from the page.
			if (!silent) Interaction.MsgBox("There was an error while trying to sync your clock, please try again later.", MsgBoxStyle.Information, "Error");
		}

		private void SetWindowsStartup()
		{
			
			
			RegistryKey RegKey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Run");
			// Removes the entry first (false means no error if it is absent), then adds the
			// executable path back only when the box is checked.
			RegKey.DeleteValue(Application.ProductName, false);
			if (chkRunOnStartup.Checked) {
				RegKey.SetValue(Application.ProductName, Assembly.GetExecutingAssembly().Location);
			}
			RegKey.Close();
		}
		private bool CheckWindowsStartup()
		{
			//Retrieves the list of keys for startup programs
			RegistryKey RegKey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Run");
			
			//check to see if the program's value is in registry
			string str = Conversions.ToString(RegKey.GetValue(Application.ProductName, "NULL"));
			// "NULL" is the default returned when there is no entry, so any existing value,
			// whatever path it holds, counts as enabled.
			RegKey.Close();
			
			if ((Microsoft.VisualBasic.CompilerServices.Operators.CompareString(str, "NULL", false) == 0)) {
				//not in registry
				return false;
			}
			
			return true;
			
		}

		private void chkRunOnStartup_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			cmdApply.Enabled = true;
		}

		private void chkSyncClock_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			cmdApply.Enabled = true;
		}

		private void AboutToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
		{
			Form frmAbout = My.MyProject.Forms.frmAbout;
			frmAbout.Show(this);
		}

		/// <summary>
		/// The form starts with zero opacity and no taskbar button so it never flashes at startup.
		/// About 50 ms later this one-shot tick restores both and hides the form.
		/// </summary>
		private void tmrHide_Tick(System.Object sender, System.EventArgs e)
		{
			tmrHide.Enabled = false;
			ShowInTaskbar = true;
			Opacity = 100;
			this.Visible = false;
		}

		private void CheckForUpdates(bool silent)
		{
			// The response includes headers, so the "VER:" marker is looked for anywhere after
			// position 0.
			string strData = BasicWebRequest("www.restockfeed.example", "/version.ver", "GET");
			
			if ((Microsoft.VisualBasic.CompilerServices.Operators.CompareString(strData, string.Empty, false) == 0))
			{
				//problem connecting to the internet
				if (!silent) Interaction.MsgBox("Unable to connect to check for updates at this time.  Try again later.", MsgBoxStyle.Information, "Check for updates");
			}
			else if ((strData.IndexOf("VER:") > 0))
			{
				
				// Takes everything after the marker to the end of the response. Any exact-string
				// mismatch with the built-in version counts as an update, and a response without
				// the marker shows nothing even when not silent.
				string str_version = strData.Substring(strData.IndexOf("VER:") + 4);
				
				if ((Microsoft.VisualBasic.CompilerServices.Operators.CompareString(str_version, My.Resources.Resources.APP_VERSION, false) != 0))
				{
					var result = Interaction.MsgBox("An new version is available!  Click OK to go to the download page.", MsgBoxStyle.OkCancel | MsgBoxStyle.Information, "Update Available");
					if ((result == MsgBoxResult.Ok))
					{
						ShellExecute((int)this.Handle, "Open", "http://www.restockfeed.example/restock_alerter.php", "", "", 0);
					}
				}
				else
				{
					if (!silent) Interaction.MsgBox("No new updates available at this time.", MsgBoxStyle.Information, "No new updates");
				}
			}
		}

		private void CheckForUpdateToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
		{
			CheckForUpdates(false);
		}

	}
	
}
