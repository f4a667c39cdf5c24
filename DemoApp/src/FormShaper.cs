/*
 * Shows a form configured by a shaper component with a picture, plus one button that turns the
 * shape on and off and one that closes the form. m_bShaped holds the current state. Load sets it
 * true to match the designer settings, where EnableFormShape starts true and the button reads
 * Unshape.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace DemoApp
{
	/// <summary>
	/// Summary description for FormShaper.
	/// </summary>
	public class FormShaper : System.Windows.Forms.Form
	{
		private Welnetor.WelnetorFormShaper welnetorFormShaper1;
		private Welnetor.WelnetorPushButton welnetorPushButton1;
		private Welnetor.WelnetorPushButton welnetorPushButton2;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		private bool m_bShaped;

		public FormShaper()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FormShaper));
			this.welnetorFormShaper1 = new Welnetor.WelnetorFormShaper();
			this.welnetorPushButton1 = new Welnetor.WelnetorPushButton();
			this.welnetorPushButton2 = new Welnetor.WelnetorPushButton();
			this.SuspendLayout();
			// 
			// welnetorFormShaper1
			// 
			this.welnetorFormShaper1.EnableFormShape = true;
			this.welnetorFormShaper1.Location = new System.Drawing.Point(103, 239);
			this.welnetorFormShaper1.Name = "welnetorFormShaper1";
			this.welnetorFormShaper1.ShapePicture = ((System.Drawing.Image)(resources.GetObject("welnetorFormShaper1.ShapePicture")));
			this.welnetorFormShaper1.TransparentColor = System.Drawing.Color.Empty;
			// 
			// welnetorPushButton1
			// 
			this.welnetorPushButton1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(12)), ((System.Byte)(117)), ((System.Byte)(194)));
			this.welnetorPushButton1.BoxedSettings = ((Welnetor.BoxedBinary)(resources.GetObject("welnetorPushButton1.BoxedSettings")));
			this.welnetorPushButton1.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(147)), ((System.Byte)(147)), ((System.Byte)(255)));
			this.welnetorPushButton1.Location = new System.Drawing.Point(18, 20);
			this.welnetorPushButton1.Name = "welnetorPushButton1";
			this.welnetorPushButton1.Size = new System.Drawing.Size(117, 61);
			this.welnetorPushButton1.TabIndex = 1;
			this.welnetorPushButton1.Text = "Unshape";
			this.welnetorPushButton1.Click += new System.EventHandler(this.welnetorPushButton1_Click);
			// 
			// welnetorPushButton2
			// 
			this.welnetorPushButton2.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(12)), ((System.Byte)(117)), ((System.Byte)(194)));
			this.welnetorPushButton2.BoxedSettings = ((Welnetor.BoxedBinary)(resources.GetObject("welnetorPushButton2.BoxedSettings")));
			this.welnetorPushButton2.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(147)), ((System.Byte)(147)), ((System.Byte)(255)));
			this.welnetorPushButton2.Location = new System.Drawing.Point(228, 185);
			this.welnetorPushButton2.Name = "welnetorPushButton2";
			this.welnetorPushButton2.Size = new System.Drawing.Size(118, 62);
			this.welnetorPushButton2.TabIndex = 2;
			this.welnetorPushButton2.Text = "Close";
			this.welnetorPushButton2.Click += new System.EventHandler(this.welnetorPushButton2_Click);
			// 
			// FormShaper
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.ClientSize = new System.Drawing.Size(359, 271);
			this.ControlBox = false;
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.welnetorPushButton2,
																		  this.welnetorPushButton1,
																		  this.welnetorFormShaper1});
			this.Name = "FormShaper";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Form Shaper";
			this.Load += new System.EventHandler(this.FormShaper_Load);
			this.ResumeLayout(false);
		}
		#endregion

		private void welnetorPushButton2_Click(object sender, System.EventArgs e) {
			Close();
		}

		private void welnetorPushButton1_Click(object sender, System.EventArgs e) {
			// The flag is flipped first so the shaper and the caption both follow the new state;
			// starting from true, one click gives false and the caption "Shape it".
			m_bShaped = !m_bShaped;
			welnetorFormShaper1.EnableFormShape = m_bShaped;
			if (m_bShaped)
				welnetorPushButton1.Text = "Unshape";
			else
				welnetorPushButton1.Text = "Shape it";
		}

		private void FormShaper_Load(object sender, System.EventArgs e) {
			// This matches EnableFormShape being true after InitializeComponent.
			m_bShaped = true;
		}

		protected override void WndProc(ref Message m) {
			switch(m.Msg) {
				case 0x201:	// WM_LBUTTONDOWN = 201h
					// The base handler is skipped for this message, so only MoveShapedForm sees
					// it, with the window handle and the click position packed in LParam.
					welnetorFormShaper1.MoveShapedForm(Handle.ToInt32(), m.LParam.ToInt32());
					break;
				
				default:
					base.WndProc(ref m);
					break;
			}
		}
	}
}
