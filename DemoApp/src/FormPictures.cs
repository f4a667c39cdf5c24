/*
 * Shows four Welnetor push buttons, each with one picture setting changed: left-middle placement,
 * center-top placement, a stretched picture that keeps its ratio, and a reflection. A fifth button
 * closes the form.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Welnetor;

namespace DemoApp
{
	/// <summary>
	/// Where a button places its picture, and how.
	/// </summary>
	public class FormPictures : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private Welnetor.WelnetorPushButton welnetorPushButton1;
		private Welnetor.WelnetorPushButton welnetorPushButton2;
		private Welnetor.WelnetorPushButton welnetorPushButton3;
		private Welnetor.WelnetorPushButton welnetorPushButton4;
		private Welnetor.WelnetorPushButton welnetorPushButton5;
		private System.ComponentModel.Container components = null;

		public FormPictures()
		{
			InitializeComponent();
		}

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
		/// The four 100-pixel buttons step by 116 from x=16, so the last ends at 464, matching
		/// label1's right edge.
		/// </summary>
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.welnetorPushButton1 = new Welnetor.WelnetorPushButton();
			this.welnetorPushButton2 = new Welnetor.WelnetorPushButton();
			this.welnetorPushButton3 = new Welnetor.WelnetorPushButton();
			this.welnetorPushButton4 = new Welnetor.WelnetorPushButton();
			this.welnetorPushButton5 = new Welnetor.WelnetorPushButton();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(16, 8);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(448, 40);
			this.label1.TabIndex = 0;
			this.label1.Text = "Pictures: each button can place its picture anywhere on the surface, keep its ratio and show a reflection.";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// welnetorPushButton1
			// 
			this.welnetorPushButton1.Location = new System.Drawing.Point(16, 64);
			this.welnetorPushButton1.Name = "welnetorPushButton1";
			this.welnetorPushButton1.PicturePosition = Welnetor.PictPositions.LeftMiddle;
			this.welnetorPushButton1.Size = new System.Drawing.Size(100, 60);
			this.welnetorPushButton1.TabIndex = 1;
			this.welnetorPushButton1.Text = "Left";
			// 
			// welnetorPushButton2
			// 
			this.welnetorPushButton2.Location = new System.Drawing.Point(132, 64);
			this.welnetorPushButton2.Name = "welnetorPushButton2";
			this.welnetorPushButton2.PicturePosition = Welnetor.PictPositions.CenterTop;
			this.welnetorPushButton2.Size = new System.Drawing.Size(100, 60);
			this.welnetorPushButton2.TabIndex = 2;
			this.welnetorPushButton2.Text = "Top";
			// 
			// welnetorPushButton3
			// 
			this.welnetorPushButton3.Location = new System.Drawing.Point(248, 64);
			this.welnetorPushButton3.Name = "welnetorPushButton3";
			this.welnetorPushButton3.PictureKeepRatio = true;
			this.welnetorPushButton3.PicturePosition = Welnetor.PictPositions.Stretch;
			this.welnetorPushButton3.Size = new System.Drawing.Size(100, 60);
			this.welnetorPushButton3.TabIndex = 3;
			this.welnetorPushButton3.Text = "Keep ratio";
			// 
			// welnetorPushButton4
			// 
			this.welnetorPushButton4.Location = new System.Drawing.Point(364, 64);
			this.welnetorPushButton4.Name = "welnetorPushButton4";
			this.welnetorPushButton4.PictureReflectivityEnabled = true;
			this.welnetorPushButton4.Size = new System.Drawing.Size(100, 60);
			this.welnetorPushButton4.TabIndex = 4;
			this.welnetorPushButton4.Text = "Reflection";
			// 
			// welnetorPushButton5
			// 
			this.welnetorPushButton5.Location = new System.Drawing.Point(176, 152);
			this.welnetorPushButton5.Name = "welnetorPushButton5";
			this.welnetorPushButton5.Size = new System.Drawing.Size(128, 55);
			this.welnetorPushButton5.TabIndex = 5;
			this.welnetorPushButton5.Text = "Next >";
			this.welnetorPushButton5.Click += new System.EventHandler(this.welnetorPushButton5_Click);
			// 
			// FormPictures
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.SlateGray;
			this.ClientSize = new System.Drawing.Size(480, 224);
			this.ControlBox = false;
			this.Controls.Add(this.welnetorPushButton5);
			this.Controls.Add(this.welnetorPushButton4);
			this.Controls.Add(this.welnetorPushButton3);
			this.Controls.Add(this.welnetorPushButton2);
			this.Controls.Add(this.welnetorPushButton1);
			this.Controls.Add(this.label1);
			this.Name = "FormPictures";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Pictures";
			this.ResumeLayout(false);
		}
		#endregion

		private void welnetorPushButton5_Click(object sender, System.EventArgs e)
		{
			Close();
		}
	}
}
