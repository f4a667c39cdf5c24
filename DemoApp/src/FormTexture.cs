/*
 * Shows three Welnetor push buttons, one per Texture.Mode: whole surface, outside only and inside
 * only. A fourth button closes the form.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Welnetor;

namespace DemoApp
{
	/// <summary>
	/// A texture laid on the whole surface, on its outside or on its inside.
	/// </summary>
	public class FormTexture : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private Welnetor.WelnetorPushButton welnetorPushButton1;
		private Welnetor.WelnetorPushButton welnetorPushButton2;
		private Welnetor.WelnetorPushButton welnetorPushButton3;
		private Welnetor.WelnetorPushButton welnetorPushButton4;
		private System.ComponentModel.Container components = null;

		public FormTexture()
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
		/// The three 136-pixel buttons step by 152 from x=16, so the row ends at 456. The 128-pixel
		/// Next button at x=176 is centred in the 480-pixel client width (176+64=240).
		/// </summary>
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
			this.label1.Text = "Textures: a picture can cover the whole button surface, only its outside or only its inside.";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// welnetorPushButton1
			// 
			this.welnetorPushButton1.Location = new System.Drawing.Point(16, 64);
			this.welnetorPushButton1.Name = "welnetorPushButton1";
			this.welnetorPushButton1.Size = new System.Drawing.Size(136, 60);
			this.welnetorPushButton1.TabIndex = 1;
			this.welnetorPushButton1.Text = "Whole surface";
			this.welnetorPushButton1.Texture.Mode = Welnetor.TextureModes.WholeSurface;
			// 
			// welnetorPushButton2
			// 
			this.welnetorPushButton2.Location = new System.Drawing.Point(168, 64);
			this.welnetorPushButton2.Name = "welnetorPushButton2";
			this.welnetorPushButton2.Size = new System.Drawing.Size(136, 60);
			this.welnetorPushButton2.TabIndex = 2;
			this.welnetorPushButton2.Text = "Outside";
			this.welnetorPushButton2.Texture.Mode = Welnetor.TextureModes.Outside;
			// 
			// welnetorPushButton3
			// 
			this.welnetorPushButton3.Location = new System.Drawing.Point(320, 64);
			this.welnetorPushButton3.Name = "welnetorPushButton3";
			this.welnetorPushButton3.Size = new System.Drawing.Size(136, 60);
			this.welnetorPushButton3.TabIndex = 3;
			this.welnetorPushButton3.Text = "Inside";
			this.welnetorPushButton3.Texture.Mode = Welnetor.TextureModes.Inside;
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
			// FormTexture
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.Peru;
			this.ClientSize = new System.Drawing.Size(480, 224);
			this.ControlBox = false;
			this.Controls.Add(this.welnetorPushButton4);
			this.Controls.Add(this.welnetorPushButton3);
			this.Controls.Add(this.welnetorPushButton2);
			this.Controls.Add(this.welnetorPushButton1);
			this.Controls.Add(this.label1);
			this.Name = "FormTexture";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Textures";
			this.ResumeLayout(false);
		}
		#endregion

		private void welnetorPushButton4_Click(object sender, System.EventArgs e)
		{
			Close();
		}
	}
}
