/*
 * Shows five Welnetor push buttons with one effect each: raised (high), sunken (medium), simple
 * sunken, blurred shadow and radial spotlight. A sixth button closes the form.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Welnetor;

namespace DemoApp
{
	/// <summary>
	/// Raised and sunken effects, shadows and spotlights.
	/// </summary>
	public class FormEffects : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private Welnetor.WelnetorPushButton welnetorPushButton1;
		private Welnetor.WelnetorPushButton welnetorPushButton2;
		private Welnetor.WelnetorPushButton welnetorPushButton3;
		private Welnetor.WelnetorPushButton welnetorPushButton4;
		private Welnetor.WelnetorPushButton welnetorPushButton5;
		private Welnetor.WelnetorPushButton welnetorPushButton6;
		private System.ComponentModel.Container components = null;

		public FormEffects()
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
		/// The five 80-pixel buttons start at x=16 and step by 92, so the last ends at 464, flush
		/// with label1's right edge (16+448).
		/// </summary>
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.welnetorPushButton1 = new Welnetor.WelnetorPushButton();
			this.welnetorPushButton2 = new Welnetor.WelnetorPushButton();
			this.welnetorPushButton3 = new Welnetor.WelnetorPushButton();
			this.welnetorPushButton4 = new Welnetor.WelnetorPushButton();
			this.welnetorPushButton5 = new Welnetor.WelnetorPushButton();
			this.welnetorPushButton6 = new Welnetor.WelnetorPushButton();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(16, 8);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(448, 40);
			this.label1.TabIndex = 0;
			this.label1.Text = "Special 3D effects: raised, sunken and simple sunken surfaces, a blurred shadow and a spotlight.";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// welnetorPushButton1
			// 
			this.welnetorPushButton1.Location = new System.Drawing.Point(16, 64);
			this.welnetorPushButton1.Name = "welnetorPushButton1";
			this.welnetorPushButton1.Size = new System.Drawing.Size(80, 60);
			this.welnetorPushButton1.SpecialEffect = Welnetor.SpecialEffects.Raised;
			this.welnetorPushButton1.SpecialEffectFactor = Welnetor.SpecialEffectsFactors.High;
			this.welnetorPushButton1.TabIndex = 1;
			this.welnetorPushButton1.Text = "Raised";
			// 
			// welnetorPushButton2
			// 
			this.welnetorPushButton2.Location = new System.Drawing.Point(108, 64);
			this.welnetorPushButton2.Name = "welnetorPushButton2";
			this.welnetorPushButton2.Size = new System.Drawing.Size(80, 60);
			this.welnetorPushButton2.SpecialEffect = Welnetor.SpecialEffects.Sunken;
			this.welnetorPushButton2.SpecialEffectFactor = Welnetor.SpecialEffectsFactors.Medium;
			this.welnetorPushButton2.TabIndex = 2;
			this.welnetorPushButton2.Text = "Sunken";
			// 
			// welnetorPushButton3
			// 
			this.welnetorPushButton3.Location = new System.Drawing.Point(200, 64);
			this.welnetorPushButton3.Name = "welnetorPushButton3";
			this.welnetorPushButton3.Size = new System.Drawing.Size(80, 60);
			this.welnetorPushButton3.SpecialEffect = Welnetor.SpecialEffects.SunkenSimple;
			this.welnetorPushButton3.TabIndex = 3;
			this.welnetorPushButton3.Text = "Simple sunken";
			// 
			// welnetorPushButton4
			// 
			this.welnetorPushButton4.Location = new System.Drawing.Point(292, 64);
			this.welnetorPushButton4.Name = "welnetorPushButton4";
			this.welnetorPushButton4.ShadowMode = Welnetor.ShadowModes.Blurred;
			this.welnetorPushButton4.Size = new System.Drawing.Size(80, 60);
			this.welnetorPushButton4.SmoothEdges = Welnetor.Smooths.High;
			this.welnetorPushButton4.TabIndex = 4;
			this.welnetorPushButton4.Text = "Shadow";
			// 
			// welnetorPushButton5
			// 
			this.welnetorPushButton5.Location = new System.Drawing.Point(384, 64);
			this.welnetorPushButton5.Name = "welnetorPushButton5";
			this.welnetorPushButton5.Size = new System.Drawing.Size(80, 60);
			this.welnetorPushButton5.SpotlightType = Welnetor.SpotlightTypes.Radial;
			this.welnetorPushButton5.SpotlightVisible = true;
			this.welnetorPushButton5.TabIndex = 5;
			this.welnetorPushButton5.Text = "Spotlight";
			// 
			// welnetorPushButton6
			// 
			this.welnetorPushButton6.Location = new System.Drawing.Point(176, 152);
			this.welnetorPushButton6.Name = "welnetorPushButton6";
			this.welnetorPushButton6.Size = new System.Drawing.Size(128, 55);
			this.welnetorPushButton6.TabIndex = 6;
			this.welnetorPushButton6.Text = "Next >";
			this.welnetorPushButton6.Click += new System.EventHandler(this.welnetorPushButton6_Click);
			// 
			// FormEffects
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.DarkKhaki;
			this.ClientSize = new System.Drawing.Size(480, 224);
			this.ControlBox = false;
			this.Controls.Add(this.welnetorPushButton6);
			this.Controls.Add(this.welnetorPushButton5);
			this.Controls.Add(this.welnetorPushButton4);
			this.Controls.Add(this.welnetorPushButton3);
			this.Controls.Add(this.welnetorPushButton2);
			this.Controls.Add(this.welnetorPushButton1);
			this.Controls.Add(this.label1);
			this.Name = "FormEffects";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Special effects";
			this.ResumeLayout(false);
		}
		#endregion

		private void welnetorPushButton6_Click(object sender, System.EventArgs e)
		{
			Close();
		}
	}
}
