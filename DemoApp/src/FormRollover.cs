/*
 * Shows three rollover demos built from WelnetorPushButton controls and closes from a Next button.
 * Button 2's enter and leave handlers hide and show its own caption. Button 4's handlers instead
 * change button 5: enter saves its surface colour in m_color, paints it red and shows its picture,
 * and leave puts both back. Load hides that picture first, so it appears only during the hover.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace DemoApp
{
	/// <summary>
	/// Summary description for FormRollover.
	/// </summary>
	public class FormRollover : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private Welnetor.WelnetorPushButton welnetorPushButton1;
		private System.Windows.Forms.Label label3;
		private Welnetor.WelnetorPushButton welnetorPushButton2;
		private Welnetor.WelnetorPushButton welnetorPushButton3;
		private System.Windows.Forms.Label label4;
		private Welnetor.WelnetorPushButton welnetorPushButton4;
		private Welnetor.WelnetorPushButton welnetorPushButton5;
		/// <summary>
		/// Colour of welnetorPushButton5 saved on MouseEnter of welnetorPushButton4 and put back on
		/// MouseLeave.
		/// </summary>
		private System.Drawing.Color	m_color;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public FormRollover()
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
			// Owned components are released only on an explicit Dispose, not from the finalizer;
			// base.Dispose runs in both cases.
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
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FormRollover));
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.welnetorPushButton1 = new Welnetor.WelnetorPushButton();
			this.label3 = new System.Windows.Forms.Label();
			this.welnetorPushButton2 = new Welnetor.WelnetorPushButton();
			this.welnetorPushButton3 = new Welnetor.WelnetorPushButton();
			this.label4 = new System.Windows.Forms.Label();
			this.welnetorPushButton4 = new Welnetor.WelnetorPushButton();
			this.welnetorPushButton5 = new Welnetor.WelnetorPushButton();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("Verdana", 15.75F, (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label1.ForeColor = System.Drawing.Color.Yellow;
			this.label1.Location = new System.Drawing.Point(54, 0);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(351, 50);
			this.label1.TabIndex = 0;
			this.label1.Text = "Do you like Rollover effects like in Macromedia Flash?";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(16, 55);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(433, 29);
			this.label2.TabIndex = 1;
			this.label2.Text = "Below you can see a very basic Rollover: when the mouse rolls over the button surface, the button changes both text and surface colors";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// welnetorPushButton1
			// 
			this.welnetorPushButton1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(128)), ((System.Byte)(255)));
			this.welnetorPushButton1.BackColorContainer = System.Drawing.Color.Empty;
			this.welnetorPushButton1.BoxedSettings = ((Welnetor.BoxedBinary)(resources.GetObject("welnetorPushButton1.BoxedSettings")));
			this.welnetorPushButton1.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(128)), ((System.Byte)(255)));
			this.welnetorPushButton1.Image = null;
			this.welnetorPushButton1.ImageIndex = 0;
			this.welnetorPushButton1.Location = new System.Drawing.Point(179, 90);
			this.welnetorPushButton1.Name = "welnetorPushButton1";
			this.welnetorPushButton1.Size = new System.Drawing.Size(115, 70);
			this.welnetorPushButton1.TabIndex = 2;
			this.welnetorPushButton1.Text = "Simple\r\nRollover";
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(20, 170);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(433, 27);
			this.label3.TabIndex = 3;
			this.label3.Text = "Below you can see a more sophisticated Rollover: when the mouse rolls over the bu" +
				"tton surface, the button changes the surface color, hides the caption text and s" +
				"hows an animation.";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// welnetorPushButton2
			// 
			this.welnetorPushButton2.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(128)), ((System.Byte)(255)));
			this.welnetorPushButton2.BackColorContainer = System.Drawing.Color.Empty;
			this.welnetorPushButton2.BoxedSettings = ((Welnetor.BoxedBinary)(resources.GetObject("welnetorPushButton2.BoxedSettings")));
			this.welnetorPushButton2.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(128)), ((System.Byte)(255)));
			this.welnetorPushButton2.Image = null;
			this.welnetorPushButton2.ImageIndex = 0;
			this.welnetorPushButton2.Location = new System.Drawing.Point(179, 205);
			this.welnetorPushButton2.Name = "welnetorPushButton2";
			this.welnetorPushButton2.Size = new System.Drawing.Size(115, 70);
			this.welnetorPushButton2.TabIndex = 4;
			this.welnetorPushButton2.Text = "Picture\r\nRollover";
			this.welnetorPushButton2.MouseEnter += new System.EventHandler(this.welnetorPushButton2_MouseEnter);
			this.welnetorPushButton2.MouseLeave += new System.EventHandler(this.welnetorPushButton2_MouseLeave);
			// 
			// welnetorPushButton3
			// 
			this.welnetorPushButton3.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(128)), ((System.Byte)(255)));
			this.welnetorPushButton3.BackColorContainer = System.Drawing.Color.Empty;
			this.welnetorPushButton3.BoxedSettings = ((Welnetor.BoxedBinary)(resources.GetObject("welnetorPushButton3.BoxedSettings")));
			this.welnetorPushButton3.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(128)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.welnetorPushButton3.Image = null;
			this.welnetorPushButton3.ImageIndex = 0;
			this.welnetorPushButton3.Location = new System.Drawing.Point(171, 410);
			this.welnetorPushButton3.Name = "welnetorPushButton3";
			this.welnetorPushButton3.Size = new System.Drawing.Size(130, 59);
			this.welnetorPushButton3.TabIndex = 5;
			this.welnetorPushButton3.Text = "Next >";
			this.welnetorPushButton3.Click += new System.EventHandler(this.welnetorPushButton3_Click);
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(27, 280);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(433, 37);
			this.label4.TabIndex = 6;
			this.label4.Text = "Below you can see a Disjointed Rollover: when the mouse rolls over the left butto" +
				"n surface, the button on the right changes its surface color and show a preloade" +
				"d hidden animation.";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// welnetorPushButton4
			// 
			this.welnetorPushButton4.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(128)), ((System.Byte)(255)));
			this.welnetorPushButton4.BackColorContainer = System.Drawing.Color.Empty;
			this.welnetorPushButton4.BoxedSettings = ((Welnetor.BoxedBinary)(resources.GetObject("welnetorPushButton4.BoxedSettings")));
			this.welnetorPushButton4.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(128)), ((System.Byte)(255)));
			this.welnetorPushButton4.Image = null;
			this.welnetorPushButton4.ImageIndex = 0;
			this.welnetorPushButton4.Location = new System.Drawing.Point(95, 325);
			this.welnetorPushButton4.Name = "welnetorPushButton4";
			this.welnetorPushButton4.Size = new System.Drawing.Size(115, 70);
			this.welnetorPushButton4.TabIndex = 7;
			this.welnetorPushButton4.Text = "Disjointed\r\nRollover";
			this.welnetorPushButton4.MouseEnter += new System.EventHandler(this.welnetorPushButton4_MouseEnter);
			this.welnetorPushButton4.MouseLeave += new System.EventHandler(this.welnetorPushButton4_MouseLeave);
			// 
			// welnetorPushButton5
			// 
			this.welnetorPushButton5.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(128)), ((System.Byte)(255)));
			this.welnetorPushButton5.BackColorContainer = System.Drawing.Color.Empty;
			this.welnetorPushButton5.BoxedSettings = ((Welnetor.BoxedBinary)(resources.GetObject("welnetorPushButton5.BoxedSettings")));
			this.welnetorPushButton5.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(128)), ((System.Byte)(255)));
			this.welnetorPushButton5.Image = null;
			this.welnetorPushButton5.ImageIndex = 0;
			this.welnetorPushButton5.Location = new System.Drawing.Point(263, 325);
			this.welnetorPushButton5.Name = "welnetorPushButton5";
			this.welnetorPushButton5.Size = new System.Drawing.Size(115, 70);
			this.welnetorPushButton5.TabIndex = 8;
			// 
			// FormRollover
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.RoyalBlue;
			this.ClientSize = new System.Drawing.Size(472, 481);
			this.ControlBox = false;
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.welnetorPushButton5,
																		  this.welnetorPushButton4,
																		  this.label4,
																		  this.welnetorPushButton3,
																		  this.welnetorPushButton2,
																		  this.label3,
																		  this.welnetorPushButton1,
																		  this.label2,
																		  this.label1});
			this.Name = "FormRollover";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "FormRollover";
			this.Load += new System.EventHandler(this.FormRollover_Load);
			this.ResumeLayout(false);
		}
		#endregion

		private void FormRollover_Load(object sender, System.EventArgs e) {
			// The picture starts hidden and appears only while the pointer is over
			// welnetorPushButton4, which gives the disjointed rollover.
			welnetorPushButton5.PictureVisible = false;
		}

		private void welnetorPushButton2_MouseEnter(object sender, System.EventArgs e) {
			// Hiding the caption uncovers the picture while the pointer is over the button;
			// MouseLeave shows the caption again.
			welnetorPushButton2.TextDescrCaption.Visible = false;
		}

		private void welnetorPushButton2_MouseLeave(object sender, System.EventArgs e) {
			welnetorPushButton2.TextDescrCaption.Visible = true;
		}

		private void welnetorPushButton4_MouseEnter(object sender, System.EventArgs e) {
			// Read before the surface turns red, so MouseLeave has the earlier colour to restore.
			m_color = welnetorPushButton5.ColorSurfaceInternal.BackColor;
			welnetorPushButton5.ColorSurfaceInternal.BackColor = Color.Red;
			// This undoes the hiding done in Load, only for as long as the pointer stays over
			// button 4.
			welnetorPushButton5.PictureVisible = true;
		}

		private void welnetorPushButton4_MouseLeave(object sender, System.EventArgs e) {
			// Relies on MouseEnter having run first to fill m_color; the surface returns to
			// whatever colour it had before the hover, not a fixed one.
			welnetorPushButton5.ColorSurfaceInternal.BackColor = m_color;
			welnetorPushButton5.PictureVisible = false;
		}

		/// <summary>
		/// ControlBox is false, so this button is the form's only built-in way to close.
		/// </summary>
		private void welnetorPushButton3_Click(object sender, System.EventArgs e) {
			Close();
		}
	}
}
