using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
namespace KadoateryAlerter
{
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public partial class frmSettings : System.Windows.Forms.Form
	{
		
		//Form overrides dispose to clean up the component list.
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;

		[AccessedThroughProperty("notify")]
		private System.Windows.Forms.NotifyIcon _notify;
		[AccessedThroughProperty("tmrCheck")]
		private System.Windows.Forms.Timer _tmrCheck;
		[AccessedThroughProperty("popupMenu")]
		private System.Windows.Forms.ContextMenuStrip _popupMenu;
		[AccessedThroughProperty("ExitToolStripMenuItem")]
		private System.Windows.Forms.ToolStripMenuItem _ExitToolStripMenuItem;
		[AccessedThroughProperty("SettingsToolStripMenuItem")]
		private System.Windows.Forms.ToolStripMenuItem _SettingsToolStripMenuItem;
		[AccessedThroughProperty("KadoaterycomToolStripMenuItem")]
		private System.Windows.Forms.ToolStripMenuItem _KadoaterycomToolStripMenuItem;
		[AccessedThroughProperty("NeopetsToolStripMenuItem")]
		private System.Windows.Forms.ToolStripMenuItem _NeopetsToolStripMenuItem;
		[AccessedThroughProperty("InventoryToolStripMenuItem")]
		private System.Windows.Forms.ToolStripMenuItem _InventoryToolStripMenuItem;
		[AccessedThroughProperty("SafetyDepositBoxToolStripMenuItem")]
		private System.Windows.Forms.ToolStripMenuItem _SafetyDepositBoxToolStripMenuItem;
		[AccessedThroughProperty("ShopTillToolStripMenuItem")]
		private System.Windows.Forms.ToolStripMenuItem _ShopTillToolStripMenuItem;
		[AccessedThroughProperty("BankToolStripMenuItem")]
		private System.Windows.Forms.ToolStripMenuItem _BankToolStripMenuItem;
		[AccessedThroughProperty("KadoateryToolStripMenuItem")]
		private System.Windows.Forms.ToolStripMenuItem _KadoateryToolStripMenuItem;
		[AccessedThroughProperty("GamingChatToolStripMenuItem")]
		private System.Windows.Forms.ToolStripMenuItem _GamingChatToolStripMenuItem;
		[AccessedThroughProperty("ToolStripSeparator1")]
		private System.Windows.Forms.ToolStripSeparator _ToolStripSeparator1;
		[AccessedThroughProperty("SyncYourClockToNeopetsToolStripMenuItem")]
		private System.Windows.Forms.ToolStripMenuItem _SyncYourClockToNeopetsToolStripMenuItem;
		[AccessedThroughProperty("ToolStripSeparator2")]
		private System.Windows.Forms.ToolStripSeparator _ToolStripSeparator2;
		[AccessedThroughProperty("grpSettings")]
		private System.Windows.Forms.GroupBox _grpSettings;
		[AccessedThroughProperty("chkEnableAlerts")]
		private System.Windows.Forms.CheckBox _chkEnableAlerts;
		[AccessedThroughProperty("ttpExplain")]
		private System.Windows.Forms.ToolTip _ttpExplain;
		[AccessedThroughProperty("chkRestockAlert")]
		private System.Windows.Forms.CheckBox _chkRestockAlert;
		[AccessedThroughProperty("updnPendingTime")]
		private System.Windows.Forms.NumericUpDown _updnPendingTime;
		[AccessedThroughProperty("lblPending")]
		private System.Windows.Forms.Label _lblPending;
		[AccessedThroughProperty("chkPendingNotification")]
		private System.Windows.Forms.CheckBox _chkPendingNotification;
		[AccessedThroughProperty("chkMinutely")]
		private System.Windows.Forms.CheckBox _chkMinutely;
		[AccessedThroughProperty("chkDoubleClick")]
		private System.Windows.Forms.CheckBox _chkDoubleClick;
		[AccessedThroughProperty("cmdOkay")]
		private System.Windows.Forms.Button _cmdOkay;
		[AccessedThroughProperty("cmdApply")]
		private System.Windows.Forms.Button _cmdApply;
		[AccessedThroughProperty("cmdCancel")]
		private System.Windows.Forms.Button _cmdCancel;
		[AccessedThroughProperty("AboutToolStripMenuItem")]
		private System.Windows.Forms.ToolStripMenuItem _AboutToolStripMenuItem;
		[AccessedThroughProperty("lblVersion")]
		private System.Windows.Forms.Label _lblVersion;
		[AccessedThroughProperty("chkRunOnStartup")]
		private System.Windows.Forms.CheckBox _chkRunOnStartup;
		[AccessedThroughProperty("chkSyncClock")]
		private System.Windows.Forms.CheckBox _chkSyncClock;
		[AccessedThroughProperty("tmrHide")]
		private System.Windows.Forms.Timer _tmrHide;
		[AccessedThroughProperty("CheckForUpdateToolStripMenuItem")]
		private System.Windows.Forms.ToolStripMenuItem _CheckForUpdateToolStripMenuItem;
		[AccessedThroughProperty("ToolStripSeparator3")]
		private System.Windows.Forms.ToolStripSeparator _ToolStripSeparator3;
		[AccessedThroughProperty("Label1")]
		private System.Windows.Forms.Label _Label1;

		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSettings));
			this.notify = new System.Windows.Forms.NotifyIcon(this.components);
			this.tmrCheck = new System.Windows.Forms.Timer(this.components);
			this.popupMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.SettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.KadoaterycomToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.NeopetsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.InventoryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.SafetyDepositBoxToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ShopTillToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.BankToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.KadoateryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.GamingChatToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.SyncYourClockToNeopetsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.CheckForUpdateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.AboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.ExitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.grpSettings = new System.Windows.Forms.GroupBox();
			this.chkRunOnStartup = new System.Windows.Forms.CheckBox();
			this.chkSyncClock = new System.Windows.Forms.CheckBox();
			this.chkDoubleClick = new System.Windows.Forms.CheckBox();
			this.chkMinutely = new System.Windows.Forms.CheckBox();
			this.updnPendingTime = new System.Windows.Forms.NumericUpDown();
			this.lblPending = new System.Windows.Forms.Label();
			this.chkPendingNotification = new System.Windows.Forms.CheckBox();
			this.chkRestockAlert = new System.Windows.Forms.CheckBox();
			this.chkEnableAlerts = new System.Windows.Forms.CheckBox();
			this.ttpExplain = new System.Windows.Forms.ToolTip(this.components);
			this.cmdOkay = new System.Windows.Forms.Button();
			this.cmdApply = new System.Windows.Forms.Button();
			this.cmdCancel = new System.Windows.Forms.Button();
			this.lblVersion = new System.Windows.Forms.Label();
			this.tmrHide = new System.Windows.Forms.Timer(this.components);
			this.Label1 = new System.Windows.Forms.Label();
			this.popupMenu.SuspendLayout();
			this.grpSettings.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.updnPendingTime)).BeginInit();
			this.SuspendLayout();
			// 
			// notify
			// 
			this.notify.Icon = (System.Drawing.Icon)(resources.GetObject("notify.Icon"));
			this.notify.Text = "Kadoatery Alerter";
			this.notify.Visible = true;
			// 
			// tmrCheck
			// 
			this.tmrCheck.Interval = 1000;
			// 
			// popupMenu
			// 
			this.popupMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.SettingsToolStripMenuItem,
				this.KadoaterycomToolStripMenuItem,
				this.NeopetsToolStripMenuItem,
				this.ToolStripSeparator1,
				this.SyncYourClockToNeopetsToolStripMenuItem,
				this.ToolStripSeparator2,
				this.CheckForUpdateToolStripMenuItem,
				this.AboutToolStripMenuItem,
				this.ToolStripSeparator3,
				this.ExitToolStripMenuItem
			});
			this.popupMenu.Name = "popupMenu";
			this.popupMenu.Size = new System.Drawing.Size(225, 176);
			// 
			// SettingsToolStripMenuItem
			// 
			this.SettingsToolStripMenuItem.Name = "SettingsToolStripMenuItem";
			this.SettingsToolStripMenuItem.Size = new System.Drawing.Size(224, 22);
			this.SettingsToolStripMenuItem.Text = "&Settings";
			// 
			// KadoaterycomToolStripMenuItem
			// 
			this.KadoaterycomToolStripMenuItem.Name = "KadoaterycomToolStripMenuItem";
			this.KadoaterycomToolStripMenuItem.Size = new System.Drawing.Size(224, 22);
			this.KadoaterycomToolStripMenuItem.Text = "Go To &Restockfeed.example";
			// 
			// NeopetsToolStripMenuItem
			// 
			this.NeopetsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.InventoryToolStripMenuItem,
				this.SafetyDepositBoxToolStripMenuItem,
				this.ShopTillToolStripMenuItem,
				this.BankToolStripMenuItem,
				this.KadoateryToolStripMenuItem,
				this.GamingChatToolStripMenuItem
			});
			this.NeopetsToolStripMenuItem.Name = "NeopetsToolStripMenuItem";
			this.NeopetsToolStripMenuItem.Size = new System.Drawing.Size(224, 22);
			this.NeopetsToolStripMenuItem.Text = "&Neopets Links";
			// 
			// InventoryToolStripMenuItem
			// 
			this.InventoryToolStripMenuItem.Name = "InventoryToolStripMenuItem";
			this.InventoryToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
			this.InventoryToolStripMenuItem.Text = "Inventory";
			// 
			// SafetyDepositBoxToolStripMenuItem
			// 
			this.SafetyDepositBoxToolStripMenuItem.Name = "SafetyDepositBoxToolStripMenuItem";
			this.SafetyDepositBoxToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
			this.SafetyDepositBoxToolStripMenuItem.Text = "Safety Deposit Box";
			// 
			// ShopTillToolStripMenuItem
			// 
			this.ShopTillToolStripMenuItem.Name = "ShopTillToolStripMenuItem";
			this.ShopTillToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
			this.ShopTillToolStripMenuItem.Text = "Shop Till";
			// 
			// BankToolStripMenuItem
			// 
			this.BankToolStripMenuItem.Name = "BankToolStripMenuItem";
			this.BankToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
			this.BankToolStripMenuItem.Text = "Bank";
			// 
			// KadoateryToolStripMenuItem
			// 
			this.KadoateryToolStripMenuItem.Name = "KadoateryToolStripMenuItem";
			this.KadoateryToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
			this.KadoateryToolStripMenuItem.Text = "Kadoatery";
			// 
			// GamingChatToolStripMenuItem
			// 
			this.GamingChatToolStripMenuItem.Name = "GamingChatToolStripMenuItem";
			this.GamingChatToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
			this.GamingChatToolStripMenuItem.Text = "Gaming Chat Board";
			// 
			// ToolStripSeparator1
			// 
			this.ToolStripSeparator1.Name = "ToolStripSeparator1";
			this.ToolStripSeparator1.Size = new System.Drawing.Size(221, 6);
			// 
			// SyncYourClockToNeopetsToolStripMenuItem
			// 
			this.SyncYourClockToNeopetsToolStripMenuItem.Name = "SyncYourClockToNeopetsToolStripMenuItem";
			this.SyncYourClockToNeopetsToolStripMenuItem.Size = new System.Drawing.Size(224, 22);
			this.SyncYourClockToNeopetsToolStripMenuItem.Text = "Sync Your Clock To Neopets";
			// 
			// ToolStripSeparator2
			// 
			this.ToolStripSeparator2.Name = "ToolStripSeparator2";
			this.ToolStripSeparator2.Size = new System.Drawing.Size(221, 6);
			// 
			// CheckForUpdateToolStripMenuItem
			// 
			this.CheckForUpdateToolStripMenuItem.Name = "CheckForUpdateToolStripMenuItem";
			this.CheckForUpdateToolStripMenuItem.Size = new System.Drawing.Size(224, 22);
			this.CheckForUpdateToolStripMenuItem.Text = "Check For Update";
			// 
			// AboutToolStripMenuItem
			// 
			this.AboutToolStripMenuItem.Name = "AboutToolStripMenuItem";
			this.AboutToolStripMenuItem.Size = new System.Drawing.Size(224, 22);
			this.AboutToolStripMenuItem.Text = "About This Program";
			// 
			// ToolStripSeparator3
			// 
			this.ToolStripSeparator3.Name = "ToolStripSeparator3";
			this.ToolStripSeparator3.Size = new System.Drawing.Size(221, 6);
			// 
			// ExitToolStripMenuItem
			// 
			this.ExitToolStripMenuItem.Name = "ExitToolStripMenuItem";
			this.ExitToolStripMenuItem.Size = new System.Drawing.Size(224, 22);
			this.ExitToolStripMenuItem.Text = "&Exit";
			// 
			// grpSettings
			// 
			this.grpSettings.Controls.Add(this.chkRunOnStartup);
			this.grpSettings.Controls.Add(this.chkSyncClock);
			this.grpSettings.Controls.Add(this.chkDoubleClick);
			this.grpSettings.Controls.Add(this.chkMinutely);
			this.grpSettings.Controls.Add(this.updnPendingTime);
			this.grpSettings.Controls.Add(this.lblPending);
			this.grpSettings.Controls.Add(this.chkPendingNotification);
			this.grpSettings.Controls.Add(this.chkRestockAlert);
			this.grpSettings.Controls.Add(this.chkEnableAlerts);
			this.grpSettings.Location = new System.Drawing.Point(12, 12);
			this.grpSettings.Name = "grpSettings";
			this.grpSettings.Size = new System.Drawing.Size(349, 225);
			this.grpSettings.TabIndex = 1;
			this.grpSettings.TabStop = false;
			this.grpSettings.Text = "Settings";
			// 
			// chkRunOnStartup
			// 
			this.chkRunOnStartup.AutoSize = true;
			this.chkRunOnStartup.Location = new System.Drawing.Point(6, 202);
			this.chkRunOnStartup.Name = "chkRunOnStartup";
			this.chkRunOnStartup.Size = new System.Drawing.Size(193, 17);
			this.chkRunOnStartup.TabIndex = 12;
			this.chkRunOnStartup.Text = "Start program when Windows starts";
			this.ttpExplain.SetToolTip(this.chkRunOnStartup, "If checked this program will run when your computer starts");
			this.chkRunOnStartup.UseVisualStyleBackColor = true;
			// 
			// chkSyncClock
			// 
			this.chkSyncClock.AutoSize = true;
			this.chkSyncClock.Location = new System.Drawing.Point(6, 179);
			this.chkSyncClock.Name = "chkSyncClock";
			this.chkSyncClock.Size = new System.Drawing.Size(236, 17);
			this.chkSyncClock.TabIndex = 11;
			this.chkSyncClock.Text = "Sync clock to Neopets when program opens";
			this.ttpExplain.SetToolTip(this.chkSyncClock, resources.GetString("chkSyncClock.ToolTip"));
			this.chkSyncClock.UseVisualStyleBackColor = true;
			// 
			// chkDoubleClick
			// 
			this.chkDoubleClick.AutoSize = true;
			this.chkDoubleClick.Location = new System.Drawing.Point(6, 157);
			this.chkDoubleClick.Name = "chkDoubleClick";
			this.chkDoubleClick.Size = new System.Drawing.Size(266, 17);
			this.chkDoubleClick.TabIndex = 2;
			this.chkDoubleClick.Text = "Double clicking tray icon launches Kadoatery page";
			this.ttpExplain.SetToolTip(this.chkDoubleClick, "Launch the Kadoatery page on Neopets\r\nwhen the tray icon is double clicked");
			this.chkDoubleClick.UseVisualStyleBackColor = true;
			// 
			// chkMinutely
			// 
			this.chkMinutely.AutoSize = true;
			this.chkMinutely.Location = new System.Drawing.Point(22, 125);
			this.chkMinutely.Name = "chkMinutely";
			this.chkMinutely.Size = new System.Drawing.Size(321, 17);
			this.chkMinutely.TabIndex = 6;
			this.chkMinutely.Text = "Show notification every minute once the above interval passes";
			this.ttpExplain.SetToolTip(this.chkMinutely, "After the above interval passes, an\r\nalert will display every minute until\r\na re" + "stock occurs");
			this.chkMinutely.UseVisualStyleBackColor = true;
			// 
			// updnPendingTime
			// 
			this.updnPendingTime.Enabled = false;
			this.updnPendingTime.Location = new System.Drawing.Point(146, 99);
			this.updnPendingTime.Maximum = new decimal(new int[] {
				60,
				0,
				0,
				0
			});
			this.updnPendingTime.Minimum = new decimal(new int[] {
				20,
				0,
				0,
				0
			});
			this.updnPendingTime.Name = "updnPendingTime";
			this.updnPendingTime.Size = new System.Drawing.Size(41, 20);
			this.updnPendingTime.TabIndex = 4;
			this.updnPendingTime.Value = new decimal(new int[] {
				45,
				0,
				0,
				0
			});
			// 
			// lblPending
			// 
			this.lblPending.AutoSize = true;
			this.lblPending.Enabled = false;
			this.lblPending.Location = new System.Drawing.Point(19, 100);
			this.lblPending.Name = "lblPending";
			this.lblPending.Size = new System.Drawing.Size(291, 13);
			this.lblPending.TabIndex = 5;
			this.lblPending.Text = "Show pending notification               minutes after last restock";
			// 
			// chkPendingNotification
			// 
			this.chkPendingNotification.AutoSize = true;
			this.chkPendingNotification.Location = new System.Drawing.Point(22, 77);
			this.chkPendingNotification.Name = "chkPendingNotification";
			this.chkPendingNotification.Size = new System.Drawing.Size(192, 17);
			this.chkPendingNotification.TabIndex = 3;
			this.chkPendingNotification.Text = "Enable pending restock notification";
			this.ttpExplain.SetToolTip(this.chkPendingNotification, "If enabled, an alert will display after\r\nthe time period specified below has\r\npas" + "sed, alerting you a restock may\r\nbe coming soon");
			this.chkPendingNotification.UseVisualStyleBackColor = true;
			// 
			// chkRestockAlert
			// 
			this.chkRestockAlert.AutoSize = true;
			this.chkRestockAlert.Location = new System.Drawing.Point(22, 54);
			this.chkRestockAlert.Name = "chkRestockAlert";
			this.chkRestockAlert.Size = new System.Drawing.Size(176, 17);
			this.chkRestockAlert.TabIndex = 2;
			this.chkRestockAlert.Text = "Pop up notification after restock";
			this.ttpExplain.SetToolTip(this.chkRestockAlert, "When enabled, a balloon tip will \r\ndisplay at the time of each Kadoatie restock");
			this.chkRestockAlert.UseVisualStyleBackColor = true;
			// 
			// chkEnableAlerts
			// 
			this.chkEnableAlerts.AutoSize = true;
			this.chkEnableAlerts.Location = new System.Drawing.Point(6, 31);
			this.chkEnableAlerts.Name = "chkEnableAlerts";
			this.chkEnableAlerts.Size = new System.Drawing.Size(88, 17);
			this.chkEnableAlerts.TabIndex = 2;
			this.chkEnableAlerts.Text = "Enable Alerts";
			this.ttpExplain.SetToolTip(this.chkEnableAlerts, resources.GetString("chkEnableAlerts.ToolTip"));
			this.chkEnableAlerts.UseVisualStyleBackColor = true;
			// 
			// cmdOkay
			// 
			this.cmdOkay.Location = new System.Drawing.Point(124, 243);
			this.cmdOkay.Name = "cmdOkay";
			this.cmdOkay.Size = new System.Drawing.Size(75, 23);
			this.cmdOkay.TabIndex = 7;
			this.cmdOkay.Text = "OK";
			this.cmdOkay.UseVisualStyleBackColor = true;
			// 
			// cmdApply
			// 
			this.cmdApply.Enabled = false;
			this.cmdApply.Location = new System.Drawing.Point(286, 243);
			this.cmdApply.Name = "cmdApply";
			this.cmdApply.Size = new System.Drawing.Size(75, 23);
			this.cmdApply.TabIndex = 8;
			this.cmdApply.Text = "Apply";
			this.cmdApply.UseVisualStyleBackColor = true;
			// 
			// cmdCancel
			// 
			this.cmdCancel.Location = new System.Drawing.Point(205, 243);
			this.cmdCancel.Name = "cmdCancel";
			this.cmdCancel.Size = new System.Drawing.Size(75, 23);
			this.cmdCancel.TabIndex = 9;
			this.cmdCancel.Text = "Cancel";
			this.cmdCancel.UseVisualStyleBackColor = true;
			// 
			// lblVersion
			// 
			this.lblVersion.AutoSize = true;
			this.lblVersion.Location = new System.Drawing.Point(9, 248);
			this.lblVersion.Name = "lblVersion";
			this.lblVersion.Size = new System.Drawing.Size(69, 13);
			this.lblVersion.TabIndex = 10;
			this.lblVersion.Text = "Version 1.0.0";
			// 
			// tmrHide
			// 
			this.tmrHide.Enabled = true;
			this.tmrHide.Interval = 50;
			// 
			// Label1
			// 
			this.Label1.Location = new System.Drawing.Point(9, 269);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(352, 32);
			this.Label1.TabIndex = 11;
			this.Label1.Text = "NEOPETS, characters, logos, names and all related indicia are trademarks of Neope" + "ts, Inc., © 1999-2007";
			this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// frmSettings
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoSize = true;
			this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.ClientSize = new System.Drawing.Size(374, 303);
			this.Controls.Add(this.grpSettings);
			this.Controls.Add(this.Label1);
			this.Controls.Add(this.lblVersion);
			this.Controls.Add(this.cmdCancel);
			this.Controls.Add(this.cmdApply);
			this.Controls.Add(this.cmdOkay);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmSettings";
			this.Opacity = 0;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Alerter Settings";
			this.popupMenu.ResumeLayout(false);
			this.grpSettings.ResumeLayout(false);
			this.grpSettings.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.updnPendingTime)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		internal virtual System.Windows.Forms.NotifyIcon notify {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get {
				return _notify;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_notify != null) {
					_notify.MouseDoubleClick -= notify_MouseDoubleClick;
					_notify.MouseClick -= notify_MouseClick;
					_notify.BalloonTipClicked -= notify_BalloonTipClicked;
				}
				_notify = value;
				if (_notify != null) {
					_notify.MouseDoubleClick += notify_MouseDoubleClick;
					_notify.MouseClick += notify_MouseClick;
					_notify.BalloonTipClicked += notify_BalloonTipClicked;
				}
			}
		}
		internal virtual System.Windows.Forms.Timer tmrCheck {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get {
				return _tmrCheck;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_tmrCheck != null) {
					_tmrCheck.Tick -= tmrCheck_Tick;
				}
				_tmrCheck = value;
				if (_tmrCheck != null) {
					_tmrCheck.Tick += tmrCheck_Tick;
				}
			}
		}
		internal virtual System.Windows.Forms.ContextMenuStrip popupMenu {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get {
				return _popupMenu;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_popupMenu = value;
			}
		}
		internal virtual System.Windows.Forms.ToolStripMenuItem ExitToolStripMenuItem {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get {
				return _ExitToolStripMenuItem;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_ExitToolStripMenuItem != null) {
					_ExitToolStripMenuItem.Click -= ExitToolStripMenuItem_Click;
				}
				_ExitToolStripMenuItem = value;
				if (_ExitToolStripMenuItem != null) {
					_ExitToolStripMenuItem.Click += ExitToolStripMenuItem_Click;
				}
			}
		}
		internal virtual System.Windows.Forms.ToolStripMenuItem SettingsToolStripMenuItem {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get {
				return _SettingsToolStripMenuItem;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_SettingsToolStripMenuItem != null) {
					_SettingsToolStripMenuItem.Click -= SettingsToolStripMenuItem_Click;
				}
				_SettingsToolStripMenuItem = value;
				if (_SettingsToolStripMenuItem != null) {
					_SettingsToolStripMenuItem.Click += SettingsToolStripMenuItem_Click;
				}
			}
		}
		internal virtual System.Windows.Forms.ToolStripMenuItem KadoaterycomToolStripMenuItem {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get {
				return _KadoaterycomToolStripMenuItem;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_KadoaterycomToolStripMenuItem != null) {
					_KadoaterycomToolStripMenuItem.Click -= KadoaterycomToolStripMenuItem_Click;
				}
				_KadoaterycomToolStripMenuItem = value;
				if (_KadoaterycomToolStripMenuItem != null) {
					_KadoaterycomToolStripMenuItem.Click += KadoaterycomToolStripMenuItem_Click;
				}
			}
		}
		internal virtual System.Windows.Forms.ToolStripMenuItem NeopetsToolStripMenuItem {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get {
				return _NeopetsToolStripMenuItem;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_NeopetsToolStripMenuItem = value;
			}
		}
		internal virtual System.Windows.Forms.ToolStripMenuItem InventoryToolStripMenuItem {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get {
				return _InventoryToolStripMenuItem;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_InventoryToolStripMenuItem != null) {
					_InventoryToolStripMenuItem.Click -= InventoryToolStripMenuItem_Click;
				}
				_InventoryToolStripMenuItem = value;
				if (_InventoryToolStripMenuItem != null) {
					_InventoryToolStripMenuItem.Click += InventoryToolStripMenuItem_Click;
				}
			}
		}
		internal virtual System.Windows.Forms.ToolStripMenuItem SafetyDepositBoxToolStripMenuItem {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get {
				return _SafetyDepositBoxToolStripMenuItem;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_SafetyDepositBoxToolStripMenuItem != null) {
					_SafetyDepositBoxToolStripMenuItem.Click -= SafetyDepositBoxToolStripMenuItem_Click;
				}
				_SafetyDepositBoxToolStripMenuItem = value;
				if (_SafetyDepositBoxToolStripMenuItem != null) {
					_SafetyDepositBoxToolStripMenuItem.Click += SafetyDepositBoxToolStripMenuItem_Click;
				}
			}
		}
		internal virtual System.Windows.Forms.ToolStripMenuItem ShopTillToolStripMenuItem {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get {
				return _ShopTillToolStripMenuItem;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_ShopTillToolStripMenuItem != null) {
					_ShopTillToolStripMenuItem.Click -= ShopTillToolStripMenuItem_Click;
				}
				_ShopTillToolStripMenuItem = value;
				if (_ShopTillToolStripMenuItem != null) {
					_ShopTillToolStripMenuItem.Click += ShopTillToolStripMenuItem_Click;
				}
			}
		}
		internal virtual System.Windows.Forms.ToolStripMenuItem BankToolStripMenuItem {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get {
				return _BankToolStripMenuItem;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_BankToolStripMenuItem != null) {
					_BankToolStripMenuItem.Click -= BankToolStripMenuItem_Click;
				}
				_BankToolStripMenuItem = value;
				if (_BankToolStripMenuItem != null) {
					_BankToolStripMenuItem.Click += BankToolStripMenuItem_Click;
				}
			}
		}
		internal virtual System.Windows.Forms.ToolStripMenuItem KadoateryToolStripMenuItem {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get {
				return _KadoateryToolStripMenuItem;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_KadoateryToolStripMenuItem != null) {
					_KadoateryToolStripMenuItem.Click -= KadoateryToolStripMenuItem_Click;
				}
				_KadoateryToolStripMenuItem = value;
				if (_KadoateryToolStripMenuItem != null) {
					_KadoateryToolStripMenuItem.Click += KadoateryToolStripMenuItem_Click;
				}
			}
		}
		internal virtual System.Windows.Forms.ToolStripMenuItem GamingChatToolStripMenuItem {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get {
				return _GamingChatToolStripMenuItem;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_GamingChatToolStripMenuItem != null) {
					_GamingChatToolStripMenuItem.Click -= GamingChatToolStripMenuItem_Click;
				}
				_GamingChatToolStripMenuItem = value;
				if (_GamingChatToolStripMenuItem != null) {
					_GamingChatToolStripMenuItem.Click += GamingChatToolStripMenuItem_Click;
				}
			}
		}
		internal virtual System.Windows.Forms.ToolStripSeparator ToolStripSeparator1 {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get {
				return _ToolStripSeparator1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ToolStripSeparator1 = value;
			}
		}
		internal virtual System.Windows.Forms.ToolStripMenuItem SyncYourClockToNeopetsToolStripMenuItem {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get {
				return _SyncYourClockToNeopetsToolStripMenuItem;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_SyncYourClockToNeopetsToolStripMenuItem != null) {
					_SyncYourClockToNeopetsToolStripMenuItem.Click -= SyncYourClockToNeopetsToolStripMenuItem_Click;
				}
				_SyncYourClockToNeopetsToolStripMenuItem = value;
				if (_SyncYourClockToNeopetsToolStripMenuItem != null) {
					_SyncYourClockToNeopetsToolStripMenuItem.Click += SyncYourClockToNeopetsToolStripMenuItem_Click;
				}
			}
		}
		internal virtual System.Windows.Forms.ToolStripSeparator ToolStripSeparator2 {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get {
				return _ToolStripSeparator2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ToolStripSeparator2 = value;
			}
		}
		internal virtual System.Windows.Forms.GroupBox grpSettings {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get {
				return _grpSettings;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_grpSettings = value;
			}
		}
		internal virtual System.Windows.Forms.CheckBox chkEnableAlerts {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get {
				return _chkEnableAlerts;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_chkEnableAlerts != null) {
					_chkEnableAlerts.CheckedChanged -= chkEnableAlerts_CheckedChanged;
				}
				_chkEnableAlerts = value;
				if (_chkEnableAlerts != null) {
					_chkEnableAlerts.CheckedChanged += chkEnableAlerts_CheckedChanged;
				}
			}
		}
		internal virtual System.Windows.Forms.ToolTip ttpExplain {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get {
				return _ttpExplain;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ttpExplain = value;
			}
		}
		internal virtual System.Windows.Forms.CheckBox chkRestockAlert {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get {
				return _chkRestockAlert;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_chkRestockAlert != null) {
					_chkRestockAlert.CheckedChanged -= chkRestockAlert_CheckedChanged;
				}
				_chkRestockAlert = value;
				if (_chkRestockAlert != null) {
					_chkRestockAlert.CheckedChanged += chkRestockAlert_CheckedChanged;
				}
			}
		}
		internal virtual System.Windows.Forms.NumericUpDown updnPendingTime {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get {
				return _updnPendingTime;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_updnPendingTime != null) {
					_updnPendingTime.ValueChanged -= updnPendingTime_ValueChanged;
					_updnPendingTime.KeyPress -= updnPendingTime_KeyPress;
				}
				_updnPendingTime = value;
				if (_updnPendingTime != null) {
					_updnPendingTime.ValueChanged += updnPendingTime_ValueChanged;
					_updnPendingTime.KeyPress += updnPendingTime_KeyPress;
				}
			}
		}
		internal virtual System.Windows.Forms.Label lblPending {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get {
				return _lblPending;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_lblPending = value;
			}
		}
		internal virtual System.Windows.Forms.CheckBox chkPendingNotification {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get {
				return _chkPendingNotification;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_chkPendingNotification != null) {
					_chkPendingNotification.CheckedChanged -= chkPendingNotification_CheckedChanged;
				}
				_chkPendingNotification = value;
				if (_chkPendingNotification != null) {
					_chkPendingNotification.CheckedChanged += chkPendingNotification_CheckedChanged;
				}
			}
		}
		internal virtual System.Windows.Forms.CheckBox chkMinutely {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get {
				return _chkMinutely;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_chkMinutely != null) {
					_chkMinutely.CheckedChanged -= chkMinutely_CheckedChanged;
				}
				_chkMinutely = value;
				if (_chkMinutely != null) {
					_chkMinutely.CheckedChanged += chkMinutely_CheckedChanged;
				}
			}
		}
		internal virtual System.Windows.Forms.CheckBox chkDoubleClick {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get {
				return _chkDoubleClick;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_chkDoubleClick != null) {
					_chkDoubleClick.CheckedChanged -= chkDoubleClick_CheckedChanged;
				}
				_chkDoubleClick = value;
				if (_chkDoubleClick != null) {
					_chkDoubleClick.CheckedChanged += chkDoubleClick_CheckedChanged;
				}
			}
		}
		internal virtual System.Windows.Forms.Button cmdOkay {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get {
				return _cmdOkay;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_cmdOkay != null) {
					_cmdOkay.Click -= cmdOkay_Click;
				}
				_cmdOkay = value;
				if (_cmdOkay != null) {
					_cmdOkay.Click += cmdOkay_Click;
				}
			}
		}
		internal virtual System.Windows.Forms.Button cmdApply {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get {
				return _cmdApply;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_cmdApply != null) {
					_cmdApply.Click -= cmdApply_Click;
				}
				_cmdApply = value;
				if (_cmdApply != null) {
					_cmdApply.Click += cmdApply_Click;
				}
			}
		}
		internal virtual System.Windows.Forms.Button cmdCancel {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get {
				return _cmdCancel;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_cmdCancel != null) {
					_cmdCancel.Click -= cmdCancel_Click;
				}
				_cmdCancel = value;
				if (_cmdCancel != null) {
					_cmdCancel.Click += cmdCancel_Click;
				}
			}
		}
		internal virtual System.Windows.Forms.ToolStripMenuItem AboutToolStripMenuItem {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get {
				return _AboutToolStripMenuItem;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_AboutToolStripMenuItem != null) {
					_AboutToolStripMenuItem.Click -= AboutToolStripMenuItem_Click;
				}
				_AboutToolStripMenuItem = value;
				if (_AboutToolStripMenuItem != null) {
					_AboutToolStripMenuItem.Click += AboutToolStripMenuItem_Click;
				}
			}
		}
		internal virtual System.Windows.Forms.Label lblVersion {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get {
				return _lblVersion;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_lblVersion = value;
			}
		}
		internal virtual System.Windows.Forms.CheckBox chkRunOnStartup {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get {
				return _chkRunOnStartup;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_chkRunOnStartup != null) {
					_chkRunOnStartup.CheckedChanged -= chkRunOnStartup_CheckedChanged;
				}
				_chkRunOnStartup = value;
				if (_chkRunOnStartup != null) {
					_chkRunOnStartup.CheckedChanged += chkRunOnStartup_CheckedChanged;
				}
			}
		}
		internal virtual System.Windows.Forms.CheckBox chkSyncClock {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get {
				return _chkSyncClock;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_chkSyncClock != null) {
					_chkSyncClock.CheckedChanged -= chkSyncClock_CheckedChanged;
				}
				_chkSyncClock = value;
				if (_chkSyncClock != null) {
					_chkSyncClock.CheckedChanged += chkSyncClock_CheckedChanged;
				}
			}
		}
		internal virtual System.Windows.Forms.Timer tmrHide {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get {
				return _tmrHide;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_tmrHide != null) {
					_tmrHide.Tick -= tmrHide_Tick;
				}
				_tmrHide = value;
				if (_tmrHide != null) {
					_tmrHide.Tick += tmrHide_Tick;
				}
			}
		}
		internal virtual System.Windows.Forms.ToolStripMenuItem CheckForUpdateToolStripMenuItem {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get {
				return _CheckForUpdateToolStripMenuItem;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_CheckForUpdateToolStripMenuItem != null) {
					_CheckForUpdateToolStripMenuItem.Click -= CheckForUpdateToolStripMenuItem_Click;
				}
				_CheckForUpdateToolStripMenuItem = value;
				if (_CheckForUpdateToolStripMenuItem != null) {
					_CheckForUpdateToolStripMenuItem.Click += CheckForUpdateToolStripMenuItem_Click;
				}
			}
		}
		internal virtual System.Windows.Forms.ToolStripSeparator ToolStripSeparator3 {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get {
				return _ToolStripSeparator3;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ToolStripSeparator3 = value;
			}
		}
		internal virtual System.Windows.Forms.Label Label1 {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get {
				return _Label1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_Label1 = value;
			}
		}
	}
	
}
