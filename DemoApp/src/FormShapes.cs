/*
 * Shows a window of sample push buttons and three drop-down lists, and restyles the samples
 * whenever a list choice changes. InitializeComponent builds the controls, loads each button's
 * BoxedSettings from the form's resources and wires the three SelectedIndexChanged handlers. The
 * Load handler then fills the lists and picks a starting item in each, which runs every handler
 * once. The shape handler sets Shape and Orientation, the effect handler sets SpecialEffect, and
 * the light handler sets LightDirection, each on buttons 2 through 18. Button 1 is left out of all
 * three handlers and only closes the form.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Welnetor;

namespace DemoApp
{
	/// <summary>
	/// Demo application for Welnetor
	/// </summary>
	public class FormShapes : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ComboBox comboShapes;
		/// <summary>
		/// The Next button in the lower right; no list handler changes it, so it keeps its designer
		/// look.
		/// </summary>
		private Welnetor.WelnetorPushButton welnetorPushButton1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.ComboBox comboEffects;
		/// <summary>
		/// Buttons 2 through 18 form the sample set; each of the three list handlers assigns its
		/// property to all seventeen of them.
		/// </summary>
		private Welnetor.WelnetorPushButton welnetorPushButton2;
		private Welnetor.WelnetorPushButton welnetorPushButton3;
		private Welnetor.WelnetorPushButton welnetorPushButton4;
		private Welnetor.WelnetorPushButton welnetorPushButton5;
		private Welnetor.WelnetorPushButton welnetorPushButton6;
		private Welnetor.WelnetorPushButton welnetorPushButton7;
		private Welnetor.WelnetorPushButton welnetorPushButton8;
		private Welnetor.WelnetorPushButton welnetorPushButton9;
		private Welnetor.WelnetorPushButton welnetorPushButton10;
		private Welnetor.WelnetorPushButton welnetorPushButton11;
		private Welnetor.WelnetorPushButton welnetorPushButton12;
		private Welnetor.WelnetorPushButton welnetorPushButton13;
		private Welnetor.WelnetorPushButton welnetorPushButton14;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.ComboBox comboLightDir;
		private Welnetor.WelnetorPushButton welnetorPushButton15;
		private Welnetor.WelnetorPushButton welnetorPushButton16;
		private Welnetor.WelnetorPushButton welnetorPushButton17;
		private Welnetor.WelnetorPushButton welnetorPushButton18;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// The lists are still empty after this call; they are filled in the Load handler, so no
		/// selection handler has run yet.
		/// </summary>
		public FormShapes()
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
			// When disposing is false the call comes from the finalizer, and managed objects such
			// as components must not be touched then.
			if( disposing )
			{
				// components is only created when the designer adds non-visual components, so it
				// may still be null here.
				if (components != null) 
				{
					components.Dispose();
				}
			}
			// The base class disposes the child controls that InitializeComponent added to
			// Controls.
			base.Dispose( disposing );
		}

		/// <summary>
		/// Each WelnetorPushButton takes its BoxedSettings from the form's resources, keyed by the
		/// control name. Renaming a button also needs the matching resource entry renamed, or
		/// GetObject finds nothing.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FormShapes));
			this.label1 = new System.Windows.Forms.Label();
			this.comboShapes = new System.Windows.Forms.ComboBox();
			this.welnetorPushButton1 = new Welnetor.WelnetorPushButton();
			this.label2 = new System.Windows.Forms.Label();
			this.comboEffects = new System.Windows.Forms.ComboBox();
			this.welnetorPushButton2 = new Welnetor.WelnetorPushButton();
			this.welnetorPushButton3 = new Welnetor.WelnetorPushButton();
			this.welnetorPushButton4 = new Welnetor.WelnetorPushButton();
			this.welnetorPushButton5 = new Welnetor.WelnetorPushButton();
			this.welnetorPushButton6 = new Welnetor.WelnetorPushButton();
			this.welnetorPushButton7 = new Welnetor.WelnetorPushButton();
			this.welnetorPushButton8 = new Welnetor.WelnetorPushButton();
			this.welnetorPushButton9 = new Welnetor.WelnetorPushButton();
			this.welnetorPushButton10 = new Welnetor.WelnetorPushButton();
			this.welnetorPushButton11 = new Welnetor.WelnetorPushButton();
			this.welnetorPushButton12 = new Welnetor.WelnetorPushButton();
			this.welnetorPushButton13 = new Welnetor.WelnetorPushButton();
			this.welnetorPushButton14 = new Welnetor.WelnetorPushButton();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.comboLightDir = new System.Windows.Forms.ComboBox();
			this.welnetorPushButton15 = new Welnetor.WelnetorPushButton();
			this.welnetorPushButton16 = new Welnetor.WelnetorPushButton();
			this.welnetorPushButton17 = new Welnetor.WelnetorPushButton();
			this.welnetorPushButton18 = new Welnetor.WelnetorPushButton();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.ForeColor = System.Drawing.Color.White;
			this.label1.Location = new System.Drawing.Point(64, 11);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(138, 17);
			this.label1.TabIndex = 0;
			this.label1.Text = "Select a shape:";
			// 
			// comboShapes
			// 
			this.comboShapes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboShapes.Location = new System.Drawing.Point(64, 32);
			this.comboShapes.Name = "comboShapes";
			this.comboShapes.Size = new System.Drawing.Size(140, 21);
			this.comboShapes.TabIndex = 1;
			this.comboShapes.SelectedIndexChanged += new System.EventHandler(this.comboShapes_SelectedIndexChanged);
			// 
			// welnetorPushButton1
			// 
			this.welnetorPushButton1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(128)), ((System.Byte)(0)));
			this.welnetorPushButton1.BackColorContainer = System.Drawing.Color.Empty;
			this.welnetorPushButton1.BoxedSettings = ((Welnetor.BoxedBinary)(resources.GetObject("welnetorPushButton1.BoxedSettings")));
			this.welnetorPushButton1.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(191)), ((System.Byte)(0)));
			this.welnetorPushButton1.Image = null;
			this.welnetorPushButton1.ImageIndex = 0;
			this.welnetorPushButton1.Location = new System.Drawing.Point(245, 373);
			this.welnetorPushButton1.Name = "welnetorPushButton1";
			this.welnetorPushButton1.Size = new System.Drawing.Size(147, 54);
			this.welnetorPushButton1.TabIndex = 2;
			this.welnetorPushButton1.Text = "Next >";
			this.welnetorPushButton1.Click += new System.EventHandler(this.welnetorPushButton1_Click);
			// 
			// label2
			// 
			this.label2.ForeColor = System.Drawing.Color.White;
			this.label2.Location = new System.Drawing.Point(250, 11);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(138, 17);
			this.label2.TabIndex = 3;
			this.label2.Text = "Select a 3D special effect:";
			// 
			// comboEffects
			// 
			this.comboEffects.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboEffects.Location = new System.Drawing.Point(250, 32);
			this.comboEffects.Name = "comboEffects";
			this.comboEffects.Size = new System.Drawing.Size(137, 21);
			this.comboEffects.TabIndex = 4;
			this.comboEffects.SelectedIndexChanged += new System.EventHandler(this.comboEffects_SelectedIndexChanged);
			// 
			// welnetorPushButton2
			// 
			this.welnetorPushButton2.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(128)), ((System.Byte)(0)));
			this.welnetorPushButton2.BackColorContainer = System.Drawing.Color.Empty;
			this.welnetorPushButton2.BoxedSettings = ((Welnetor.BoxedBinary)(resources.GetObject("welnetorPushButton2.BoxedSettings")));
			this.welnetorPushButton2.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(198)), ((System.Byte)(0)));
			this.welnetorPushButton2.Image = null;
			this.welnetorPushButton2.ImageIndex = 0;
			this.welnetorPushButton2.Location = new System.Drawing.Point(12, 89);
			this.welnetorPushButton2.Name = "welnetorPushButton2";
			this.welnetorPushButton2.Size = new System.Drawing.Size(116, 60);
			this.welnetorPushButton2.TabIndex = 5;
			this.welnetorPushButton2.Text = "Hard Pillow";


			// 
			// welnetorPushButton3
			// 
			this.welnetorPushButton3.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(128)), ((System.Byte)(0)));
			this.welnetorPushButton3.BackColorContainer = System.Drawing.Color.Empty;
			this.welnetorPushButton3.BoxedSettings = ((Welnetor.BoxedBinary)(resources.GetObject("welnetorPushButton3.BoxedSettings")));
			this.welnetorPushButton3.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(198)), ((System.Byte)(0)));
			this.welnetorPushButton3.Image = null;
			this.welnetorPushButton3.ImageIndex = 0;
			this.welnetorPushButton3.Location = new System.Drawing.Point(136, 89);
			this.welnetorPushButton3.Name = "welnetorPushButton3";
			this.welnetorPushButton3.Size = new System.Drawing.Size(116, 60);
			this.welnetorPushButton3.TabIndex = 6;
			this.welnetorPushButton3.Text = "Soft\r\nPillow";
			// 
			// welnetorPushButton4
			// 
			this.welnetorPushButton4.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(128)), ((System.Byte)(0)));
			this.welnetorPushButton4.BackColorContainer = System.Drawing.Color.Empty;
			this.welnetorPushButton4.BoxedSettings = ((Welnetor.BoxedBinary)(resources.GetObject("welnetorPushButton4.BoxedSettings")));
			this.welnetorPushButton4.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(198)), ((System.Byte)(0)));
			this.welnetorPushButton4.Image = null;
			this.welnetorPushButton4.ImageIndex = 0;
			this.welnetorPushButton4.Location = new System.Drawing.Point(260, 89);
			this.welnetorPushButton4.Name = "welnetorPushButton4";
			this.welnetorPushButton4.Size = new System.Drawing.Size(116, 60);
			this.welnetorPushButton4.TabIndex = 7;
			this.welnetorPushButton4.Text = "Flat";
			// 
			// welnetorPushButton5
			// 
			this.welnetorPushButton5.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(128)), ((System.Byte)(0)));
			this.welnetorPushButton5.BackColorContainer = System.Drawing.Color.Empty;
			this.welnetorPushButton5.BoxedSettings = ((Welnetor.BoxedBinary)(resources.GetObject("welnetorPushButton5.BoxedSettings")));
			this.welnetorPushButton5.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(198)), ((System.Byte)(0)));
			this.welnetorPushButton5.Image = null;
			this.welnetorPushButton5.ImageIndex = 0;
			this.welnetorPushButton5.Location = new System.Drawing.Point(384, 89);
			this.welnetorPushButton5.Name = "welnetorPushButton5";
			this.welnetorPushButton5.Size = new System.Drawing.Size(116, 60);
			this.welnetorPushButton5.TabIndex = 8;
			this.welnetorPushButton5.Text = "Flat\r\nPillow";
			// 
			// welnetorPushButton6
			// 
			this.welnetorPushButton6.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(128)), ((System.Byte)(0)));
			this.welnetorPushButton6.BackColorContainer = System.Drawing.Color.Empty;
			this.welnetorPushButton6.BoxedSettings = ((Welnetor.BoxedBinary)(resources.GetObject("welnetorPushButton6.BoxedSettings")));
			this.welnetorPushButton6.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(198)), ((System.Byte)(0)));
			this.welnetorPushButton6.Image = null;
			this.welnetorPushButton6.ImageIndex = 0;
			this.welnetorPushButton6.Location = new System.Drawing.Point(508, 89);
			this.welnetorPushButton6.Name = "welnetorPushButton6";
			this.welnetorPushButton6.Size = new System.Drawing.Size(116, 60);
			this.welnetorPushButton6.TabIndex = 9;
			this.welnetorPushButton6.Text = "Sunken\r\nPillow";

			// 
			// welnetorPushButton7
			// 
			this.welnetorPushButton7.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(128)), ((System.Byte)(0)));
			this.welnetorPushButton7.BackColorContainer = System.Drawing.Color.Empty;
			this.welnetorPushButton7.BoxedSettings = ((Welnetor.BoxedBinary)(resources.GetObject("welnetorPushButton7.BoxedSettings")));
			this.welnetorPushButton7.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(198)), ((System.Byte)(0)));
			this.welnetorPushButton7.Image = null;
			this.welnetorPushButton7.ImageIndex = 0;
			this.welnetorPushButton7.Location = new System.Drawing.Point(508, 152);
			this.welnetorPushButton7.Name = "welnetorPushButton7";
			this.welnetorPushButton7.Size = new System.Drawing.Size(116, 60);
			this.welnetorPushButton7.TabIndex = 14;
			this.welnetorPushButton7.Text = "Gel";
			// 
			// welnetorPushButton8
			// 
			this.welnetorPushButton8.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(128)), ((System.Byte)(0)));
			this.welnetorPushButton8.BackColorContainer = System.Drawing.Color.Empty;
			this.welnetorPushButton8.BoxedSettings = ((Welnetor.BoxedBinary)(resources.GetObject("welnetorPushButton8.BoxedSettings")));
			this.welnetorPushButton8.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(198)), ((System.Byte)(0)));
			this.welnetorPushButton8.Image = null;
			this.welnetorPushButton8.ImageIndex = 0;
			this.welnetorPushButton8.Location = new System.Drawing.Point(384, 152);
			this.welnetorPushButton8.Name = "welnetorPushButton8";
			this.welnetorPushButton8.Size = new System.Drawing.Size(116, 60);
			this.welnetorPushButton8.TabIndex = 13;
			this.welnetorPushButton8.Text = "Aqua\r\n";
			// 
			// welnetorPushButton9
			// 
			this.welnetorPushButton9.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(128)), ((System.Byte)(0)));
			this.welnetorPushButton9.BackColorContainer = System.Drawing.Color.Empty;
			this.welnetorPushButton9.BoxedSettings = ((Welnetor.BoxedBinary)(resources.GetObject("welnetorPushButton9.BoxedSettings")));
			this.welnetorPushButton9.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(198)), ((System.Byte)(0)));
			this.welnetorPushButton9.Image = null;
			this.welnetorPushButton9.ImageIndex = 0;
			this.welnetorPushButton9.Location = new System.Drawing.Point(260, 152);
			this.welnetorPushButton9.Name = "welnetorPushButton9";
			this.welnetorPushButton9.Size = new System.Drawing.Size(116, 60);
			this.welnetorPushButton9.TabIndex = 12;
			this.welnetorPushButton9.Text = "Neon";
			// 
			// welnetorPushButton10
			// 
			this.welnetorPushButton10.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(128)), ((System.Byte)(0)));
			this.welnetorPushButton10.BackColorContainer = System.Drawing.Color.Empty;
			this.welnetorPushButton10.BoxedSettings = ((Welnetor.BoxedBinary)(resources.GetObject("welnetorPushButton10.BoxedSettings")));
			this.welnetorPushButton10.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(198)), ((System.Byte)(0)));
			this.welnetorPushButton10.Image = null;
			this.welnetorPushButton10.ImageIndex = 0;
			this.welnetorPushButton10.Location = new System.Drawing.Point(136, 152);
			this.welnetorPushButton10.Name = "welnetorPushButton10";
			this.welnetorPushButton10.Size = new System.Drawing.Size(116, 60);
			this.welnetorPushButton10.TabIndex = 11;
			this.welnetorPushButton10.Text = "Lucid";
			// 
			// welnetorPushButton11
			// 
			this.welnetorPushButton11.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(128)), ((System.Byte)(0)));
			this.welnetorPushButton11.BackColorContainer = System.Drawing.Color.Empty;
			this.welnetorPushButton11.BoxedSettings = ((Welnetor.BoxedBinary)(resources.GetObject("welnetorPushButton11.BoxedSettings")));
			this.welnetorPushButton11.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(198)), ((System.Byte)(0)));
			this.welnetorPushButton11.Image = null;
			this.welnetorPushButton11.ImageIndex = 0;
			this.welnetorPushButton11.Location = new System.Drawing.Point(12, 152);
			this.welnetorPushButton11.Name = "welnetorPushButton11";
			this.welnetorPushButton11.Size = new System.Drawing.Size(116, 60);
			this.welnetorPushButton11.TabIndex = 10;
			this.welnetorPushButton11.Text = "Plastic";
			// 
			// welnetorPushButton12
			// 
			this.welnetorPushButton12.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(128)), ((System.Byte)(0)));
			this.welnetorPushButton12.BackColorContainer = System.Drawing.Color.Empty;
			this.welnetorPushButton12.BoxedSettings = ((Welnetor.BoxedBinary)(resources.GetObject("welnetorPushButton12.BoxedSettings")));
			this.welnetorPushButton12.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(198)), ((System.Byte)(0)));
			this.welnetorPushButton12.Image = null;
			this.welnetorPushButton12.ImageIndex = 0;
			this.welnetorPushButton12.Location = new System.Drawing.Point(12, 215);
			this.welnetorPushButton12.Name = "welnetorPushButton12";
			this.welnetorPushButton12.Size = new System.Drawing.Size(116, 60);
			this.welnetorPushButton12.TabIndex = 15;
			this.welnetorPushButton12.Text = "Shaped\r\nPlastic";
			// 
			// welnetorPushButton13
			// 
			this.welnetorPushButton13.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(128)), ((System.Byte)(0)));
			this.welnetorPushButton13.BackColorContainer = System.Drawing.Color.Empty;
			this.welnetorPushButton13.BoxedSettings = ((Welnetor.BoxedBinary)(resources.GetObject("welnetorPushButton13.BoxedSettings")));
			this.welnetorPushButton13.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(198)), ((System.Byte)(0)));
			this.welnetorPushButton13.Image = null;
			this.welnetorPushButton13.ImageIndex = 0;
			this.welnetorPushButton13.Location = new System.Drawing.Point(136, 215);
			this.welnetorPushButton13.Name = "welnetorPushButton13";
			this.welnetorPushButton13.Size = new System.Drawing.Size(116, 60);
			this.welnetorPushButton13.TabIndex = 16;
			this.welnetorPushButton13.Text = "Shaped\r\nNeon";
			// 
			// welnetorPushButton14
			// 
			this.welnetorPushButton14.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(128)), ((System.Byte)(0)));
			this.welnetorPushButton14.BackColorContainer = System.Drawing.Color.Empty;
			this.welnetorPushButton14.BoxedSettings = ((Welnetor.BoxedBinary)(resources.GetObject("welnetorPushButton14.BoxedSettings")));
			this.welnetorPushButton14.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(198)), ((System.Byte)(0)));
			this.welnetorPushButton14.Image = null;
			this.welnetorPushButton14.ImageIndex = 0;
			this.welnetorPushButton14.Location = new System.Drawing.Point(260, 215);
			this.welnetorPushButton14.Name = "welnetorPushButton14";
			this.welnetorPushButton14.Size = new System.Drawing.Size(116, 60);
			this.welnetorPushButton14.TabIndex = 17;
			this.welnetorPushButton14.Text = "Shaped\r\nAqua";
			// 
			// label3
			// 
			this.label3.ForeColor = System.Drawing.Color.White;
			this.label3.Location = new System.Drawing.Point(48, 65);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(541, 17);
			this.label3.TabIndex = 18;
			this.label3.Text = "This set of buttons only differs for the Surface property value: try to click the" +
				"m to see the pressed state";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label4
			// 
			this.label4.ForeColor = System.Drawing.Color.White;
			this.label4.Location = new System.Drawing.Point(435, 12);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(138, 17);
			this.label4.TabIndex = 19;
			this.label4.Text = "Change the light direction:";
			// 
			// comboLightDir
			// 
			this.comboLightDir.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboLightDir.Location = new System.Drawing.Point(435, 32);
			this.comboLightDir.Name = "comboLightDir";
			this.comboLightDir.Size = new System.Drawing.Size(137, 21);
			this.comboLightDir.TabIndex = 20;
			this.comboLightDir.SelectedIndexChanged += new System.EventHandler(this.comboLightDir_SelectedIndexChanged);
			// 
			// welnetorPushButton15
			// 
			this.welnetorPushButton15.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(128)), ((System.Byte)(0)));
			this.welnetorPushButton15.BackColorContainer = System.Drawing.Color.Empty;
			this.welnetorPushButton15.BoxedSettings = ((Welnetor.BoxedBinary)(resources.GetObject("welnetorPushButton15.BoxedSettings")));
			this.welnetorPushButton15.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(198)), ((System.Byte)(0)));
			this.welnetorPushButton15.Image = null;
			this.welnetorPushButton15.ImageIndex = 0;
			this.welnetorPushButton15.Location = new System.Drawing.Point(384, 215);
			this.welnetorPushButton15.Name = "welnetorPushButton15";
			this.welnetorPushButton15.Size = new System.Drawing.Size(116, 60);
			this.welnetorPushButton15.TabIndex = 21;
			this.welnetorPushButton15.Text = "Shaped\r\n Gel";
			// 
			// welnetorPushButton16
			// 
			this.welnetorPushButton16.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(128)), ((System.Byte)(0)));
			this.welnetorPushButton16.BackColorContainer = System.Drawing.Color.Empty;
			this.welnetorPushButton16.BoxedSettings = ((Welnetor.BoxedBinary)(resources.GetObject("welnetorPushButton16.BoxedSettings")));
			this.welnetorPushButton16.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.welnetorPushButton16.Image = null;
			this.welnetorPushButton16.ImageIndex = 0;
			this.welnetorPushButton16.Location = new System.Drawing.Point(508, 215);
			this.welnetorPushButton16.Name = "welnetorPushButton16";
			this.welnetorPushButton16.Size = new System.Drawing.Size(116, 60);
			this.welnetorPushButton16.TabIndex = 22;
			this.welnetorPushButton16.Text = "Vista Style";
			// 
			// welnetorPushButton17
			// 
			this.welnetorPushButton17.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(128)), ((System.Byte)(0)));
			this.welnetorPushButton17.BackColorContainer = System.Drawing.Color.Empty;
			this.welnetorPushButton17.BoxedSettings = ((Welnetor.BoxedBinary)(resources.GetObject("welnetorPushButton17.BoxedSettings")));
			this.welnetorPushButton17.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(198)), ((System.Byte)(0)));
			this.welnetorPushButton17.Image = null;
			this.welnetorPushButton17.ImageIndex = 0;
			this.welnetorPushButton17.Location = new System.Drawing.Point(198, 280);
			this.welnetorPushButton17.Name = "welnetorPushButton17";
			this.welnetorPushButton17.Size = new System.Drawing.Size(116, 60);
			this.welnetorPushButton17.TabIndex = 23;
			this.welnetorPushButton17.Text = "Office 2003";
			// 
			// welnetorPushButton18
			// 
			this.welnetorPushButton18.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(128)), ((System.Byte)(0)));
			this.welnetorPushButton18.BackColorContainer = System.Drawing.Color.Empty;
			this.welnetorPushButton18.BoxedSettings = ((Welnetor.BoxedBinary)(resources.GetObject("welnetorPushButton18.BoxedSettings")));
			this.welnetorPushButton18.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(198)), ((System.Byte)(0)));
			this.welnetorPushButton18.Image = null;
			this.welnetorPushButton18.ImageIndex = 0;
			this.welnetorPushButton18.Location = new System.Drawing.Point(325, 280);
			this.welnetorPushButton18.Name = "welnetorPushButton18";
			this.welnetorPushButton18.Size = new System.Drawing.Size(116, 60);
			this.welnetorPushButton18.TabIndex = 24;
			this.welnetorPushButton18.Text = "Office 2007";
			// 
			// FormShapes
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.Green;
			this.ControlBox = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.ClientSize = new System.Drawing.Size(637, 442);
			this.Controls.Add(this.welnetorPushButton18);
			this.Controls.Add(this.welnetorPushButton17);
			this.Controls.Add(this.welnetorPushButton16);
			this.Controls.Add(this.welnetorPushButton15);
			this.Controls.Add(this.comboLightDir);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.welnetorPushButton14);
			this.Controls.Add(this.welnetorPushButton13);
			this.Controls.Add(this.welnetorPushButton12);
			this.Controls.Add(this.welnetorPushButton7);
			this.Controls.Add(this.welnetorPushButton8);
			this.Controls.Add(this.welnetorPushButton9);
			this.Controls.Add(this.welnetorPushButton10);
			this.Controls.Add(this.welnetorPushButton11);
			this.Controls.Add(this.welnetorPushButton6);
			this.Controls.Add(this.welnetorPushButton5);
			this.Controls.Add(this.welnetorPushButton4);
			this.Controls.Add(this.welnetorPushButton3);
			this.Controls.Add(this.welnetorPushButton2);
			this.Controls.Add(this.comboEffects);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.welnetorPushButton1);
			this.Controls.Add(this.comboShapes);
			this.Controls.Add(this.label1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "FormShapes";
			this.Text = "Surfaces and special effects";
			this.Load += new System.EventHandler(this.FormShapes_Load);
			this.ResumeLayout(false);

		}

		private void FormShapes_Load(object sender, System.EventArgs e)
		{
			// set up combo with shape options
			this.comboShapes.Items.Add("Rectangle"); // 0
			this.comboShapes.Items.Add("Rounded Rectangle"); // 1
			this.comboShapes.Items.Add("Rounded Rectangle (half)"); // 2
			this.comboShapes.Items.Add("Ellipse"); // 3
			this.comboShapes.Items.Add("Gem"); // 4
			// Setting SelectedIndex raises SelectedIndexChanged. Each handler therefore runs once
			// here and applies the starting shape, effect and light direction to the sample
			// buttons. Each list must be filled before its index is set.
			this.comboShapes.SelectedIndex = 1;

			// set up combo with special effects options
			this.comboEffects.Items.Add("No special effect"); // 0
			this.comboEffects.Items.Add("Raised"); // 1
			this.comboEffects.Items.Add("Sunken"); // 2
			this.comboEffects.Items.Add("Simple Sunken"); // 3
			// Index 1 is cast straight to SpecialEffects by the effect handler, so the starting
			// effect is the enum member whose value is 1.
			this.comboEffects.SelectedIndex = 1;

			// set up combo with light direction options
			this.comboLightDir.Items.Add ("North-West"); // 0
			this.comboLightDir.Items.Add ("North"); // 1
			this.comboLightDir.Items.Add ("North-East"); // 2
			this.comboLightDir.Items.Add ("East"); // 3
			this.comboLightDir.Items.Add ("South-East"); // 4
			this.comboLightDir.Items.Add ("South"); // 5
			this.comboLightDir.Items.Add ("South-West"); // 6
			this.comboLightDir.Items.Add ("West"); // 7
			this.comboLightDir.Items.Add ("Above"); // 8
			// Index 0 becomes the LightDirections member with value 0 in the light handler.
			this.comboLightDir.SelectedIndex=0;
		}

		/// <summary>
		/// The form has no control box, so this button is the visible way to close the window.
		/// </summary>
		private void welnetorPushButton1_Click(object sender, System.EventArgs e)
		{
			Close();		
		}

		/// <summary>
		/// Runs once from the Load handler and again on each user choice, replacing the shape and
		/// orientation of every sample button.
		/// </summary>
		private void comboShapes_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Both locals are assigned in every branch of the switch, including default.
			Shapes shape;
			Orientations orientation;

			// Unlike the other two lists, this one maps each index to a shape explicitly. Its item
			// order need not match the Shapes values, and two entries can share a shape.
			switch (this.comboShapes.SelectedIndex)
			{
				// The case numbers follow the item order added in the Load handler; a new list
				// item needs its own case here, or it falls to default and shows as a plain
				// rectangle.
				case 0: // rectangle
					shape=Shapes.Rectangle;
					orientation=Orientations.All;
					break;
				case 1: // rounded rectangle
					shape=Shapes.RoundRect;
					orientation=Orientations.All;
					break;
				// The half rounded rectangle is the same shape as entry 1; only the orientation
				// changes, to West.
				case 2: // rounded rectangle (half)
					shape=Shapes.RoundRect;
					orientation=Orientations.West;
					break;
				case 3: // ellipse
					shape=Shapes.Ellipse;
					orientation=Orientations.All;
					break;
				case 4: // gem
					shape=Shapes.Gem;
					orientation=Orientations.All;
					break;
				// Catches any index without its own case, including -1 when nothing is selected,
				// so both locals are always assigned before use.
				default: // Rectangle
					shape=Shapes.Rectangle;
					orientation=Orientations.All;
					break;
			}

			// apply new shape (and orientation where applicable) 
			// to all buttons
			this.welnetorPushButton2.Shape=shape;
			this.welnetorPushButton3.Shape=shape;
			this.welnetorPushButton4.Shape=shape;
			this.welnetorPushButton5.Shape=shape;
			this.welnetorPushButton6.Shape=shape;
			this.welnetorPushButton7.Shape=shape;
			this.welnetorPushButton8.Shape=shape;
			this.welnetorPushButton9.Shape=shape;
			this.welnetorPushButton10.Shape=shape;
			this.welnetorPushButton11.Shape=shape;
			this.welnetorPushButton12.Shape=shape;
			this.welnetorPushButton13.Shape=shape;
			this.welnetorPushButton14.Shape=shape;
			this.welnetorPushButton15.Shape=shape;
			this.welnetorPushButton16.Shape=shape;
			this.welnetorPushButton17.Shape=shape;
			this.welnetorPushButton18.Shape=shape;
			// Only entry 2 gives a value other than All, so choosing any other shape after it
			// resets the samples to All.
			this.welnetorPushButton2.Orientation=orientation;
			this.welnetorPushButton3.Orientation=orientation;
			this.welnetorPushButton4.Orientation=orientation;
			this.welnetorPushButton5.Orientation=orientation;
			this.welnetorPushButton6.Orientation=orientation;
			this.welnetorPushButton7.Orientation=orientation;
			this.welnetorPushButton8.Orientation=orientation;
			this.welnetorPushButton9.Orientation=orientation;
			this.welnetorPushButton10.Orientation=orientation;
			this.welnetorPushButton11.Orientation=orientation;
			this.welnetorPushButton12.Orientation=orientation;
			this.welnetorPushButton13.Orientation=orientation;
			this.welnetorPushButton14.Orientation=orientation;
			this.welnetorPushButton15.Orientation=orientation;
			this.welnetorPushButton16.Orientation=orientation;
			this.welnetorPushButton17.Orientation=orientation;
			this.welnetorPushButton18.Orientation=orientation;
		}

		/// <summary>
		/// The selected index is cast straight to SpecialEffects, so the position of each item in
		/// comboEffects must equal the numeric value of the effect it names; for example choosing
		/// the item at index 2 assigns (SpecialEffects)2. Reordering the list or the enum changes
		/// which effect each item applies.
		/// </summary>
		private void comboEffects_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// set new special effect
			this.welnetorPushButton2.SpecialEffect = (SpecialEffects)this.comboEffects.SelectedIndex;
			this.welnetorPushButton3.SpecialEffect = (SpecialEffects)this.comboEffects.SelectedIndex;
			this.welnetorPushButton4.SpecialEffect = (SpecialEffects)this.comboEffects.SelectedIndex;
			this.welnetorPushButton5.SpecialEffect = (SpecialEffects)this.comboEffects.SelectedIndex;
			this.welnetorPushButton6.SpecialEffect = (SpecialEffects)this.comboEffects.SelectedIndex;
			this.welnetorPushButton7.SpecialEffect = (SpecialEffects)this.comboEffects.SelectedIndex;
			this.welnetorPushButton8.SpecialEffect = (SpecialEffects)this.comboEffects.SelectedIndex;
			this.welnetorPushButton9.SpecialEffect = (SpecialEffects)this.comboEffects.SelectedIndex;
			this.welnetorPushButton10.SpecialEffect = (SpecialEffects)this.comboEffects.SelectedIndex;
			this.welnetorPushButton11.SpecialEffect = (SpecialEffects)this.comboEffects.SelectedIndex;
			this.welnetorPushButton12.SpecialEffect = (SpecialEffects)this.comboEffects.SelectedIndex;
			this.welnetorPushButton13.SpecialEffect = (SpecialEffects)this.comboEffects.SelectedIndex;
			this.welnetorPushButton14.SpecialEffect = (SpecialEffects)this.comboEffects.SelectedIndex;
			this.welnetorPushButton15.SpecialEffect = (SpecialEffects)this.comboEffects.SelectedIndex;

			// show the Vista style
			this.welnetorPushButton16.SpecialEffect = (SpecialEffects)this.comboEffects.SelectedIndex;
			// Reads back the effect just assigned, so the cyan glossy colours are used for every
			// effect except None and the green ones only for None.
			if(this.welnetorPushButton16.SpecialEffect != SpecialEffects.None)
			{
				// Cyan upper and glow colours with a dark cyan lower colour set the glossy look of
				// the sample when an effect is on.
				this.welnetorPushButton16.VistaColorGlossyEffectUpper = System.Drawing.Color.Cyan;
				this.welnetorPushButton16.VistaColorGlossyEffectLower = System.Drawing.Color.DarkCyan;
				this.welnetorPushButton16.VistaColorGlow = System.Drawing.Color.Cyan;
			}
			else
			{
				// With no effect the glossy colours go back to green shades, matching the green
				// form background.
				this.welnetorPushButton16.VistaColorGlossyEffectUpper = System.Drawing.Color.LightGreen;
				this.welnetorPushButton16.VistaColorGlossyEffectLower = System.Drawing.Color.DarkGreen;
				this.welnetorPushButton16.VistaColorGlow = System.Drawing.Color.LightGreen;
			}

			// show the Office 2003 and 2007 styles
			this.welnetorPushButton17.SpecialEffect = (SpecialEffects)this.comboEffects.SelectedIndex;
			// Buttons 17 and 18 take the same effect as the others; unlike button 16 they get no
			// colour change here.
			this.welnetorPushButton18.SpecialEffect = (SpecialEffects)this.comboEffects.SelectedIndex;
		}

		/// <summary>
		/// Like the effect handler, this casts the list index straight to LightDirections, so the
		/// nine items must be listed in the enum's value order; choosing the last item, index 8,
		/// assigns (LightDirections)8 to all seventeen sample buttons.
		/// </summary>
		private void comboLightDir_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// apply new light direction
			this.welnetorPushButton2.LightDirection = (LightDirections)comboLightDir.SelectedIndex;
			this.welnetorPushButton3.LightDirection = (LightDirections)comboLightDir.SelectedIndex;
			this.welnetorPushButton4.LightDirection = (LightDirections)comboLightDir.SelectedIndex;
			this.welnetorPushButton5.LightDirection = (LightDirections)comboLightDir.SelectedIndex;
			this.welnetorPushButton6.LightDirection = (LightDirections)comboLightDir.SelectedIndex;
			this.welnetorPushButton7.LightDirection = (LightDirections)comboLightDir.SelectedIndex;
			this.welnetorPushButton8.LightDirection = (LightDirections)comboLightDir.SelectedIndex;
			this.welnetorPushButton9.LightDirection = (LightDirections)comboLightDir.SelectedIndex;
			this.welnetorPushButton10.LightDirection = (LightDirections)comboLightDir.SelectedIndex;
			this.welnetorPushButton11.LightDirection = (LightDirections)comboLightDir.SelectedIndex;
			this.welnetorPushButton12.LightDirection = (LightDirections)comboLightDir.SelectedIndex;
			this.welnetorPushButton13.LightDirection = (LightDirections)comboLightDir.SelectedIndex;
			this.welnetorPushButton14.LightDirection = (LightDirections)comboLightDir.SelectedIndex;
			this.welnetorPushButton15.LightDirection = (LightDirections)comboLightDir.SelectedIndex;
			this.welnetorPushButton16.LightDirection = (LightDirections)comboLightDir.SelectedIndex;
			this.welnetorPushButton17.LightDirection = (LightDirections)comboLightDir.SelectedIndex;
			this.welnetorPushButton18.LightDirection = (LightDirections)comboLightDir.SelectedIndex;
		}
	}
}
