/*
 * A fixed-size, screen-centred demo window of Welnetor push buttons, check boxes and radio
 * buttons, each styled by a BoxedSettings value read from the form's resources. The constructor
 * builds everything through InitializeComponent, and the Next button is the only way to close the
 * form.
 */
namespace DemoApp
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;

	public class FormStyles : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		/// <summary>
		/// Group boxes 1 and 2 frame their buttons only by position, because those buttons are
		/// children of the form. Group boxes 3 and 4 own their radio buttons, so the radio buttons'
		/// Location values, such as (32, 22), are relative to the box.
		/// </summary>
		private Welnetor.WelnetorGroupBox welnetorGroupBox1;
		private Welnetor.WelnetorPushButton welnetorPushButton1;
		private Welnetor.WelnetorPushButton welnetorPushButton2;
		private Welnetor.WelnetorPushButton welnetorPushButton3;
		private Welnetor.WelnetorPushButton welnetorPushButton4;
		private Welnetor.WelnetorPushButton welnetorPushButton5;
		private Welnetor.WelnetorPushButton welnetorPushButton6;
		private Welnetor.WelnetorGroupBox welnetorGroupBox2;
		private Welnetor.WelnetorCheckBox welnetorCheckBox1;
		private Welnetor.WelnetorCheckBox welnetorCheckBox2;
		private Welnetor.WelnetorCheckBox welnetorCheckBox3;
		private Welnetor.WelnetorCheckBox welnetorCheckBox4;
		private Welnetor.WelnetorCheckBox welnetorCheckBox5;
		private Welnetor.WelnetorGroupBox welnetorGroupBox3;
		private Welnetor.WelnetorRadioButton welnetorRadioButton1;
		private Welnetor.WelnetorRadioButton welnetorRadioButton2;
		private Welnetor.WelnetorRadioButton welnetorRadioButton3;
		private Welnetor.WelnetorRadioButton welnetorRadioButton4;
		private Welnetor.WelnetorRadioButton welnetorRadioButton5;
		private Welnetor.WelnetorGroupBox welnetorGroupBox4;
		private Welnetor.WelnetorRadioButton welnetorRadioButton6;
		private Welnetor.WelnetorRadioButton welnetorRadioButton7;
		private Welnetor.WelnetorRadioButton welnetorRadioButton8;
		private Welnetor.WelnetorRadioButton welnetorRadioButton9;
		private Welnetor.WelnetorRadioButton welnetorRadioButton10;
		private System.ComponentModel.Container components = null;

		public FormStyles()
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
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			// This runs whether or not disposing is true, letting the base form release the
			// controls added to Controls.
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FormStyles));
			 label1 = new System.Windows.Forms.Label();
			 welnetorGroupBox1 = new Welnetor.WelnetorGroupBox();
			 welnetorPushButton1 = new Welnetor.WelnetorPushButton();
			 welnetorPushButton2 = new Welnetor.WelnetorPushButton();
			 welnetorPushButton3 = new Welnetor.WelnetorPushButton();
			 welnetorPushButton4 = new Welnetor.WelnetorPushButton();
			 welnetorPushButton5 = new Welnetor.WelnetorPushButton();
			 welnetorGroupBox2 = new Welnetor.WelnetorGroupBox();
			 welnetorCheckBox1 = new Welnetor.WelnetorCheckBox();
			 welnetorCheckBox2 = new Welnetor.WelnetorCheckBox();
			 welnetorCheckBox3 = new Welnetor.WelnetorCheckBox();
			 welnetorCheckBox4 = new Welnetor.WelnetorCheckBox();
			 welnetorCheckBox5 = new Welnetor.WelnetorCheckBox();
			 welnetorGroupBox3 = new Welnetor.WelnetorGroupBox();
			 welnetorRadioButton5 = new Welnetor.WelnetorRadioButton();
			 welnetorRadioButton4 = new Welnetor.WelnetorRadioButton();
			 welnetorRadioButton3 = new Welnetor.WelnetorRadioButton();
			 welnetorRadioButton2 = new Welnetor.WelnetorRadioButton();
			 welnetorRadioButton1 = new Welnetor.WelnetorRadioButton();
			 welnetorGroupBox4 = new Welnetor.WelnetorGroupBox();
			 welnetorRadioButton6 = new Welnetor.WelnetorRadioButton();
			 welnetorRadioButton7 = new Welnetor.WelnetorRadioButton();
			 welnetorRadioButton8 = new Welnetor.WelnetorRadioButton();
			 welnetorRadioButton9 = new Welnetor.WelnetorRadioButton();
			 welnetorRadioButton10 = new Welnetor.WelnetorRadioButton();
			 welnetorPushButton6 = new Welnetor.WelnetorPushButton();
			 this.welnetorGroupBox3.SuspendLayout();
			 this.welnetorGroupBox4.SuspendLayout();

			this.SuspendLayout();
			// label1
			// 
			 this.label1.ForeColor = System.Drawing.Color.White;
			 this.label1.Location = new System.Drawing.Point(28, 5);
			 this.label1.Name = "label1";
			 this.label1.Size = new System.Drawing.Size(414, 47);
			 this.label1.TabIndex = 0;
			 this.label1.Text = "Some set of buttons, all with the same \"Neon Shaped look\" : they seem bitmaps bu" +
				"t they are made with 100% GDI+ graphics. Try to push them and see the effect.";
			// 
			// welnetorGroupBox1
			// 
			 this.welnetorGroupBox1.BackColor = System.Drawing.Color.FromArgb( ((System.Byte)(119)), ((System.Byte)(136)), ((System.Byte)(153)));
			 this.welnetorGroupBox1.BoxedSettings = (Welnetor.BoxedBinary)(resources.GetObject("welnetorGroupBox1.BoxedSettings"));
			 this.welnetorGroupBox1.ForeColor = System.Drawing.Color.FromArgb( ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			 this.welnetorGroupBox1.HollowFrame = false;
			 this.welnetorGroupBox1.Location = new System.Drawing.Point(21, 55);
			 this.welnetorGroupBox1.Name = "welnetorGroupBox1";
			 this.welnetorGroupBox1.Size = new System.Drawing.Size(422, 82);
			 this.welnetorGroupBox1.TabIndex = 2;
			 // 
			 // welnetorPushButton1
			 // 
			 this.welnetorPushButton1.BackColor = System.Drawing.Color.FromArgb( ((System.Byte)(119)), ((System.Byte)(136)), ((System.Byte)(153)));
			 this.welnetorPushButton1.BoxedSettings = (Welnetor.BoxedBinary)(resources.GetObject("welnetorPushButton1.BoxedSettings"));
			 this.welnetorPushButton1.ForeColor = System.Drawing.Color.FromArgb( ((System.Byte)(155)), ((System.Byte)(168)), ((System.Byte)(181)));
			 this.welnetorPushButton1.Location = new System.Drawing.Point(50, 76);
			 this.welnetorPushButton1.Name = "welnetorPushButton1";
			 this.welnetorPushButton1.Size = new System.Drawing.Size(75, 40);
			 this.welnetorPushButton1.TabIndex = 3;
			 this.welnetorPushButton1.Text = "1";
			 // 
			 // welnetorPushButton2
			 // 
			 this.welnetorPushButton2.BackColor = System.Drawing.Color.FromArgb( ((System.Byte)(119)), ((System.Byte)(136)), ((System.Byte)(153)));
			 this.welnetorPushButton2.BoxedSettings = (Welnetor.BoxedBinary)(resources.GetObject("welnetorPushButton2.BoxedSettings"));
			 this.welnetorPushButton2.ForeColor = System.Drawing.Color.FromArgb( ((System.Byte)(155)), ((System.Byte)(168)), ((System.Byte)(181)));
			 this.welnetorPushButton2.Location = new System.Drawing.Point(124, 76);
			 this.welnetorPushButton2.Name = "welnetorPushButton2";
			 this.welnetorPushButton2.Size = new System.Drawing.Size(75, 40);
			 this.welnetorPushButton2.TabIndex = 4;
			 this.welnetorPushButton2.Text = "2";
			 // 
			 // welnetorPushButton3
			 // 
			 this.welnetorPushButton3.BackColor = System.Drawing.Color.FromArgb( ((System.Byte)(119)), ((System.Byte)(136)), ((System.Byte)(153)));
			 this.welnetorPushButton3.BoxedSettings = (Welnetor.BoxedBinary)(resources.GetObject("welnetorPushButton3.BoxedSettings"));
			 this.welnetorPushButton3.ForeColor = System.Drawing.Color.FromArgb( ((System.Byte)(155)), ((System.Byte)(168)), ((System.Byte)(181)));
			 this.welnetorPushButton3.Location = new System.Drawing.Point(198, 76);
			 this.welnetorPushButton3.Name = "welnetorPushButton3";
			 this.welnetorPushButton3.Size = new System.Drawing.Size(75, 40);
			 this.welnetorPushButton3.TabIndex = 5;
			 this.welnetorPushButton3.Text = "3";
			 // 
			 // welnetorPushButton4
			 // 
			 this.welnetorPushButton4.BackColor = System.Drawing.Color.FromArgb( ((System.Byte)(119)), ((System.Byte)(136)), ((System.Byte)(153)));
			 this.welnetorPushButton4.BoxedSettings = (Welnetor.BoxedBinary)(resources.GetObject("welnetorPushButton4.BoxedSettings"));
			 this.welnetorPushButton4.ForeColor = System.Drawing.Color.FromArgb( ((System.Byte)(155)), ((System.Byte)(168)), ((System.Byte)(181)));
			 this.welnetorPushButton4.Location = new System.Drawing.Point(272, 76);
			 this.welnetorPushButton4.Name = "welnetorPushButton4";
			 this.welnetorPushButton4.Size = new System.Drawing.Size(75, 40);
			 this.welnetorPushButton4.TabIndex = 6;
			 this.welnetorPushButton4.Text = "4";
			 // 
			 // welnetorPushButton5
			 // 
			 this.welnetorPushButton5.BackColor = System.Drawing.Color.FromArgb( ((System.Byte)(119)), ((System.Byte)(136)), ((System.Byte)(153)));
			 this.welnetorPushButton5.BoxedSettings = (Welnetor.BoxedBinary)(resources.GetObject("welnetorPushButton5.BoxedSettings"));
			 this.welnetorPushButton5.ForeColor = System.Drawing.Color.FromArgb( ((System.Byte)(155)), ((System.Byte)(168)), ((System.Byte)(181)));
			 this.welnetorPushButton5.Location = new System.Drawing.Point(346, 76);
			 this.welnetorPushButton5.Name = "welnetorPushButton5";
			 this.welnetorPushButton5.Size = new System.Drawing.Size(75, 40);
			 this.welnetorPushButton5.TabIndex = 7;
			 this.welnetorPushButton5.Text = "5";
			// 
			// welnetorGroupBox2
			// 
			 this.welnetorGroupBox2.BackColor = System.Drawing.Color.FromArgb( ((System.Byte)(119)), ((System.Byte)(136)), ((System.Byte)(153)));
			 this.welnetorGroupBox2.BoxedSettings = (Welnetor.BoxedBinary)(resources.GetObject("welnetorGroupBox2.BoxedSettings"));
			 this.welnetorGroupBox2.ForeColor = System.Drawing.Color.FromArgb( ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			 this.welnetorGroupBox2.HollowFrame = false;
			 this.welnetorGroupBox2.Location = new System.Drawing.Point(21, 145);
			 this.welnetorGroupBox2.Name = "welnetorGroupBox2";
			 this.welnetorGroupBox2.Size = new System.Drawing.Size(422, 82);
			 this.welnetorGroupBox2.TabIndex = 8;
			// 
			// welnetorCheckBox1
			// 
			 this.welnetorCheckBox1.BackColor = System.Drawing.Color.FromArgb( ((System.Byte)(205)), ((System.Byte)(92)), ((System.Byte)(92)));
			 this.welnetorCheckBox1.BoxedSettings = (Welnetor.BoxedBinary)(resources.GetObject("welnetorCheckBox1.BoxedSettings"));
			 this.welnetorCheckBox1.ForeColor = System.Drawing.Color.FromArgb( ((System.Byte)(205)), ((System.Byte)(92)), ((System.Byte)(92)));
			 this.welnetorCheckBox1.Location = new System.Drawing.Point(50, 166);
			 this.welnetorCheckBox1.Name = "welnetorCheckBox1";
			 this.welnetorCheckBox1.Size = new System.Drawing.Size(75, 40);
			 this.welnetorCheckBox1.TabIndex = 9;
			 this.welnetorCheckBox1.Text = "1";
			 // 
			 // welnetorCheckBox2
			 // 
			 this.welnetorCheckBox2.BackColor = System.Drawing.Color.FromArgb( ((System.Byte)(205)), ((System.Byte)(92)), ((System.Byte)(92)));
			 this.welnetorCheckBox2.BoxedSettings = (Welnetor.BoxedBinary)(resources.GetObject("welnetorCheckBox2.BoxedSettings"));
			 this.welnetorCheckBox2.ForeColor = System.Drawing.Color.FromArgb( ((System.Byte)(205)), ((System.Byte)(92)), ((System.Byte)(92)));
			 this.welnetorCheckBox2.Location = new System.Drawing.Point(122, 166);
			 this.welnetorCheckBox2.Name = "welnetorCheckBox2";
			 this.welnetorCheckBox2.Size = new System.Drawing.Size(75, 40);
			 this.welnetorCheckBox2.TabIndex = 10;
			 this.welnetorCheckBox2.Text = "2";
			 // 
			 // welnetorCheckBox3
			 // 
			 this.welnetorCheckBox3.BackColor = System.Drawing.Color.FromArgb( ((System.Byte)(205)), ((System.Byte)(92)), ((System.Byte)(92)));
			 this.welnetorCheckBox3.BoxedSettings = (Welnetor.BoxedBinary)(resources.GetObject("welnetorCheckBox3.BoxedSettings"));
			 this.welnetorCheckBox3.ForeColor = System.Drawing.Color.FromArgb( ((System.Byte)(205)), ((System.Byte)(92)), ((System.Byte)(92)));
			 this.welnetorCheckBox3.Location = new System.Drawing.Point(194, 166);
			 this.welnetorCheckBox3.Name = "welnetorCheckBox3";
			 this.welnetorCheckBox3.Size = new System.Drawing.Size(75, 40);
			 this.welnetorCheckBox3.TabIndex = 11;
			 this.welnetorCheckBox3.Text = "3";
			 // 
			 // welnetorCheckBox4
			 // 
			 this.welnetorCheckBox4.BackColor = System.Drawing.Color.FromArgb( ((System.Byte)(205)), ((System.Byte)(92)), ((System.Byte)(92)));
			 this.welnetorCheckBox4.BoxedSettings = (Welnetor.BoxedBinary)(resources.GetObject("welnetorCheckBox4.BoxedSettings"));
			 this.welnetorCheckBox4.ForeColor = System.Drawing.Color.FromArgb( ((System.Byte)(205)), ((System.Byte)(92)), ((System.Byte)(92)));
			 this.welnetorCheckBox4.Location = new System.Drawing.Point(266, 166);
			 this.welnetorCheckBox4.Name = "welnetorCheckBox4";
			 this.welnetorCheckBox4.Size = new System.Drawing.Size(75, 40);
			 this.welnetorCheckBox4.TabIndex = 12;
			 this.welnetorCheckBox4.Text = "4";
			 // 
			 // welnetorCheckBox5
			 // 
			 this.welnetorCheckBox5.BackColor = System.Drawing.Color.FromArgb( ((System.Byte)(205)), ((System.Byte)(92)), ((System.Byte)(92)));
			 this.welnetorCheckBox5.BoxedSettings = (Welnetor.BoxedBinary)(resources.GetObject("welnetorCheckBox5.BoxedSettings"));
			 this.welnetorCheckBox5.ForeColor = System.Drawing.Color.FromArgb( ((System.Byte)(205)), ((System.Byte)(92)), ((System.Byte)(92)));
			 this.welnetorCheckBox5.Location = new System.Drawing.Point(338, 166);
			 this.welnetorCheckBox5.Name = "welnetorCheckBox5";
			 this.welnetorCheckBox5.Size = new System.Drawing.Size(75, 40);
			 this.welnetorCheckBox5.TabIndex = 13;
			 this.welnetorCheckBox5.Text = "5";
			// 
			// welnetorGroupBox3
			// 
			 this.welnetorGroupBox3.BackColor = System.Drawing.Color.FromArgb( ((System.Byte)(119)), ((System.Byte)(136)), ((System.Byte)(153)));
			 this.welnetorGroupBox3.BoxedSettings = (Welnetor.BoxedBinary)(resources.GetObject("welnetorGroupBox3.BoxedSettings"));
			 this.welnetorGroupBox3.Controls.Add(this.welnetorRadioButton5);
			 this.welnetorGroupBox3.Controls.Add(this.welnetorRadioButton4);
			 this.welnetorGroupBox3.Controls.Add(this.welnetorRadioButton3);
			 this.welnetorGroupBox3.Controls.Add(this.welnetorRadioButton2);
			 this.welnetorGroupBox3.Controls.Add(this.welnetorRadioButton1);
			 this.welnetorGroupBox3.ForeColor = System.Drawing.Color.FromArgb( ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			 this.welnetorGroupBox3.HollowFrame = false;
			 this.welnetorGroupBox3.Location = new System.Drawing.Point(21, 235);
			 this.welnetorGroupBox3.Name = "welnetorGroupBox3";
			 this.welnetorGroupBox3.Size = new System.Drawing.Size(422, 82);
			 this.welnetorGroupBox3.TabIndex = 14;
			 // 
			 // welnetorRadioButton5
			 // 
			 this.welnetorRadioButton5.BackColor = System.Drawing.Color.FromArgb( ((System.Byte)(184)), ((System.Byte)(134)), ((System.Byte)(11)));
			 this.welnetorRadioButton5.BoxedSettings = (Welnetor.BoxedBinary)(resources.GetObject("welnetorRadioButton5.BoxedSettings"));
			 this.welnetorRadioButton5.ForeColor = System.Drawing.Color.FromArgb( ((System.Byte)(184)), ((System.Byte)(134)), ((System.Byte)(11)));
			 this.welnetorRadioButton5.Location = new System.Drawing.Point(320, 22);
			 this.welnetorRadioButton5.Name = "welnetorRadioButton5";
			 this.welnetorRadioButton5.Size = new System.Drawing.Size(75, 40);
			 this.welnetorRadioButton5.TabIndex = 4;
			 this.welnetorRadioButton5.Text = "5";
			 // 
			 // welnetorRadioButton4
			 // 
			 this.welnetorRadioButton4.BackColor = System.Drawing.Color.FromArgb( ((System.Byte)(184)), ((System.Byte)(134)), ((System.Byte)(11)));
			 this.welnetorRadioButton4.BoxedSettings = (Welnetor.BoxedBinary)(resources.GetObject("welnetorRadioButton4.BoxedSettings"));
			 this.welnetorRadioButton4.ForeColor = System.Drawing.Color.FromArgb( ((System.Byte)(184)), ((System.Byte)(134)), ((System.Byte)(11)));
			 this.welnetorRadioButton4.Location = new System.Drawing.Point(248, 22);
			 this.welnetorRadioButton4.Name = "welnetorRadioButton4";
			 this.welnetorRadioButton4.Size = new System.Drawing.Size(75, 40);
			 this.welnetorRadioButton4.TabIndex = 3;
			 this.welnetorRadioButton4.Text = "4";
			 // 
			 // welnetorRadioButton3
			 // 
			 this.welnetorRadioButton3.BackColor = System.Drawing.Color.FromArgb( ((System.Byte)(184)), ((System.Byte)(134)), ((System.Byte)(11)));
			 this.welnetorRadioButton3.BoxedSettings = (Welnetor.BoxedBinary)(resources.GetObject("welnetorRadioButton3.BoxedSettings"));
			 this.welnetorRadioButton3.ForeColor = System.Drawing.Color.FromArgb( ((System.Byte)(184)), ((System.Byte)(134)), ((System.Byte)(11)));
			 this.welnetorRadioButton3.Location = new System.Drawing.Point(176, 22);
			 this.welnetorRadioButton3.Name = "welnetorRadioButton3";
			 this.welnetorRadioButton3.Size = new System.Drawing.Size(75, 40);
			 this.welnetorRadioButton3.TabIndex = 2;
			 this.welnetorRadioButton3.Text = "3";
			 // 
			 // welnetorRadioButton2
			 // 
			 this.welnetorRadioButton2.BackColor = System.Drawing.Color.FromArgb( ((System.Byte)(184)), ((System.Byte)(134)), ((System.Byte)(11)));
			 this.welnetorRadioButton2.BoxedSettings = (Welnetor.BoxedBinary)(resources.GetObject("welnetorRadioButton2.BoxedSettings"));
			 this.welnetorRadioButton2.ForeColor = System.Drawing.Color.FromArgb( ((System.Byte)(184)), ((System.Byte)(134)), ((System.Byte)(11)));
			 this.welnetorRadioButton2.Location = new System.Drawing.Point(104, 22);
			 this.welnetorRadioButton2.Name = "welnetorRadioButton2";
			 this.welnetorRadioButton2.Size = new System.Drawing.Size(75, 40);
			 this.welnetorRadioButton2.TabIndex = 1;
			 this.welnetorRadioButton2.Text = "2";
			 // 
			 // welnetorRadioButton1
			 // 
			 this.welnetorRadioButton1.BackColor = System.Drawing.Color.FromArgb( ((System.Byte)(184)), ((System.Byte)(134)), ((System.Byte)(11)));
			 this.welnetorRadioButton1.BoxedSettings = (Welnetor.BoxedBinary)(resources.GetObject("welnetorRadioButton1.BoxedSettings"));
			 this.welnetorRadioButton1.ForeColor = System.Drawing.Color.FromArgb( ((System.Byte)(184)), ((System.Byte)(134)), ((System.Byte)(11)));
			 this.welnetorRadioButton1.Location = new System.Drawing.Point(32, 22);
			 this.welnetorRadioButton1.Name = "welnetorRadioButton1";
			 this.welnetorRadioButton1.Size = new System.Drawing.Size(75, 40);
			 this.welnetorRadioButton1.TabIndex = 0;
			 this.welnetorRadioButton1.Text = "1";
			// 
			// welnetorGroupBox4
			// 
			 this.welnetorGroupBox4.BackColor = System.Drawing.Color.FromArgb( ((System.Byte)(119)), ((System.Byte)(136)), ((System.Byte)(153)));
			 this.welnetorGroupBox4.BoxedSettings = (Welnetor.BoxedBinary)(resources.GetObject("welnetorGroupBox4.BoxedSettings"));
			 this.welnetorGroupBox4.Controls.Add(this.welnetorRadioButton6);
			 this.welnetorGroupBox4.Controls.Add(this.welnetorRadioButton7);
			 this.welnetorGroupBox4.Controls.Add(this.welnetorRadioButton8);
			 this.welnetorGroupBox4.Controls.Add(this.welnetorRadioButton9);
			 this.welnetorGroupBox4.Controls.Add(this.welnetorRadioButton10);
			 this.welnetorGroupBox4.ForeColor = System.Drawing.Color.FromArgb( ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			 this.welnetorGroupBox4.HollowFrame = false;
			 this.welnetorGroupBox4.Location = new System.Drawing.Point(21, 324);
			 this.welnetorGroupBox4.Name = "welnetorGroupBox4";
			 this.welnetorGroupBox4.Size = new System.Drawing.Size(422, 82);
			 this.welnetorGroupBox4.TabIndex = 15;
			 // 
			 // welnetorRadioButton6
			 // 
			 this.welnetorRadioButton6.BackColor = System.Drawing.Color.FromArgb( ((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(0)));
			 this.welnetorRadioButton6.BoxedSettings = (Welnetor.BoxedBinary)(resources.GetObject("welnetorRadioButton6.BoxedSettings"));
			 this.welnetorRadioButton6.ForeColor = System.Drawing.Color.FromArgb( ((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(0)));
			 this.welnetorRadioButton6.Location = new System.Drawing.Point(315, 22);
			 this.welnetorRadioButton6.Name = "welnetorRadioButton6";
			 this.welnetorRadioButton6.Size = new System.Drawing.Size(75, 40);
			 this.welnetorRadioButton6.TabIndex = 4;
			 this.welnetorRadioButton6.Text = "5";
			 // 
			 // welnetorRadioButton7
			 // 
			 this.welnetorRadioButton7.BackColor = System.Drawing.Color.FromArgb( ((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(0)));
			 this.welnetorRadioButton7.BoxedSettings = (Welnetor.BoxedBinary)(resources.GetObject("welnetorRadioButton7.BoxedSettings"));
			 this.welnetorRadioButton7.ForeColor = System.Drawing.Color.FromArgb( ((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(0)));
			 this.welnetorRadioButton7.Location = new System.Drawing.Point(245, 22);
			 this.welnetorRadioButton7.Name = "welnetorRadioButton7";
			 this.welnetorRadioButton7.Size = new System.Drawing.Size(75, 40);
			 this.welnetorRadioButton7.TabIndex = 3;
			 this.welnetorRadioButton7.Text = "4";
			 // 
			 // welnetorRadioButton8
			 // 
			 this.welnetorRadioButton8.BackColor = System.Drawing.Color.FromArgb( ((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(0)));
			 this.welnetorRadioButton8.BoxedSettings = (Welnetor.BoxedBinary)(resources.GetObject("welnetorRadioButton8.BoxedSettings"));
			 this.welnetorRadioButton8.ForeColor = System.Drawing.Color.FromArgb( ((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(0)));
			 this.welnetorRadioButton8.Location = new System.Drawing.Point(175, 22);
			 this.welnetorRadioButton8.Name = "welnetorRadioButton8";
			 this.welnetorRadioButton8.Size = new System.Drawing.Size(75, 40);
			 this.welnetorRadioButton8.TabIndex = 2;
			 this.welnetorRadioButton8.Text = "3";
			 // 
			 // welnetorRadioButton9
			 // 
			 this.welnetorRadioButton9.BackColor = System.Drawing.Color.FromArgb( ((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(0)));
			 this.welnetorRadioButton9.BoxedSettings = (Welnetor.BoxedBinary)(resources.GetObject("welnetorRadioButton9.BoxedSettings"));
			 this.welnetorRadioButton9.ForeColor = System.Drawing.Color.FromArgb( ((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(0)));
			 this.welnetorRadioButton9.Location = new System.Drawing.Point(105, 22);
			 this.welnetorRadioButton9.Name = "welnetorRadioButton9";
			 this.welnetorRadioButton9.Size = new System.Drawing.Size(75, 40);
			 this.welnetorRadioButton9.TabIndex = 1;
			 this.welnetorRadioButton9.Text = "2";
			 // 
			 // welnetorRadioButton10
			 // 
			 this.welnetorRadioButton10.BackColor = System.Drawing.Color.FromArgb( ((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(0)));
			 this.welnetorRadioButton10.BoxedSettings = (Welnetor.BoxedBinary)(resources.GetObject("welnetorRadioButton10.BoxedSettings"));
			 this.welnetorRadioButton10.ForeColor = System.Drawing.Color.FromArgb( ((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(0)));
			 this.welnetorRadioButton10.Location = new System.Drawing.Point(32, 22);
			 this.welnetorRadioButton10.Name = "welnetorRadioButton10";
			 this.welnetorRadioButton10.Size = new System.Drawing.Size(75, 40);
			 this.welnetorRadioButton10.TabIndex = 0;
			 this.welnetorRadioButton10.Text = "1";
			// 
			// welnetorPushButton6
			// 
			 this.welnetorPushButton6.BackColor = System.Drawing.Color.FromArgb( ((System.Byte)(119)), ((System.Byte)(136)), ((System.Byte)(153)));
			 this.welnetorPushButton6.BoxedSettings = (Welnetor.BoxedBinary)(resources.GetObject("welnetorPushButton6.BoxedSettings"));
			 this.welnetorPushButton6.ForeColor = System.Drawing.Color.FromArgb( ((System.Byte)(155)), ((System.Byte)(168)), ((System.Byte)(181)));
			 this.welnetorPushButton6.Location = new System.Drawing.Point(178, 422);
			 this.welnetorPushButton6.Name = "welnetorPushButton6";
			 this.welnetorPushButton6.Size = new System.Drawing.Size(117, 50);
			 this.welnetorPushButton6.TabIndex = 16;
			 this.welnetorPushButton6.Text = "Next >";
			 this.welnetorPushButton6.Click += new System.EventHandler(this.welnetorPushButton6_Click);
			// 
			// FormStyles
			// 
			 this.AutoScale = false;
			 this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.LightSlateGray;
			 this.ClientSize = new System.Drawing.Size(473, 480);
			 this.ControlBox = false;
			 this.Controls.Add(this.welnetorPushButton6);
			 this.Controls.Add(this.welnetorGroupBox3);
			 this.Controls.Add(this.welnetorCheckBox5);
			 this.Controls.Add(this.welnetorCheckBox4);
			 this.Controls.Add(this.welnetorCheckBox3);
			 this.Controls.Add(this.welnetorCheckBox2);
			 this.Controls.Add(this.welnetorCheckBox1);
			 this.Controls.Add(this.welnetorGroupBox2);
			 this.Controls.Add(this.welnetorPushButton5);
			 this.Controls.Add(this.welnetorPushButton4);
			 this.Controls.Add(this.welnetorPushButton3);
			 this.Controls.Add(this.welnetorPushButton2);
			 this.Controls.Add(this.welnetorPushButton1);
			 this.Controls.Add(this.welnetorGroupBox1);
			 this.Controls.Add(this.label1);
			 this.Controls.Add(this.welnetorGroupBox4);
			 this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			 this.Name = "FormStyles";
			 this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			 this.Text = "3D buttons styles";
			 this.welnetorGroupBox3.ResumeLayout(false);
			 this.welnetorGroupBox4.ResumeLayout(false);
			 this.ResumeLayout(false);
		}
		#endregion

		private void welnetorPushButton6_Click(object sender, System.EventArgs e)
		{
			// Closing here is needed because ControlBox is false, so the title bar has no close
			// button.
			this.Close();
		}

	}
}
