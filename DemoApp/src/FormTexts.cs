/*
 * Lets the user shift the nine text positions on one demo push button. A three-by-three grid of
 * radio buttons picks a position, and two spinners edit its horizontal and vertical offsets. The
 * constructor copies every offset into nine points right after the designer code builds the
 * controls, and Reset writes those points back. Checking a radio loads that position's offsets
 * into the spinners, and changing a spinner writes its value into whichever position is checked,
 * so the spinners and the button's descriptors stay in step only through these handlers. Load
 * checks the centre, so editing starts on the main caption.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DemoApp
{
	/// <summary>
	/// Summary description for FormTexts.
	/// </summary>
	public class FormTexts : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		/// <summary>
		/// Group box that holds the two offset spinners and their labels.
		/// </summary>
		private Welnetor.WelnetorGroupBox welnetorGroupBox2;
		private System.Windows.Forms.Label label3;
		/// <summary>
		/// Vertical spinner; it feeds OffsetY of the checked position.
		/// </summary>
		private System.Windows.Forms.NumericUpDown numericUpDown2;
		private System.Windows.Forms.Label label2;
		/// <summary>
		/// Horizontal spinner; it feeds OffsetX of the checked position.
		/// </summary>
		private System.Windows.Forms.NumericUpDown numericUpDown1;
		private Welnetor.WelnetorPushButton welnetorPushButton4;
		/// <summary>
		/// Group box that holds the nine radio buttons laid out as the grid.
		/// </summary>
		private Welnetor.WelnetorGroupBox welnetorGroupBox1;
		/// <summary>
		/// The button whose text descriptors every handler here reads and writes.
		/// </summary>
		private Welnetor.WelnetorPushButton welnetorPushButton1;
		private Welnetor.WelnetorPushButton welnetorPushButton2;
		/// <summary>
		/// Radios 1 to 9 sit in rows of three at y 29, 57 and 85 and columns at x 17, 49 and 81, so
		/// their numbers follow reading order: LT, CT, RT, LM, Caption, RM, LB, CB, RB.
		/// </summary>
		private Welnetor.WelnetorRadioButtonStandard welnetorRadioButtonStandard1;
		private Welnetor.WelnetorRadioButtonStandard welnetorRadioButtonStandard2;
		private Welnetor.WelnetorRadioButtonStandard welnetorRadioButtonStandard3;
		private Welnetor.WelnetorRadioButtonStandard welnetorRadioButtonStandard4;
		private Welnetor.WelnetorRadioButtonStandard welnetorRadioButtonStandard5;
		private Welnetor.WelnetorRadioButtonStandard welnetorRadioButtonStandard6;
		private Welnetor.WelnetorRadioButtonStandard welnetorRadioButtonStandard7;
		private Welnetor.WelnetorRadioButtonStandard welnetorRadioButtonStandard8;
		private Welnetor.WelnetorRadioButtonStandard welnetorRadioButtonStandard9;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Offsets that Reset restores, one per position in grid order: left, centre and right
		/// across the top, middle and bottom rows. The centre-middle point belongs to the caption's
		/// descriptor.
		/// </summary>
		private Point ptLT;
		private Point ptCT;
		private Point ptRT;
		private Point ptLM;
		private Point ptCM;
		private Point ptRM;
		private Point ptLB;
		private Point ptCB;
		private Point ptRB;

		public FormTexts()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// This snapshot must come after InitializeComponent, because before that call
			// welnetorPushButton1 is still null and the designer settings are not applied.
			ptLT = new Point(welnetorPushButton1.TextDescrLT.OffsetX, welnetorPushButton1.TextDescrLT.OffsetY);
			ptCT = new Point(welnetorPushButton1.TextDescrCT.OffsetX, welnetorPushButton1.TextDescrCT.OffsetY);
			ptRT = new Point(welnetorPushButton1.TextDescrRT.OffsetX, welnetorPushButton1.TextDescrRT.OffsetY);
			ptLM = new Point(welnetorPushButton1.TextDescrLM.OffsetX, welnetorPushButton1.TextDescrLM.OffsetY);
			// The centre point is read from TextDescrCaption, matching the handler for radio 5.
			ptCM = new Point(welnetorPushButton1.TextDescrCaption.OffsetX, welnetorPushButton1.TextDescrCaption.OffsetY);
			ptRM = new Point(welnetorPushButton1.TextDescrRM.OffsetX, welnetorPushButton1.TextDescrRM.OffsetY);
			ptLB = new Point(welnetorPushButton1.TextDescrLB.OffsetX, welnetorPushButton1.TextDescrLB.OffsetY);
			ptCB = new Point(welnetorPushButton1.TextDescrCB.OffsetX, welnetorPushButton1.TextDescrCB.OffsetY);
			ptRB = new Point(welnetorPushButton1.TextDescrRB.OffsetX, welnetorPushButton1.TextDescrRB.OffsetY);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Owned components are released only on an explicit Dispose, not during finalization.
			if( disposing )
			{
				if(components != null)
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
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FormTexts));
			this.label1 = new System.Windows.Forms.Label();
			this.welnetorGroupBox2 = new Welnetor.WelnetorGroupBox();
			this.label3 = new System.Windows.Forms.Label();
			this.numericUpDown2 = new System.Windows.Forms.NumericUpDown();
			this.label2 = new System.Windows.Forms.Label();
			this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
			this.welnetorPushButton4 = new Welnetor.WelnetorPushButton();
			this.welnetorGroupBox1 = new Welnetor.WelnetorGroupBox();
			this.welnetorRadioButtonStandard9 = new Welnetor.WelnetorRadioButtonStandard();
			this.welnetorRadioButtonStandard8 = new Welnetor.WelnetorRadioButtonStandard();
			this.welnetorRadioButtonStandard7 = new Welnetor.WelnetorRadioButtonStandard();
			this.welnetorRadioButtonStandard6 = new Welnetor.WelnetorRadioButtonStandard();
			this.welnetorRadioButtonStandard5 = new Welnetor.WelnetorRadioButtonStandard();
			this.welnetorRadioButtonStandard4 = new Welnetor.WelnetorRadioButtonStandard();
			this.welnetorRadioButtonStandard3 = new Welnetor.WelnetorRadioButtonStandard();
			this.welnetorRadioButtonStandard2 = new Welnetor.WelnetorRadioButtonStandard();
			this.welnetorRadioButtonStandard1 = new Welnetor.WelnetorRadioButtonStandard();
			this.welnetorPushButton1 = new Welnetor.WelnetorPushButton();
			this.welnetorPushButton2 = new Welnetor.WelnetorPushButton();
			this.welnetorGroupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
			this.welnetorGroupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(20, 6);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(384, 50);
			this.label1.TabIndex = 0;
			this.label1.Text = "These are all the optional texts you can enter over the button surface... they ca" +
				"n have different fonts, colors, effects and offsets... try to move the mouse ove" +
				"r the big rectangular button.";
			this.label1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// welnetorGroupBox2
			// 
			this.welnetorGroupBox2.BackColor = System.Drawing.Color.SandyBrown;
			this.welnetorGroupBox2.BoxedSettings = ((Welnetor.BoxedBinary)(resources.GetObject("welnetorGroupBox2.BoxedSettings")));
			this.welnetorGroupBox2.Controls.Add(this.label3);
			this.welnetorGroupBox2.Controls.Add(this.numericUpDown2);
			this.welnetorGroupBox2.Controls.Add(this.label2);
			this.welnetorGroupBox2.Controls.Add(this.numericUpDown1);
			this.welnetorGroupBox2.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.welnetorGroupBox2.HollowFrame = false;
			this.welnetorGroupBox2.Location = new System.Drawing.Point(285, 55);
			this.welnetorGroupBox2.Name = "welnetorGroupBox2";
			this.welnetorGroupBox2.Size = new System.Drawing.Size(114, 119);
			this.welnetorGroupBox2.TabIndex = 9;
			// 
			// label3
			// 
			this.label3.BackColor = System.Drawing.Color.SandyBrown;
			this.label3.ForeColor = System.Drawing.Color.Black;
			this.label3.Location = new System.Drawing.Point(21, 65);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(70, 15);
			this.label3.TabIndex = 3;
			this.label3.Text = "Vertical";
			// 
			// numericUpDown2
			// 
			this.numericUpDown2.Location = new System.Drawing.Point(21, 80);
			this.numericUpDown2.Maximum = new System.Decimal(new int[] {
																		   20,
																		   0,
																		   0,
																		   0});
			this.numericUpDown2.Minimum = new System.Decimal(new int[] {
																		   20,
																		   0,
																		   0,
																		   -2147483648});
			this.numericUpDown2.Name = "numericUpDown2";
			this.numericUpDown2.Size = new System.Drawing.Size(73, 20);
			this.numericUpDown2.TabIndex = 2;
			this.numericUpDown2.ValueChanged += new System.EventHandler(this.numericUpDown2_ValueChanged);
			// 
			// label2
			// 
			this.label2.BackColor = System.Drawing.Color.SandyBrown;
			this.label2.ForeColor = System.Drawing.Color.Black;
			this.label2.Location = new System.Drawing.Point(20, 26);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(70, 15);
			this.label2.TabIndex = 1;
			this.label2.Text = "Horizontal";
			// 
			// numericUpDown1
			// 
			this.numericUpDown1.Location = new System.Drawing.Point(20, 41);
			this.numericUpDown1.Maximum = new System.Decimal(new int[] {
																		   20,
																		   0,
																		   0,
																		   0});
			this.numericUpDown1.Minimum = new System.Decimal(new int[] {
																		   20,
																		   0,
																		   0,
																		   -2147483648});
			this.numericUpDown1.Name = "numericUpDown1";
			this.numericUpDown1.Size = new System.Drawing.Size(73, 20);
			this.numericUpDown1.TabIndex = 0;
			this.numericUpDown1.ValueChanged += new System.EventHandler(this.numericUpDown1_ValueChanged);
			// 
			// welnetorPushButton4
			// 
			this.welnetorPushButton4.BackColor = System.Drawing.Color.SandyBrown;
			this.welnetorPushButton4.BoxedSettings = ((Welnetor.BoxedBinary)(resources.GetObject("welnetorPushButton4.BoxedSettings")));
			this.welnetorPushButton4.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(64)));
			this.welnetorPushButton4.Location = new System.Drawing.Point(155, 115);
			this.welnetorPushButton4.Name = "welnetorPushButton4";
			this.welnetorPushButton4.Size = new System.Drawing.Size(115, 57);
			this.welnetorPushButton4.TabIndex = 8;
			this.welnetorPushButton4.Text = "Reset";
			this.welnetorPushButton4.Click += new System.EventHandler(this.welnetorPushButton4_Click);
			// 
			// welnetorGroupBox1
			// 
			this.welnetorGroupBox1.BackColor = System.Drawing.Color.SandyBrown;
			this.welnetorGroupBox1.BoxedSettings = ((Welnetor.BoxedBinary)(resources.GetObject("welnetorGroupBox1.BoxedSettings")));
			this.welnetorGroupBox1.Controls.Add(this.welnetorRadioButtonStandard9);
			this.welnetorGroupBox1.Controls.Add(this.welnetorRadioButtonStandard8);
			this.welnetorGroupBox1.Controls.Add(this.welnetorRadioButtonStandard7);
			this.welnetorGroupBox1.Controls.Add(this.welnetorRadioButtonStandard6);
			this.welnetorGroupBox1.Controls.Add(this.welnetorRadioButtonStandard5);
			this.welnetorGroupBox1.Controls.Add(this.welnetorRadioButtonStandard4);
			this.welnetorGroupBox1.Controls.Add(this.welnetorRadioButtonStandard3);
			this.welnetorGroupBox1.Controls.Add(this.welnetorRadioButtonStandard2);
			this.welnetorGroupBox1.Controls.Add(this.welnetorRadioButtonStandard1);
			this.welnetorGroupBox1.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.welnetorGroupBox1.HollowFrame = false;
			this.welnetorGroupBox1.Location = new System.Drawing.Point(21, 55);
			this.welnetorGroupBox1.Name = "welnetorGroupBox1";
			this.welnetorGroupBox1.Size = new System.Drawing.Size(114, 119);
			this.welnetorGroupBox1.TabIndex = 7;
			// 
			// welnetorRadioButtonStandard9
			// 
			this.welnetorRadioButtonStandard9.BackColor = System.Drawing.Color.SandyBrown;
			this.welnetorRadioButtonStandard9.BoxedSettings = ((Welnetor.BoxedBinary)(resources.GetObject("welnetorRadioButtonStandard9.BoxedSettings")));
			this.welnetorRadioButtonStandard9.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.welnetorRadioButtonStandard9.Location = new System.Drawing.Point(81, 85);
			this.welnetorRadioButtonStandard9.Name = "welnetorRadioButtonStandard9";
			this.welnetorRadioButtonStandard9.Size = new System.Drawing.Size(16, 16);
			this.welnetorRadioButtonStandard9.TabIndex = 8;
			this.welnetorRadioButtonStandard9.CheckedChanged += new System.EventHandler(this.welnetorRadioButtonStandard9_CheckedChanged);
			// 
			// welnetorRadioButtonStandard8
			// 
			this.welnetorRadioButtonStandard8.BackColor = System.Drawing.Color.SandyBrown;
			this.welnetorRadioButtonStandard8.BoxedSettings = ((Welnetor.BoxedBinary)(resources.GetObject("welnetorRadioButtonStandard8.BoxedSettings")));
			this.welnetorRadioButtonStandard8.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.welnetorRadioButtonStandard8.Location = new System.Drawing.Point(49, 85);
			this.welnetorRadioButtonStandard8.Name = "welnetorRadioButtonStandard8";
			this.welnetorRadioButtonStandard8.Size = new System.Drawing.Size(16, 16);
			this.welnetorRadioButtonStandard8.TabIndex = 7;
			this.welnetorRadioButtonStandard8.CheckedChanged += new System.EventHandler(this.welnetorRadioButtonStandard8_CheckedChanged);
			// 
			// welnetorRadioButtonStandard7
			// 
			this.welnetorRadioButtonStandard7.BackColor = System.Drawing.Color.SandyBrown;
			this.welnetorRadioButtonStandard7.BoxedSettings = ((Welnetor.BoxedBinary)(resources.GetObject("welnetorRadioButtonStandard7.BoxedSettings")));
			this.welnetorRadioButtonStandard7.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.welnetorRadioButtonStandard7.Location = new System.Drawing.Point(17, 85);
			this.welnetorRadioButtonStandard7.Name = "welnetorRadioButtonStandard7";
			this.welnetorRadioButtonStandard7.Size = new System.Drawing.Size(16, 16);
			this.welnetorRadioButtonStandard7.TabIndex = 6;
			this.welnetorRadioButtonStandard7.CheckedChanged += new System.EventHandler(this.welnetorRadioButtonStandard7_CheckedChanged);
			// 
			// welnetorRadioButtonStandard6
			// 
			this.welnetorRadioButtonStandard6.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(244)), ((System.Byte)(164)), ((System.Byte)(96)));
			this.welnetorRadioButtonStandard6.BoxedSettings = ((Welnetor.BoxedBinary)(resources.GetObject("welnetorRadioButtonStandard6.BoxedSettings")));
			this.welnetorRadioButtonStandard6.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.welnetorRadioButtonStandard6.Location = new System.Drawing.Point(81, 57);
			this.welnetorRadioButtonStandard6.Name = "welnetorRadioButtonStandard6";
			this.welnetorRadioButtonStandard6.Size = new System.Drawing.Size(16, 16);
			this.welnetorRadioButtonStandard6.TabIndex = 5;
			this.welnetorRadioButtonStandard6.CheckedChanged += new System.EventHandler(this.welnetorRadioButtonStandard6_CheckedChanged);
			// 
			// welnetorRadioButtonStandard5
			// 
			this.welnetorRadioButtonStandard5.BackColor = System.Drawing.Color.SandyBrown;
			this.welnetorRadioButtonStandard5.BoxedSettings = ((Welnetor.BoxedBinary)(resources.GetObject("welnetorRadioButtonStandard5.BoxedSettings")));
			this.welnetorRadioButtonStandard5.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.welnetorRadioButtonStandard5.Location = new System.Drawing.Point(49, 57);
			this.welnetorRadioButtonStandard5.Name = "welnetorRadioButtonStandard5";
			this.welnetorRadioButtonStandard5.Size = new System.Drawing.Size(16, 16);
			this.welnetorRadioButtonStandard5.TabIndex = 4;
			this.welnetorRadioButtonStandard5.CheckedChanged += new System.EventHandler(this.welnetorRadioButtonStandard5_CheckedChanged);
			// 
			// welnetorRadioButtonStandard4
			// 
			this.welnetorRadioButtonStandard4.BackColor = System.Drawing.Color.SandyBrown;
			this.welnetorRadioButtonStandard4.BoxedSettings = ((Welnetor.BoxedBinary)(resources.GetObject("welnetorRadioButtonStandard4.BoxedSettings")));
			this.welnetorRadioButtonStandard4.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.welnetorRadioButtonStandard4.Location = new System.Drawing.Point(17, 57);
			this.welnetorRadioButtonStandard4.Name = "welnetorRadioButtonStandard4";
			this.welnetorRadioButtonStandard4.Size = new System.Drawing.Size(16, 16);
			this.welnetorRadioButtonStandard4.TabIndex = 3;
			this.welnetorRadioButtonStandard4.CheckedChanged += new System.EventHandler(this.welnetorRadioButtonStandard4_CheckedChanged);
			// 
			// welnetorRadioButtonStandard3
			// 
			this.welnetorRadioButtonStandard3.BackColor = System.Drawing.Color.SandyBrown;
			this.welnetorRadioButtonStandard3.BoxedSettings = ((Welnetor.BoxedBinary)(resources.GetObject("welnetorRadioButtonStandard3.BoxedSettings")));
			this.welnetorRadioButtonStandard3.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.welnetorRadioButtonStandard3.Location = new System.Drawing.Point(81, 29);
			this.welnetorRadioButtonStandard3.Name = "welnetorRadioButtonStandard3";
			this.welnetorRadioButtonStandard3.Size = new System.Drawing.Size(16, 16);
			this.welnetorRadioButtonStandard3.TabIndex = 2;
			this.welnetorRadioButtonStandard3.CheckedChanged += new System.EventHandler(this.welnetorRadioButtonStandard3_CheckedChanged);
			// 
			// welnetorRadioButtonStandard2
			// 
			this.welnetorRadioButtonStandard2.BackColor = System.Drawing.Color.SandyBrown;
			this.welnetorRadioButtonStandard2.BoxedSettings = ((Welnetor.BoxedBinary)(resources.GetObject("welnetorRadioButtonStandard2.BoxedSettings")));
			this.welnetorRadioButtonStandard2.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.welnetorRadioButtonStandard2.Location = new System.Drawing.Point(49, 29);
			this.welnetorRadioButtonStandard2.Name = "welnetorRadioButtonStandard2";
			this.welnetorRadioButtonStandard2.Size = new System.Drawing.Size(16, 16);
			this.welnetorRadioButtonStandard2.TabIndex = 1;
			this.welnetorRadioButtonStandard2.CheckedChanged += new System.EventHandler(this.welnetorRadioButtonStandard2_CheckedChanged);
			// 
			// welnetorRadioButtonStandard1
			// 
			this.welnetorRadioButtonStandard1.BackColor = System.Drawing.Color.SandyBrown;
			this.welnetorRadioButtonStandard1.BoxedSettings = ((Welnetor.BoxedBinary)(resources.GetObject("welnetorRadioButtonStandard1.BoxedSettings")));
			this.welnetorRadioButtonStandard1.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.welnetorRadioButtonStandard1.Location = new System.Drawing.Point(17, 29);
			this.welnetorRadioButtonStandard1.Name = "welnetorRadioButtonStandard1";
			this.welnetorRadioButtonStandard1.Size = new System.Drawing.Size(16, 16);
			this.welnetorRadioButtonStandard1.TabIndex = 0;
			this.welnetorRadioButtonStandard1.CheckedChanged += new System.EventHandler(this.welnetorRadioButtonStandard1_CheckedChanged);
			// 
			// welnetorPushButton1
			// 
			this.welnetorPushButton1.BackColor = System.Drawing.Color.SandyBrown;
			this.welnetorPushButton1.BoxedSettings = ((Welnetor.BoxedBinary)(resources.GetObject("welnetorPushButton1.BoxedSettings")));
			this.welnetorPushButton1.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.welnetorPushButton1.Location = new System.Drawing.Point(60, 200);
			this.welnetorPushButton1.Name = "welnetorPushButton1";
			this.welnetorPushButton1.Size = new System.Drawing.Size(307, 88);
			this.welnetorPushButton1.TabIndex = 10;
			this.welnetorPushButton1.Text = "Caption";
			// 
			// welnetorPushButton2
			// 
			this.welnetorPushButton2.BackColor = System.Drawing.Color.SandyBrown;
			this.welnetorPushButton2.BoxedSettings = ((Welnetor.BoxedBinary)(resources.GetObject("welnetorPushButton2.BoxedSettings")));
			this.welnetorPushButton2.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(64)));
			this.welnetorPushButton2.Location = new System.Drawing.Point(155, 303);
			this.welnetorPushButton2.Name = "welnetorPushButton2";
			this.welnetorPushButton2.Size = new System.Drawing.Size(115, 57);
			this.welnetorPushButton2.TabIndex = 11;
			this.welnetorPushButton2.Text = "Next >";
			this.welnetorPushButton2.Click += new System.EventHandler(this.welnetorPushButton2_Click);
			// 
			// FormTexts
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.SandyBrown;
			this.ClientSize = new System.Drawing.Size(426, 369);
			this.ControlBox = false;
			this.Controls.Add(this.welnetorPushButton2);
			this.Controls.Add(this.welnetorPushButton1);
			this.Controls.Add(this.welnetorGroupBox2);
			this.Controls.Add(this.welnetorPushButton4);
			this.Controls.Add(this.welnetorGroupBox1);
			this.Controls.Add(this.label1);
			this.Name = "FormTexts";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Optional Texts";
			this.Load += new System.EventHandler(this.FormTexts_Load);
			this.welnetorGroupBox2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
			this.welnetorGroupBox1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private void FormTexts_Load(object sender, System.EventArgs e)
		{
			// Starts the editor on the centre position and loads the caption's offsets into the
			// spinners.
			welnetorRadioButtonStandard5.Checked=true;
		}

		private void welnetorPushButton2_Click(object sender, System.EventArgs e)
		{
			// ControlBox is off, so the form has no title-bar close button and this is the
			// dialog's own way out.
			Close();
		}

		/// <summary>
		/// Writes each stored point back as that position's offsets, then reselects the centre and
		/// sets both spinners to zero. Each coordinate is cast to short, so the points must fit
		/// that range.
		/// </summary>
		private void welnetorPushButton4_Click(object sender, System.EventArgs e)
		{
			// All nine positions are restored before the spinners are touched, so the radio and
			// spinner events below act on restored values.
			welnetorPushButton1.TextDescrLT.OffsetX=(short)ptLT.X;
			welnetorPushButton1.TextDescrLT.OffsetY=(short)ptLT.Y;
			welnetorPushButton1.TextDescrCT.OffsetX=(short)ptCT.X;
			welnetorPushButton1.TextDescrCT.OffsetY=(short)ptCT.Y;
			welnetorPushButton1.TextDescrRT.OffsetX=(short)ptRT.X;
			welnetorPushButton1.TextDescrRT.OffsetY=(short)ptRT.Y;
			welnetorPushButton1.TextDescrLM.OffsetX=(short)ptLM.X;
			welnetorPushButton1.TextDescrLM.OffsetY=(short)ptLM.Y;
			welnetorPushButton1.TextDescrCaption.OffsetX=(short)ptCM.X;
			welnetorPushButton1.TextDescrCaption.OffsetY=(short)ptCM.Y;
			welnetorPushButton1.TextDescrRM.OffsetX=(short)ptRM.X;
			welnetorPushButton1.TextDescrRM.OffsetY=(short)ptRM.Y;
			welnetorPushButton1.TextDescrLB.OffsetX=(short)ptLB.X;
			welnetorPushButton1.TextDescrLB.OffsetY=(short)ptLB.Y;
			welnetorPushButton1.TextDescrCB.OffsetX=(short)ptCB.X;
			welnetorPushButton1.TextDescrCB.OffsetY=(short)ptCB.Y;
			welnetorPushButton1.TextDescrRB.OffsetX=(short)ptRB.X;
			welnetorPushButton1.TextDescrRB.OffsetY=(short)ptRB.Y;
			// If this raises CheckedChanged, the centre handler loads the restored caption offsets
			// into the spinners, and each ValueChanged echoes them back into the caption.
			welnetorRadioButtonStandard5.Checked=true;
			// Zeroing fires ValueChanged whenever a spinner held another value, and that writes 0
			// into the checked position. For example, if the spinners hold 4 and -3 with the
			// centre checked, these two lines set the caption's offsets to 0 and 0.
			numericUpDown1.Value=0;
			numericUpDown2.Value=0;
		}

		/// <summary>
		/// Copies the horizontal spinner into the offset of the checked position. The spinner only
		/// holds whole numbers from -20 to 20, so the cast to short never loses data. If no
		/// position is checked, nothing is written.
		/// </summary>
		private void numericUpDown1_ValueChanged(object sender, System.EventArgs e)
		{
			// Each test is an independent if, not else-if, so every position that reports Checked
			// receives the value.
			if (welnetorRadioButtonStandard1.Checked)
			{
				welnetorPushButton1.TextDescrLT.OffsetX=(short)numericUpDown1.Value;
			}
			if (welnetorRadioButtonStandard2.Checked)
			{
				welnetorPushButton1.TextDescrCT.OffsetX=(short)numericUpDown1.Value;
			}
			if (welnetorRadioButtonStandard3.Checked)
			{
				welnetorPushButton1.TextDescrRT.OffsetX=(short)numericUpDown1.Value;
			}
			if (welnetorRadioButtonStandard4.Checked)
			{
				welnetorPushButton1.TextDescrLM.OffsetX=(short)numericUpDown1.Value;
			}
			if (welnetorRadioButtonStandard5.Checked)
			{
				// Example: the spinner moves from 2 to 3 while the centre is checked, so the
				// caption's OffsetX becomes 3 and the other eight positions are untouched.
				welnetorPushButton1.TextDescrCaption.OffsetX=(short)numericUpDown1.Value;
			}
			if (welnetorRadioButtonStandard6.Checked)
			{
				welnetorPushButton1.TextDescrRM.OffsetX=(short)numericUpDown1.Value;
			}
			if (welnetorRadioButtonStandard7.Checked)
			{
				welnetorPushButton1.TextDescrLB.OffsetX=(short)numericUpDown1.Value;
			}
			if (welnetorRadioButtonStandard8.Checked)
			{
				welnetorPushButton1.TextDescrCB.OffsetX=(short)numericUpDown1.Value;
			}
			if (welnetorRadioButtonStandard9.Checked)
			{
				welnetorPushButton1.TextDescrRB.OffsetX=(short)numericUpDown1.Value;
			}
		}

		/// <summary>
		/// Same as the horizontal handler, for OffsetY and the vertical spinner.
		/// </summary>
		private void numericUpDown2_ValueChanged(object sender, System.EventArgs e)
		{
			// The chain has the same order and mapping as the horizontal handler, so a change to
			// one grid position needs a matching edit in both handlers.
			if (welnetorRadioButtonStandard1.Checked)
			{
				welnetorPushButton1.TextDescrLT.OffsetY=(short)numericUpDown2.Value;
			}
			if (welnetorRadioButtonStandard2.Checked)
			{
				welnetorPushButton1.TextDescrCT.OffsetY=(short)numericUpDown2.Value;
			}
			if (welnetorRadioButtonStandard3.Checked)
			{
				welnetorPushButton1.TextDescrRT.OffsetY=(short)numericUpDown2.Value;
			}
			if (welnetorRadioButtonStandard4.Checked)
			{
				welnetorPushButton1.TextDescrLM.OffsetY=(short)numericUpDown2.Value;
			}
			if (welnetorRadioButtonStandard5.Checked)
			{
				welnetorPushButton1.TextDescrCaption.OffsetY=(short)numericUpDown2.Value;
			}
			if (welnetorRadioButtonStandard6.Checked)
			{
				welnetorPushButton1.TextDescrRM.OffsetY=(short)numericUpDown2.Value;
			}
			if (welnetorRadioButtonStandard7.Checked)
			{
				welnetorPushButton1.TextDescrLB.OffsetY=(short)numericUpDown2.Value;
			}
			if (welnetorRadioButtonStandard8.Checked)
			{
				welnetorPushButton1.TextDescrCB.OffsetY=(short)numericUpDown2.Value;
			}
			if (welnetorRadioButtonStandard9.Checked)
			{
				welnetorPushButton1.TextDescrRB.OffsetY=(short)numericUpDown2.Value;
			}
		}

		/// <summary>
		/// Runs both when this position is checked and when it is unchecked. Setting a spinner
		/// fires its ValueChanged if the value differs, and that writes the value into whichever
		/// position is checked at that moment. Value throws ArgumentOutOfRangeException if the
		/// stored offset lies outside -20..20.
		/// </summary>
		private void welnetorRadioButtonStandard1_CheckedChanged(object sender, System.EventArgs e)
		{
			numericUpDown1.Value=welnetorPushButton1.TextDescrLT.OffsetX;
			// The horizontal spinner is set first. Its ValueChanged may write OffsetX back before
			// the vertical value is read, but that read uses OffsetY, so neither value is lost.
			numericUpDown2.Value=welnetorPushButton1.TextDescrLT.OffsetY;
		}

		private void welnetorRadioButtonStandard2_CheckedChanged(object sender, System.EventArgs e)
		{
			// Example: with CT at (-2, 7) and position 2 checked, the spinners become -2 and 7,
			// and each ValueChanged writes the same number back into CT, leaving it unchanged.
			numericUpDown1.Value=welnetorPushButton1.TextDescrCT.OffsetX;
			numericUpDown2.Value=welnetorPushButton1.TextDescrCT.OffsetY;
		}

		private void welnetorRadioButtonStandard3_CheckedChanged(object sender, System.EventArgs e)
		{
			// Top-right position, radio 3 at (81, 29).
			numericUpDown1.Value=welnetorPushButton1.TextDescrRT.OffsetX;
			numericUpDown2.Value=welnetorPushButton1.TextDescrRT.OffsetY;
		}

		private void welnetorRadioButtonStandard4_CheckedChanged(object sender, System.EventArgs e)
		{
			// Left-middle position, radio 4 at (17, 57).
			numericUpDown1.Value=welnetorPushButton1.TextDescrLM.OffsetX;
			numericUpDown2.Value=welnetorPushButton1.TextDescrLM.OffsetY;
		}

		/// <summary>
		/// The centre position edits TextDescrCaption, so the middle of the grid moves the button's
		/// main caption.
		/// </summary>
		private void welnetorRadioButtonStandard5_CheckedChanged(object sender, System.EventArgs e)
		{
			numericUpDown1.Value=welnetorPushButton1.TextDescrCaption.OffsetX;
			numericUpDown2.Value=welnetorPushButton1.TextDescrCaption.OffsetY;
		}

		private void welnetorRadioButtonStandard6_CheckedChanged(object sender, System.EventArgs e)
		{
			// Right-middle position, radio 6 at (81, 57). Its designer colour is given as an RGB
			// triple rather than a named colour.
			numericUpDown1.Value=welnetorPushButton1.TextDescrRM.OffsetX;
			numericUpDown2.Value=welnetorPushButton1.TextDescrRM.OffsetY;
		}

		private void welnetorRadioButtonStandard7_CheckedChanged(object sender, System.EventArgs e)
		{
			// Bottom-left position, radio 7 at (17, 85).
			numericUpDown1.Value=welnetorPushButton1.TextDescrLB.OffsetX;
			numericUpDown2.Value=welnetorPushButton1.TextDescrLB.OffsetY;
		}

		private void welnetorRadioButtonStandard8_CheckedChanged(object sender, System.EventArgs e)
		{
			// Bottom-centre position, radio 8 at (49, 85).
			numericUpDown1.Value=welnetorPushButton1.TextDescrCB.OffsetX;
			numericUpDown2.Value=welnetorPushButton1.TextDescrCB.OffsetY;
		}

		private void welnetorRadioButtonStandard9_CheckedChanged(object sender, System.EventArgs e)
		{
			// Bottom-right position, radio 9 at (81, 85), the last entry in every mapping chain in
			// this form.
			numericUpDown1.Value=welnetorPushButton1.TextDescrRB.OffsetX;
			numericUpDown2.Value=welnetorPushButton1.TextDescrRB.OffsetY;
		}
	}
}
