/*
 * Puts the VistaAero surface on other kinds of control. A group box holds a check box and a radio
 * button, and a panel beside it glows Cyan. Next > closes the screen.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Welnetor;

namespace DemoApp
{
	/// <summary>
	/// The Vista Aero surface on the other kinds of control.
	/// </summary>
	public class FormVistaStyle : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private Welnetor.WelnetorGroupBox welnetorGroupBox1;
		private Welnetor.WelnetorCheckBox welnetorCheckBox1;
		private Welnetor.WelnetorRadioButton welnetorRadioButton1;
		private Welnetor.WelnetorPanel welnetorPanel1;
		private Welnetor.WelnetorPushButton welnetorPushButton1;
		private System.ComponentModel.Container components = null;

		public FormVistaStyle()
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
		/// The group box has children of its own, so its layout is suspended as well and resumed
		/// just before the form's.
		/// </summary>
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.welnetorGroupBox1 = new Welnetor.WelnetorGroupBox();
			this.welnetorCheckBox1 = new Welnetor.WelnetorCheckBox();
			this.welnetorRadioButton1 = new Welnetor.WelnetorRadioButton();
			this.welnetorPanel1 = new Welnetor.WelnetorPanel();
			this.welnetorPushButton1 = new Welnetor.WelnetorPushButton();
			this.welnetorGroupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(16, 8);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(448, 40);
			this.label1.TabIndex = 0;
			this.label1.Text = "The Vista style is not only for push buttons: check boxes, radio buttons, group boxes and panels take it too.";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// welnetorGroupBox1
			// 
			this.welnetorGroupBox1.Controls.Add(this.welnetorCheckBox1);
			this.welnetorGroupBox1.Controls.Add(this.welnetorRadioButton1);
			this.welnetorGroupBox1.Location = new System.Drawing.Point(16, 56);
			this.welnetorGroupBox1.Name = "welnetorGroupBox1";
			this.welnetorGroupBox1.Size = new System.Drawing.Size(216, 104);
			this.welnetorGroupBox1.Surface = Welnetor.Surfaces.VistaAero;
			this.welnetorGroupBox1.TabIndex = 1;
			this.welnetorGroupBox1.Text = "Group box";
			// 
			// welnetorCheckBox1
			// 
			this.welnetorCheckBox1.Location = new System.Drawing.Point(16, 24);
			this.welnetorCheckBox1.Name = "welnetorCheckBox1";
			this.welnetorCheckBox1.Size = new System.Drawing.Size(184, 32);
			this.welnetorCheckBox1.Surface = Welnetor.Surfaces.VistaAero;
			this.welnetorCheckBox1.TabIndex = 2;
			this.welnetorCheckBox1.Text = "Check box";
			// 
			// welnetorRadioButton1
			// 
			this.welnetorRadioButton1.Location = new System.Drawing.Point(16, 64);
			this.welnetorRadioButton1.Name = "welnetorRadioButton1";
			this.welnetorRadioButton1.Size = new System.Drawing.Size(184, 32);
			this.welnetorRadioButton1.Surface = Welnetor.Surfaces.VistaAero;
			this.welnetorRadioButton1.TabIndex = 3;
			this.welnetorRadioButton1.Text = "Radio button";
			// 
			// welnetorPanel1
			// 
			this.welnetorPanel1.Location = new System.Drawing.Point(248, 56);
			this.welnetorPanel1.Name = "welnetorPanel1";
			this.welnetorPanel1.Size = new System.Drawing.Size(216, 104);
			this.welnetorPanel1.Surface = Welnetor.Surfaces.VistaAero;
			this.welnetorPanel1.TabIndex = 4;
			this.welnetorPanel1.Text = "Panel";
			this.welnetorPanel1.VistaColorGlow = System.Drawing.Color.Cyan;
			// 
			// welnetorPushButton1
			// 
			this.welnetorPushButton1.Location = new System.Drawing.Point(176, 176);
			this.welnetorPushButton1.Name = "welnetorPushButton1";
			this.welnetorPushButton1.Size = new System.Drawing.Size(128, 55);
			this.welnetorPushButton1.TabIndex = 5;
			this.welnetorPushButton1.Text = "Next >";
			this.welnetorPushButton1.Click += new System.EventHandler(this.welnetorPushButton1_Click);
			// 
			// FormVistaStyle
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.LightSteelBlue;
			this.ClientSize = new System.Drawing.Size(480, 248);
			this.ControlBox = false;
			this.Controls.Add(this.welnetorPushButton1);
			this.Controls.Add(this.welnetorPanel1);
			this.Controls.Add(this.welnetorGroupBox1);
			this.Controls.Add(this.label1);
			this.Name = "FormVistaStyle";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Vista style controls";
			this.welnetorGroupBox1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion

		private void welnetorPushButton1_Click(object sender, System.EventArgs e)
		{
			Close();
		}
	}
}
