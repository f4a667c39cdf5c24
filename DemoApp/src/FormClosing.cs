/*
 * Final demo form showing a caption, a Welnetor label with closing text and a Close button;
 * InitializeComponent alone sets it up.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Welnetor;

namespace DemoApp
{
	/// <summary>
	/// Shown when the demo closes.
	/// </summary>
	public class FormClosing : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private Welnetor.WelnetorLabel welnetorLabel1;
		private Welnetor.WelnetorPushButton welnetorPushButton1;
		private System.ComponentModel.Container components = null;

		public FormClosing()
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
			this.welnetorLabel1 = new Welnetor.WelnetorLabel();
			this.welnetorPushButton1 = new Welnetor.WelnetorPushButton();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(16, 8);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(448, 40);
			this.label1.TabIndex = 0;
			this.label1.Text = "3D Control Magic for .NET";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// welnetorLabel1
			// 
			this.welnetorLabel1.Location = new System.Drawing.Point(40, 56);
			this.welnetorLabel1.Name = "welnetorLabel1";
			this.welnetorLabel1.Size = new System.Drawing.Size(400, 80);
			this.welnetorLabel1.TabIndex = 1;
			this.welnetorLabel1.Text = "Thanks for evaluating this .NET component. You can purchase it from our Web site.";
			// 
			// welnetorPushButton1
			// 
			this.welnetorPushButton1.Location = new System.Drawing.Point(176, 152);
			this.welnetorPushButton1.Name = "welnetorPushButton1";
			this.welnetorPushButton1.Size = new System.Drawing.Size(128, 55);
			this.welnetorPushButton1.TabIndex = 2;
			this.welnetorPushButton1.Text = "Close";
			this.welnetorPushButton1.Click += new System.EventHandler(this.welnetorPushButton1_Click);
			// 
			// FormClosing
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.Tan;
			this.ClientSize = new System.Drawing.Size(480, 224);
			this.ControlBox = false;
			this.Controls.Add(this.welnetorPushButton1);
			this.Controls.Add(this.welnetorLabel1);
			this.Controls.Add(this.label1);
			this.Name = "FormClosing";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "3D Control Magic for .NET";
			this.ResumeLayout(false);
		}
		#endregion

		private void welnetorPushButton1_Click(object sender, System.EventArgs e)
		{
			// ControlBox is false, so the title bar offers no close box and this click is the
			// form's own way out.
			Close();
		}
	}
}
