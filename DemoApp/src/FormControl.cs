/*
 * Lays out one each of six Welnetor control kinds (check box, radio button, label, group box,
 * panel and picture box) in two rows of three. A Next button below them closes the form.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Welnetor;

namespace DemoApp
{
	/// <summary>
	/// The other kinds of control the engine draws.
	/// </summary>
	public class FormControl : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private Welnetor.WelnetorCheckBoxStandard welnetorCheckBoxStandard1;
		private Welnetor.WelnetorRadioButtonStandard welnetorRadioButtonStandard1;
		private Welnetor.WelnetorLabel welnetorLabel1;
		private Welnetor.WelnetorGroupBox welnetorGroupBox1;
		private Welnetor.WelnetorPanel welnetorPanel1;
		private Welnetor.WelnetorPictureBox welnetorPictureBox1;
		private Welnetor.WelnetorPushButton welnetorPushButton1;
		private System.ComponentModel.Container components = null;

		public FormControl()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Managed components are released only when disposing is true; base.Dispose runs in both
		/// cases, so the form and its child controls are still cleaned up.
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
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.welnetorCheckBoxStandard1 = new Welnetor.WelnetorCheckBoxStandard();
			this.welnetorRadioButtonStandard1 = new Welnetor.WelnetorRadioButtonStandard();
			this.welnetorLabel1 = new Welnetor.WelnetorLabel();
			this.welnetorGroupBox1 = new Welnetor.WelnetorGroupBox();
			this.welnetorPanel1 = new Welnetor.WelnetorPanel();
			this.welnetorPictureBox1 = new Welnetor.WelnetorPictureBox();
			this.welnetorPushButton1 = new Welnetor.WelnetorPushButton();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(16, 8);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(448, 40);
			this.label1.TabIndex = 0;
			this.label1.Text = "Besides push buttons, the same 3D engine draws check boxes, radio buttons, labels, group boxes, panels and picture boxes.";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// welnetorCheckBoxStandard1
			// 
			this.welnetorCheckBoxStandard1.Location = new System.Drawing.Point(16, 56);
			this.welnetorCheckBoxStandard1.Name = "welnetorCheckBoxStandard1";
			this.welnetorCheckBoxStandard1.Size = new System.Drawing.Size(136, 32);
			this.welnetorCheckBoxStandard1.TabIndex = 1;
			this.welnetorCheckBoxStandard1.Text = "Check box";
			// 
			// welnetorRadioButtonStandard1
			// 
			this.welnetorRadioButtonStandard1.Location = new System.Drawing.Point(168, 56);
			this.welnetorRadioButtonStandard1.Name = "welnetorRadioButtonStandard1";
			this.welnetorRadioButtonStandard1.Size = new System.Drawing.Size(136, 32);
			this.welnetorRadioButtonStandard1.TabIndex = 2;
			this.welnetorRadioButtonStandard1.Text = "Radio button";
			// 
			// welnetorLabel1
			// 
			this.welnetorLabel1.Location = new System.Drawing.Point(320, 56);
			this.welnetorLabel1.Name = "welnetorLabel1";
			this.welnetorLabel1.Size = new System.Drawing.Size(144, 32);
			this.welnetorLabel1.TabIndex = 3;
			this.welnetorLabel1.Text = "Label";
			// 
			// welnetorGroupBox1
			// 
			this.welnetorGroupBox1.Location = new System.Drawing.Point(16, 104);
			this.welnetorGroupBox1.Name = "welnetorGroupBox1";
			this.welnetorGroupBox1.Size = new System.Drawing.Size(136, 72);
			this.welnetorGroupBox1.TabIndex = 4;
			this.welnetorGroupBox1.Text = "Group box";
			// 
			// welnetorPanel1
			// 
			this.welnetorPanel1.Location = new System.Drawing.Point(168, 104);
			this.welnetorPanel1.Name = "welnetorPanel1";
			this.welnetorPanel1.Size = new System.Drawing.Size(136, 72);
			this.welnetorPanel1.TabIndex = 5;
			this.welnetorPanel1.Text = "Panel";
			// 
			// welnetorPictureBox1
			// 
			this.welnetorPictureBox1.Location = new System.Drawing.Point(320, 104);
			this.welnetorPictureBox1.Name = "welnetorPictureBox1";
			this.welnetorPictureBox1.Size = new System.Drawing.Size(144, 72);
			this.welnetorPictureBox1.TabIndex = 6;
			this.welnetorPictureBox1.Text = "Picture box";
			// 
			// welnetorPushButton1
			// 
			this.welnetorPushButton1.Location = new System.Drawing.Point(176, 200);
			this.welnetorPushButton1.Name = "welnetorPushButton1";
			this.welnetorPushButton1.Size = new System.Drawing.Size(128, 55);
			this.welnetorPushButton1.TabIndex = 7;
			this.welnetorPushButton1.Text = "Next >";
			this.welnetorPushButton1.Click += new System.EventHandler(this.welnetorPushButton1_Click);
			// 
			// FormControl
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.Green;
			this.ClientSize = new System.Drawing.Size(480, 272);
			this.ControlBox = false;
			this.Controls.Add(this.welnetorPushButton1);
			this.Controls.Add(this.welnetorPictureBox1);
			this.Controls.Add(this.welnetorPanel1);
			this.Controls.Add(this.welnetorGroupBox1);
			this.Controls.Add(this.welnetorLabel1);
			this.Controls.Add(this.welnetorRadioButtonStandard1);
			this.Controls.Add(this.welnetorCheckBoxStandard1);
			this.Controls.Add(this.label1);
			this.Name = "FormControl";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Other controls";
			this.ResumeLayout(false);
		}
		#endregion

		private void welnetorPushButton1_Click(object sender, System.EventArgs e)
		{
			Close();
		}
	}
}
