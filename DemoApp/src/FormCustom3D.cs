/*
 * Shows two Welnetor push buttons with a Custom shape, one raised and one sunken, plus a third
 * button that closes the form.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Welnetor;

namespace DemoApp
{
	/// <summary>
	/// Buttons whose outline comes from a custom picture.
	/// </summary>
	public class FormCustom3D : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private Welnetor.WelnetorPushButton welnetorPushButton1;
		private Welnetor.WelnetorPushButton welnetorPushButton2;
		private Welnetor.WelnetorPushButton welnetorPushButton3;
		private System.ComponentModel.Container components = null;

		public FormCustom3D()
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
		/// The Next button sits at y=152, below the shape row that starts at y=64 and is 80 pixels
		/// high, ending at 144, which leaves an 8-pixel gap.
		/// </summary>
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.welnetorPushButton1 = new Welnetor.WelnetorPushButton();
			this.welnetorPushButton2 = new Welnetor.WelnetorPushButton();
			this.welnetorPushButton3 = new Welnetor.WelnetorPushButton();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(16, 8);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(448, 40);
			this.label1.TabIndex = 0;
			this.label1.Text = "Custom 3D shapes: the button takes its outline from a custom picture and is still drawn in 3D.";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// welnetorPushButton1
			// 
			this.welnetorPushButton1.Location = new System.Drawing.Point(88, 64);
			this.welnetorPushButton1.Name = "welnetorPushButton1";
			this.welnetorPushButton1.Shape = Welnetor.Shapes.Custom;
			this.welnetorPushButton1.Size = new System.Drawing.Size(136, 80);
			this.welnetorPushButton1.SpecialEffect = Welnetor.SpecialEffects.Raised;
			this.welnetorPushButton1.TabIndex = 1;
			this.welnetorPushButton1.Text = "Raised custom shape";
			// 
			// welnetorPushButton2
			// 
			this.welnetorPushButton2.Location = new System.Drawing.Point(256, 64);
			this.welnetorPushButton2.Name = "welnetorPushButton2";
			this.welnetorPushButton2.Shape = Welnetor.Shapes.Custom;
			this.welnetorPushButton2.Size = new System.Drawing.Size(136, 80);
			this.welnetorPushButton2.SpecialEffect = Welnetor.SpecialEffects.Sunken;
			this.welnetorPushButton2.TabIndex = 2;
			this.welnetorPushButton2.Text = "Sunken custom shape";
			// 
			// welnetorPushButton3
			// 
			this.welnetorPushButton3.Location = new System.Drawing.Point(176, 152);
			this.welnetorPushButton3.Name = "welnetorPushButton3";
			this.welnetorPushButton3.Size = new System.Drawing.Size(128, 55);
			this.welnetorPushButton3.TabIndex = 3;
			this.welnetorPushButton3.Text = "Next >";
			this.welnetorPushButton3.Click += new System.EventHandler(this.welnetorPushButton3_Click);
			// 
			// FormCustom3D
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.SeaGreen;
			this.ClientSize = new System.Drawing.Size(480, 224);
			this.ControlBox = false;
			this.Controls.Add(this.welnetorPushButton3);
			this.Controls.Add(this.welnetorPushButton2);
			this.Controls.Add(this.welnetorPushButton1);
			this.Controls.Add(this.label1);
			this.Name = "FormCustom3D";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Custom 3D shapes";
			this.ResumeLayout(false);
		}
		#endregion

		private void welnetorPushButton3_Click(object sender, System.EventArgs e)
		{
			Close();
		}
	}
}
