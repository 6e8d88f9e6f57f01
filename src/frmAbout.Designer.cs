using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
namespace KadoateryAlerter
{
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public partial class frmAbout : System.Windows.Forms.Form
	{

		[AccessedThroughProperty("lblProduct")]
		private System.Windows.Forms.Label _lblProduct;
		[AccessedThroughProperty("lblVersion")]
		private System.Windows.Forms.Label _lblVersion;
		[AccessedThroughProperty("cmdOkay")]
		private System.Windows.Forms.Button _cmdOkay;

		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.lblProduct = new System.Windows.Forms.Label();
			this.lblVersion = new System.Windows.Forms.Label();
			this.cmdOkay = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblProduct
			// 
			this.lblProduct.AutoSize = true;
			this.lblProduct.Location = new System.Drawing.Point(12, 15);
			this.lblProduct.Name = "lblProduct";
			this.lblProduct.Size = new System.Drawing.Size(93, 13);
			this.lblProduct.TabIndex = 0;
			this.lblProduct.Text = "Kadoatery Alerter";
			// 
			// lblVersion
			// 
			this.lblVersion.AutoSize = true;
			this.lblVersion.Location = new System.Drawing.Point(12, 38);
			this.lblVersion.Name = "lblVersion";
			this.lblVersion.Size = new System.Drawing.Size(69, 13);
			this.lblVersion.TabIndex = 1;
			this.lblVersion.Text = "Version 1.0.0";
			// 
			// cmdOkay
			// 
			this.cmdOkay.Location = new System.Drawing.Point(147, 64);
			this.cmdOkay.Name = "cmdOkay";
			this.cmdOkay.Size = new System.Drawing.Size(75, 23);
			this.cmdOkay.TabIndex = 2;
			this.cmdOkay.Text = "OK";
			this.cmdOkay.UseVisualStyleBackColor = true;
			// 
			// frmAbout
			// 
			this.AcceptButton = this.cmdOkay;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(234, 99);
			this.Controls.Add(this.lblProduct);
			this.Controls.Add(this.lblVersion);
			this.Controls.Add(this.cmdOkay);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmAbout";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "About Kadoatery Alerter";
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		internal virtual System.Windows.Forms.Label lblProduct {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get {
				return _lblProduct;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_lblProduct = value;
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
	}

}
