/*
 * Shows three buttons that share a surface transparency factor of 50. Each applies it to a
 * different zone: the whole button, only its outside, or only its inside. The CadetBlue form
 * therefore shows through each button in its own way. The fourth button, Next >, closes the
 * screen.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Welnetor;

namespace DemoApp
{
	/// <summary>
	/// Surfaces that let the form show through, wholly or in part.
	/// </summary>
	public class FormTransparency : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private Welnetor.WelnetorPushButton welnetorPushButton1;
		private Welnetor.WelnetorPushButton welnetorPushButton2;
		private Welnetor.WelnetorPushButton welnetorPushButton3;
		private Welnetor.WelnetorPushButton welnetorPushButton4;
		private System.ComponentModel.Container components = null;

		public FormTransparency()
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
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.welnetorPushButton1 = new Welnetor.WelnetorPushButton();
			this.welnetorPushButton2 = new Welnetor.WelnetorPushButton();
			this.welnetorPushButton3 = new Welnetor.WelnetorPushButton();
			this.welnetorPushButton4 = new Welnetor.WelnetorPushButton();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(16, 8);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(448, 40);
			this.label1.TabIndex = 0;
			this.label1.Text = "Transparent surfaces: the whole button, only its outside or only its inside lets the form behind show through.";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// welnetorPushButton1
			// 
			this.welnetorPushButton1.Location = new System.Drawing.Point(16, 64);
			this.welnetorPushButton1.Name = "welnetorPushButton1";
			this.welnetorPushButton1.Size = new System.Drawing.Size(136, 60);
			this.welnetorPushButton1.SurfaceTransparentFactor = ((short)(50));
			this.welnetorPushButton1.SurfaceTransparentZone = Welnetor.TranspZones.WholeButton;
			this.welnetorPushButton1.TabIndex = 1;
			this.welnetorPushButton1.Text = "Whole button";
			// 
			// welnetorPushButton2
			// 
			this.welnetorPushButton2.Location = new System.Drawing.Point(168, 64);
			this.welnetorPushButton2.Name = "welnetorPushButton2";
			this.welnetorPushButton2.Size = new System.Drawing.Size(136, 60);
			this.welnetorPushButton2.SurfaceTransparentFactor = ((short)(50));
			this.welnetorPushButton2.SurfaceTransparentZone = Welnetor.TranspZones.OutsideButton;
			this.welnetorPushButton2.TabIndex = 2;
			this.welnetorPushButton2.Text = "Outside";
			// 
			// welnetorPushButton3
			// 
			this.welnetorPushButton3.Location = new System.Drawing.Point(320, 64);
			this.welnetorPushButton3.Name = "welnetorPushButton3";
			this.welnetorPushButton3.Size = new System.Drawing.Size(136, 60);
			this.welnetorPushButton3.SurfaceTransparentFactor = ((short)(50));
			this.welnetorPushButton3.SurfaceTransparentZone = Welnetor.TranspZones.InsideButton;
			this.welnetorPushButton3.TabIndex = 3;
			this.welnetorPushButton3.Text = "Inside";
			// 
			// welnetorPushButton4
			// 
			this.welnetorPushButton4.Location = new System.Drawing.Point(176, 152);
			this.welnetorPushButton4.Name = "welnetorPushButton4";
			this.welnetorPushButton4.Size = new System.Drawing.Size(128, 55);
			this.welnetorPushButton4.TabIndex = 4;
			this.welnetorPushButton4.Text = "Next >";
			this.welnetorPushButton4.Click += new System.EventHandler(this.welnetorPushButton4_Click);
			// 
			// FormTransparency
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.CadetBlue;
			this.ClientSize = new System.Drawing.Size(480, 224);
			this.ControlBox = false;
			this.Controls.Add(this.welnetorPushButton4);
			this.Controls.Add(this.welnetorPushButton3);
			this.Controls.Add(this.welnetorPushButton2);
			this.Controls.Add(this.welnetorPushButton1);
			this.Controls.Add(this.label1);
			this.Name = "FormTransparency";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Transparency";
			this.ResumeLayout(false);
		}
		#endregion

		private void welnetorPushButton4_Click(object sender, System.EventArgs e)
		{
			// Closing ends the screen, so a caller waiting on it goes on.
			Close();
		}
	}
}
