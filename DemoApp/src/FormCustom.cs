/*
 * Shows a picture with fifteen shaped country buttons placed over it, and lets three checkboxes
 * switch each kind of mouse sound on those buttons. InitializeComponent creates, styles and
 * positions every control, loading each one's BoxedSettings from the form's resources. The Load
 * handler then checks the first box and sets the Over, Down and Out sounds on buttons 2 to 16
 * through EnableSounds. After that, each checkbox handler sends its own sound kind and checked
 * state to EnableSounds, and the Next button closes the form.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace DemoApp
{
	/// <summary>
	/// Custom shaped buttons that play sounds on mouse actions.
	/// </summary>
	public class FormCustom : System.Windows.Forms.Form
	{
		/// <summary>
		/// Title button at the top left; it has no Click handler and EnableSounds does not reach
		/// it.
		/// </summary>
		private Welnetor.WelnetorPushButton welnetorPushButton1;
		/// <summary>
		/// Next button, wired to a Click handler that closes the form.
		/// </summary>
		private Welnetor.WelnetorPushButton welnetorPushButton17;
		private Welnetor.WelnetorLabel welnetorLabel1;
		/// <summary>
		/// Holds the three sound checkboxes, so their locations are relative to this box rather
		/// than to the form.
		/// </summary>
		private Welnetor.WelnetorGroupBox welnetorGroupBox1;
		private Welnetor.WelnetorCheckBox welnetorCheckBox1;
		private Welnetor.WelnetorCheckBox welnetorCheckBox2;
		private Welnetor.WelnetorCheckBox welnetorCheckBox3;
		/// <summary>
		/// Buttons 2 to 16 share one dark back colour and sit within the picture's area; they are
		/// the set that EnableSounds changes.
		/// </summary>
		private Welnetor.WelnetorPushButton welnetorPushButton15;
		private Welnetor.WelnetorPushButton welnetorPushButton14;
		private Welnetor.WelnetorPushButton welnetorPushButton13;
		private Welnetor.WelnetorPushButton welnetorPushButton12;
		private Welnetor.WelnetorPushButton welnetorPushButton11;
		private Welnetor.WelnetorPushButton welnetorPushButton10;
		private Welnetor.WelnetorPushButton welnetorPushButton9;
		private Welnetor.WelnetorPushButton welnetorPushButton8;
		private Welnetor.WelnetorPushButton welnetorPushButton7;
		private Welnetor.WelnetorPushButton welnetorPushButton6;
		private Welnetor.WelnetorPushButton welnetorPushButton5;
		private Welnetor.WelnetorPushButton welnetorPushButton4;
		private Welnetor.WelnetorPushButton welnetorPushButton3;
		private Welnetor.WelnetorPushButton welnetorPushButton2;
		private Welnetor.WelnetorPushButton welnetorPushButton16;
		/// <summary>
		/// Added to the form's controls last, so it lies at the back and the country buttons that
		/// overlap it are drawn and clicked on top.
		/// </summary>
		private System.Windows.Forms.PictureBox pictureBox1;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public FormCustom()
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
			// Owned components are released only on explicit disposal, not from the finalizer.
			if( disposing )
			{
				// InitializeComponent never creates this container, so without the check,
				// disposing the form would throw here.
				if(components != null)
				{
					components.Dispose();
				}
			}
			// Runs on both paths so the base Form still releases its own handle and child
			// controls.
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FormCustom));
			this.welnetorPushButton1 = new Welnetor.WelnetorPushButton();
			this.welnetorPushButton17 = new Welnetor.WelnetorPushButton();
			this.welnetorLabel1 = new Welnetor.WelnetorLabel();
			this.welnetorGroupBox1 = new Welnetor.WelnetorGroupBox();
			this.welnetorCheckBox3 = new Welnetor.WelnetorCheckBox();
			this.welnetorCheckBox2 = new Welnetor.WelnetorCheckBox();
			this.welnetorCheckBox1 = new Welnetor.WelnetorCheckBox();
			this.welnetorPushButton15 = new Welnetor.WelnetorPushButton();
			this.welnetorPushButton14 = new Welnetor.WelnetorPushButton();
			this.welnetorPushButton13 = new Welnetor.WelnetorPushButton();
			this.welnetorPushButton12 = new Welnetor.WelnetorPushButton();
			this.welnetorPushButton11 = new Welnetor.WelnetorPushButton();
			this.welnetorPushButton10 = new Welnetor.WelnetorPushButton();
			this.welnetorPushButton9 = new Welnetor.WelnetorPushButton();
			this.welnetorPushButton8 = new Welnetor.WelnetorPushButton();
			this.welnetorPushButton7 = new Welnetor.WelnetorPushButton();
			this.welnetorPushButton6 = new Welnetor.WelnetorPushButton();
			this.welnetorPushButton5 = new Welnetor.WelnetorPushButton();
			this.welnetorPushButton4 = new Welnetor.WelnetorPushButton();
			this.welnetorPushButton3 = new Welnetor.WelnetorPushButton();
			this.welnetorPushButton2 = new Welnetor.WelnetorPushButton();
			this.welnetorPushButton16 = new Welnetor.WelnetorPushButton();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.welnetorGroupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// welnetorPushButton1
			// 
			this.welnetorPushButton1.BackColor = System.Drawing.Color.LightSteelBlue;
			this.welnetorPushButton1.BackColorContainer = System.Drawing.Color.Empty;
			this.welnetorPushButton1.BoxedSettings = ((Welnetor.BoxedBinary)(resources.GetObject("welnetorPushButton1.BoxedSettings")));
			this.welnetorPushButton1.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(78)), ((byte)(152)));
			this.welnetorPushButton1.Image = null;
			this.welnetorPushButton1.ImageIndex = 0;
			this.welnetorPushButton1.Location = new System.Drawing.Point(6, 3);
			this.welnetorPushButton1.Name = "welnetorPushButton1";
			this.welnetorPushButton1.Size = new System.Drawing.Size(266, 81);
			this.welnetorPushButton1.TabIndex = 1;
			this.welnetorPushButton1.Text = "The European Community\r\nin 1998";
			// 
			// welnetorPushButton17
			// 
			this.welnetorPushButton17.BackColor = System.Drawing.Color.LightSteelBlue;
			this.welnetorPushButton17.BackColorContainer = System.Drawing.Color.Empty;
			this.welnetorPushButton17.BoxedSettings = ((Welnetor.BoxedBinary)(resources.GetObject("welnetorPushButton17.BoxedSettings")));
			this.welnetorPushButton17.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(64)), ((byte)(128)));
			this.welnetorPushButton17.Image = null;
			this.welnetorPushButton17.ImageIndex = 0;
			this.welnetorPushButton17.Location = new System.Drawing.Point(346, 309);
			this.welnetorPushButton17.Name = "welnetorPushButton17";
			this.welnetorPushButton17.Size = new System.Drawing.Size(134, 92);
			this.welnetorPushButton17.TabIndex = 2;
			this.welnetorPushButton17.Text = "Next >";
			this.welnetorPushButton17.Click += new System.EventHandler(this.welnetorPushButton17_Click);
			// 
			// welnetorLabel1
			// 
			this.welnetorLabel1.BackColor = System.Drawing.Color.LightSteelBlue;
			this.welnetorLabel1.BackColorContainer = System.Drawing.Color.Empty;
			this.welnetorLabel1.BoxedSettings = ((Welnetor.BoxedBinary)(resources.GetObject("welnetorLabel1.BoxedSettings")));
			this.welnetorLabel1.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(78)), ((byte)(152)));
			this.welnetorLabel1.Image = null;
			this.welnetorLabel1.ImageIndex = 0;
			this.welnetorLabel1.Location = new System.Drawing.Point(291, 3);
			this.welnetorLabel1.Name = "welnetorLabel1";
			this.welnetorLabel1.Size = new System.Drawing.Size(244, 132);
			this.welnetorLabel1.TabIndex = 3;
			this.welnetorLabel1.Text = "How to hear sounds\r\nwith the mouse:\r\n\r\n\"Hello\": enter a country areaa\r\n\"Language\"" +
				": click a country\r\n\"Good bye\": leave a coutry area";
			this.welnetorLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// welnetorGroupBox1
			// 
			this.welnetorGroupBox1.BackColor = System.Drawing.Color.FromArgb(((byte)(176)), ((byte)(196)), ((byte)(222)));
			this.welnetorGroupBox1.BackColorContainer = System.Drawing.Color.Empty;
			this.welnetorGroupBox1.BoxedSettings = ((Welnetor.BoxedBinary)(resources.GetObject("welnetorGroupBox1.BoxedSettings")));
			this.welnetorGroupBox1.Controls.Add(this.welnetorCheckBox3);
			this.welnetorGroupBox1.Controls.Add(this.welnetorCheckBox2);
			this.welnetorGroupBox1.Controls.Add(this.welnetorCheckBox1);
			this.welnetorGroupBox1.ForeColor = System.Drawing.Color.FromArgb(((byte)(255)), ((byte)(128)), ((byte)(0)));
			this.welnetorGroupBox1.HollowFrame = false;
			this.welnetorGroupBox1.Location = new System.Drawing.Point(330, 144);
			this.welnetorGroupBox1.Name = "welnetorGroupBox1";
			this.welnetorGroupBox1.Size = new System.Drawing.Size(165, 159);
			this.welnetorGroupBox1.TabIndex = 4;
			// 
			// welnetorCheckBox3
			// 
			this.welnetorCheckBox3.BackColor = System.Drawing.Color.LightSteelBlue;
			this.welnetorCheckBox3.BackColorContainer = System.Drawing.Color.Empty;
			this.welnetorCheckBox3.BoxedSettings = ((Welnetor.BoxedBinary)(resources.GetObject("welnetorCheckBox3.BoxedSettings")));
			this.welnetorCheckBox3.ForeColor = System.Drawing.Color.FromArgb(((byte)(95)), ((byte)(158)), ((byte)(160)));
			this.welnetorCheckBox3.Image = null;
			this.welnetorCheckBox3.ImageIndex = 0;
			this.welnetorCheckBox3.Location = new System.Drawing.Point(30, 106);
			this.welnetorCheckBox3.Name = "welnetorCheckBox3";
			this.welnetorCheckBox3.Size = new System.Drawing.Size(105, 35);
			this.welnetorCheckBox3.TabIndex = 2;
			this.welnetorCheckBox3.Text = "Good bye";
			this.welnetorCheckBox3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.welnetorCheckBox3.CheckedChanged += new System.EventHandler(this.welnetorCheckBox3_CheckedChanged);
			// 
			// welnetorCheckBox2
			// 
			this.welnetorCheckBox2.BackColor = System.Drawing.Color.LightSteelBlue;
			this.welnetorCheckBox2.BackColorContainer = System.Drawing.Color.Empty;
			this.welnetorCheckBox2.BoxedSettings = ((Welnetor.BoxedBinary)(resources.GetObject("welnetorCheckBox2.BoxedSettings")));
			this.welnetorCheckBox2.ForeColor = System.Drawing.Color.FromArgb(((byte)(95)), ((byte)(158)), ((byte)(160)));
			this.welnetorCheckBox2.Image = null;
			this.welnetorCheckBox2.ImageIndex = 0;
			this.welnetorCheckBox2.Location = new System.Drawing.Point(30, 66);
			this.welnetorCheckBox2.Name = "welnetorCheckBox2";
			this.welnetorCheckBox2.Size = new System.Drawing.Size(105, 35);
			this.welnetorCheckBox2.TabIndex = 1;
			this.welnetorCheckBox2.Text = "Language";
			this.welnetorCheckBox2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.welnetorCheckBox2.CheckedChanged += new System.EventHandler(this.welnetorCheckBox2_CheckedChanged);
			// 
			// welnetorCheckBox1
			// 
			this.welnetorCheckBox1.BackColor = System.Drawing.Color.LightSteelBlue;
			this.welnetorCheckBox1.BackColorContainer = System.Drawing.Color.Empty;
			this.welnetorCheckBox1.BoxedSettings = ((Welnetor.BoxedBinary)(resources.GetObject("welnetorCheckBox1.BoxedSettings")));
			this.welnetorCheckBox1.ForeColor = System.Drawing.Color.FromArgb(((byte)(95)), ((byte)(158)), ((byte)(160)));
			this.welnetorCheckBox1.Image = null;
			this.welnetorCheckBox1.ImageIndex = 0;
			this.welnetorCheckBox1.Location = new System.Drawing.Point(30, 26);
			this.welnetorCheckBox1.Name = "welnetorCheckBox1";
			this.welnetorCheckBox1.Size = new System.Drawing.Size(105, 35);
			this.welnetorCheckBox1.TabIndex = 0;
			this.welnetorCheckBox1.Text = "Hello";
			this.welnetorCheckBox1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.welnetorCheckBox1.CheckedChanged += new System.EventHandler(this.welnetorCheckBox1_CheckedChanged);
			// 
			// welnetorPushButton15
			// 
			this.welnetorPushButton15.BackColor = System.Drawing.Color.FromArgb(((byte)(31)), ((byte)(79)), ((byte)(95)));
			this.welnetorPushButton15.BackColorContainer = System.Drawing.Color.Empty;
			this.welnetorPushButton15.BoxedSettings = ((Welnetor.BoxedBinary)(resources.GetObject("welnetorPushButton15.BoxedSettings")));
			this.welnetorPushButton15.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(0)));
			this.welnetorPushButton15.Image = null;
			this.welnetorPushButton15.ImageIndex = 0;
			this.welnetorPushButton15.Location = new System.Drawing.Point(188, 88);
			this.welnetorPushButton15.Name = "welnetorPushButton15";
			this.welnetorPushButton15.Size = new System.Drawing.Size(43, 90);
			this.welnetorPushButton15.TabIndex = 28;
			// 
			// welnetorPushButton14
			// 
			this.welnetorPushButton14.BackColor = System.Drawing.Color.FromArgb(((byte)(31)), ((byte)(79)), ((byte)(95)));
			this.welnetorPushButton14.BackColorContainer = System.Drawing.Color.Empty;
			this.welnetorPushButton14.BoxedSettings = ((Welnetor.BoxedBinary)(resources.GetObject("welnetorPushButton14.BoxedSettings")));
			this.welnetorPushButton14.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(0)));
			this.welnetorPushButton14.Image = null;
			this.welnetorPushButton14.ImageIndex = 0;
			this.welnetorPushButton14.Location = new System.Drawing.Point(116, 190);
			this.welnetorPushButton14.Name = "welnetorPushButton14";
			this.welnetorPushButton14.Size = new System.Drawing.Size(28, 38);
			this.welnetorPushButton14.TabIndex = 27;
			// 
			// welnetorPushButton13
			// 
			this.welnetorPushButton13.BackColor = System.Drawing.Color.FromArgb(((byte)(31)), ((byte)(79)), ((byte)(95)));
			this.welnetorPushButton13.BackColorContainer = System.Drawing.Color.Empty;
			this.welnetorPushButton13.BoxedSettings = ((Welnetor.BoxedBinary)(resources.GetObject("welnetorPushButton13.BoxedSettings")));
			this.welnetorPushButton13.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(0)));
			this.welnetorPushButton13.Image = null;
			this.welnetorPushButton13.ImageIndex = 0;
			this.welnetorPushButton13.Location = new System.Drawing.Point(108, 268);
			this.welnetorPushButton13.Name = "welnetorPushButton13";
			this.welnetorPushButton13.Size = new System.Drawing.Size(6, 7);
			this.welnetorPushButton13.TabIndex = 26;
			// 
			// welnetorPushButton12
			// 
			this.welnetorPushButton12.BackColor = System.Drawing.Color.FromArgb(((byte)(31)), ((byte)(79)), ((byte)(95)));
			this.welnetorPushButton12.BackColorContainer = System.Drawing.Color.Empty;
			this.welnetorPushButton12.BoxedSettings = ((Welnetor.BoxedBinary)(resources.GetObject("welnetorPushButton12.BoxedSettings")));
			this.welnetorPushButton12.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(0)));
			this.welnetorPushButton12.Image = null;
			this.welnetorPushButton12.ImageIndex = 0;
			this.welnetorPushButton12.Location = new System.Drawing.Point(91, 257);
			this.welnetorPushButton12.Name = "welnetorPushButton12";
			this.welnetorPushButton12.Size = new System.Drawing.Size(20, 16);
			this.welnetorPushButton12.TabIndex = 25;
			// 
			// welnetorPushButton11
			// 
			this.welnetorPushButton11.BackColor = System.Drawing.Color.FromArgb(((byte)(31)), ((byte)(79)), ((byte)(95)));
			this.welnetorPushButton11.BackColorContainer = System.Drawing.Color.Empty;
			this.welnetorPushButton11.BoxedSettings = ((Welnetor.BoxedBinary)(resources.GetObject("welnetorPushButton11.BoxedSettings")));
			this.welnetorPushButton11.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(0)));
			this.welnetorPushButton11.Image = null;
			this.welnetorPushButton11.ImageIndex = 0;
			this.welnetorPushButton11.Location = new System.Drawing.Point(94, 237);
			this.welnetorPushButton11.Name = "welnetorPushButton11";
			this.welnetorPushButton11.Size = new System.Drawing.Size(22, 27);
			this.welnetorPushButton11.TabIndex = 24;
			// 
			// welnetorPushButton10
			// 
			this.welnetorPushButton10.BackColor = System.Drawing.Color.FromArgb(((byte)(31)), ((byte)(79)), ((byte)(95)));
			this.welnetorPushButton10.BackColorContainer = System.Drawing.Color.Empty;
			this.welnetorPushButton10.BoxedSettings = ((Welnetor.BoxedBinary)(resources.GetObject("welnetorPushButton10.BoxedSettings")));
			this.welnetorPushButton10.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(0)));
			this.welnetorPushButton10.Image = null;
			this.welnetorPushButton10.ImageIndex = 0;
			this.welnetorPushButton10.Location = new System.Drawing.Point(110, 224);
			this.welnetorPushButton10.Name = "welnetorPushButton10";
			this.welnetorPushButton10.Size = new System.Drawing.Size(48, 67);
			this.welnetorPushButton10.TabIndex = 23;
			// 
			// welnetorPushButton9
			// 
			this.welnetorPushButton9.BackColor = System.Drawing.Color.FromArgb(((byte)(31)), ((byte)(79)), ((byte)(95)));
			this.welnetorPushButton9.BackColorContainer = System.Drawing.Color.Empty;
			this.welnetorPushButton9.BoxedSettings = ((Welnetor.BoxedBinary)(resources.GetObject("welnetorPushButton9.BoxedSettings")));
			this.welnetorPushButton9.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(0)));
			this.welnetorPushButton9.Image = null;
			this.welnetorPushButton9.ImageIndex = 0;
			this.welnetorPushButton9.Location = new System.Drawing.Point(132, 270);
			this.welnetorPushButton9.Name = "welnetorPushButton9";
			this.welnetorPushButton9.Size = new System.Drawing.Size(43, 24);
			this.welnetorPushButton9.TabIndex = 22;
			// 
			// welnetorPushButton8
			// 
			this.welnetorPushButton8.BackColor = System.Drawing.Color.FromArgb(((byte)(31)), ((byte)(79)), ((byte)(95)));
			this.welnetorPushButton8.BackColorContainer = System.Drawing.Color.Empty;
			this.welnetorPushButton8.BoxedSettings = ((Welnetor.BoxedBinary)(resources.GetObject("welnetorPushButton8.BoxedSettings")));
			this.welnetorPushButton8.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(0)));
			this.welnetorPushButton8.Image = null;
			this.welnetorPushButton8.ImageIndex = 0;
			this.welnetorPushButton8.Location = new System.Drawing.Point(210, 316);
			this.welnetorPushButton8.Name = "welnetorPushButton8";
			this.welnetorPushButton8.Size = new System.Drawing.Size(56, 77);
			this.welnetorPushButton8.TabIndex = 21;
			// 
			// welnetorPushButton7
			// 
			this.welnetorPushButton7.BackColor = System.Drawing.Color.FromArgb(((byte)(31)), ((byte)(79)), ((byte)(95)));
			this.welnetorPushButton7.BackColorContainer = System.Drawing.Color.Empty;
			this.welnetorPushButton7.BoxedSettings = ((Welnetor.BoxedBinary)(resources.GetObject("welnetorPushButton7.BoxedSettings")));
			this.welnetorPushButton7.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(0)));
			this.welnetorPushButton7.Image = null;
			this.welnetorPushButton7.ImageIndex = 0;
			this.welnetorPushButton7.Location = new System.Drawing.Point(30, 216);
			this.welnetorPushButton7.Name = "welnetorPushButton7";
			this.welnetorPushButton7.Size = new System.Drawing.Size(20, 37);
			this.welnetorPushButton7.TabIndex = 20;
			// 
			// welnetorPushButton6
			// 
			this.welnetorPushButton6.BackColor = System.Drawing.Color.FromArgb(((byte)(31)), ((byte)(79)), ((byte)(95)));
			this.welnetorPushButton6.BackColorContainer = System.Drawing.Color.Empty;
			this.welnetorPushButton6.BoxedSettings = ((Welnetor.BoxedBinary)(resources.GetObject("welnetorPushButton6.BoxedSettings")));
			this.welnetorPushButton6.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(0)));
			this.welnetorPushButton6.Image = null;
			this.welnetorPushButton6.ImageIndex = 0;
			this.welnetorPushButton6.Location = new System.Drawing.Point(38, 190);
			this.welnetorPushButton6.Name = "welnetorPushButton6";
			this.welnetorPushButton6.Size = new System.Drawing.Size(54, 75);
			this.welnetorPushButton6.TabIndex = 18;
			// 
			// welnetorPushButton5
			// 
			this.welnetorPushButton5.BackColor = System.Drawing.Color.FromArgb(((byte)(31)), ((byte)(79)), ((byte)(95)));
			this.welnetorPushButton5.BackColorContainer = System.Drawing.Color.Empty;
			this.welnetorPushButton5.BoxedSettings = ((Welnetor.BoxedBinary)(resources.GetObject("welnetorPushButton5.BoxedSettings")));
			this.welnetorPushButton5.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(0)));
			this.welnetorPushButton5.Image = null;
			this.welnetorPushButton5.ImageIndex = 0;
			this.welnetorPushButton5.Location = new System.Drawing.Point(55, 259);
			this.welnetorPushButton5.Name = "welnetorPushButton5";
			this.welnetorPushButton5.Size = new System.Drawing.Size(84, 87);
			this.welnetorPushButton5.TabIndex = 17;
			// 
			// welnetorPushButton4
			// 
			this.welnetorPushButton4.BackColor = System.Drawing.Color.FromArgb(((byte)(31)), ((byte)(79)), ((byte)(95)));
			this.welnetorPushButton4.BackColorContainer = System.Drawing.Color.Empty;
			this.welnetorPushButton4.BoxedSettings = ((Welnetor.BoxedBinary)(resources.GetObject("welnetorPushButton4.BoxedSettings")));
			this.welnetorPushButton4.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(0)));
			this.welnetorPushButton4.Image = null;
			this.welnetorPushButton4.ImageIndex = 0;
			this.welnetorPushButton4.Location = new System.Drawing.Point(18, 338);
			this.welnetorPushButton4.Name = "welnetorPushButton4";
			this.welnetorPushButton4.Size = new System.Drawing.Size(26, 45);
			this.welnetorPushButton4.TabIndex = 16;
			// 
			// welnetorPushButton3
			// 
			this.welnetorPushButton3.BackColor = System.Drawing.Color.FromArgb(((byte)(31)), ((byte)(79)), ((byte)(95)));
			this.welnetorPushButton3.BackColorContainer = System.Drawing.Color.Empty;
			this.welnetorPushButton3.BoxedSettings = ((Welnetor.BoxedBinary)(resources.GetObject("welnetorPushButton3.BoxedSettings")));
			this.welnetorPushButton3.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(0)));
			this.welnetorPushButton3.Image = null;
			this.welnetorPushButton3.ImageIndex = 0;
			this.welnetorPushButton3.Location = new System.Drawing.Point(23, 324);
			this.welnetorPushButton3.Name = "welnetorPushButton3";
			this.welnetorPushButton3.Size = new System.Drawing.Size(80, 67);
			this.welnetorPushButton3.TabIndex = 15;
			// 
			// welnetorPushButton2
			// 
			this.welnetorPushButton2.BackColor = System.Drawing.Color.FromArgb(((byte)(31)), ((byte)(79)), ((byte)(95)));
			this.welnetorPushButton2.BackColorContainer = System.Drawing.Color.Empty;
			this.welnetorPushButton2.BoxedSettings = ((Welnetor.BoxedBinary)(resources.GetObject("welnetorPushButton2.BoxedSettings")));
			this.welnetorPushButton2.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(0)));
			this.welnetorPushButton2.Image = null;
			this.welnetorPushButton2.ImageIndex = 0;
			this.welnetorPushButton2.Location = new System.Drawing.Point(118, 291);
			this.welnetorPushButton2.Name = "welnetorPushButton2";
			this.welnetorPushButton2.Size = new System.Drawing.Size(77, 95);
			this.welnetorPushButton2.TabIndex = 14;
			// 
			// welnetorPushButton16
			// 
			this.welnetorPushButton16.BackColor = System.Drawing.Color.FromArgb(((byte)(31)), ((byte)(79)), ((byte)(95)));
			this.welnetorPushButton16.BackColorContainer = System.Drawing.Color.Empty;
			this.welnetorPushButton16.BoxedSettings = ((Welnetor.BoxedBinary)(resources.GetObject("welnetorPushButton16.BoxedSettings")));
			this.welnetorPushButton16.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(0)));
			this.welnetorPushButton16.Image = null;
			this.welnetorPushButton16.ImageIndex = 0;
			this.welnetorPushButton16.Location = new System.Drawing.Point(142, 96);
			this.welnetorPushButton16.Name = "welnetorPushButton16";
			this.welnetorPushButton16.Size = new System.Drawing.Size(60, 123);
			this.welnetorPushButton16.TabIndex = 29;
			// 
			// pictureBox1
			// 
			this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(6, 88);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(263, 312);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox1.TabIndex = 30;
			this.pictureBox1.TabStop = false;
			// 
			// FormCustom
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.LightSteelBlue;
			this.ClientSize = new System.Drawing.Size(564, 410);
			this.ControlBox = false;
			this.Controls.Add(this.welnetorPushButton16);
			this.Controls.Add(this.welnetorPushButton15);
			this.Controls.Add(this.welnetorPushButton14);
			this.Controls.Add(this.welnetorPushButton13);
			this.Controls.Add(this.welnetorPushButton12);
			this.Controls.Add(this.welnetorPushButton11);
			this.Controls.Add(this.welnetorPushButton10);
			this.Controls.Add(this.welnetorPushButton9);
			this.Controls.Add(this.welnetorPushButton8);
			this.Controls.Add(this.welnetorPushButton7);
			this.Controls.Add(this.welnetorPushButton6);
			this.Controls.Add(this.welnetorPushButton5);
			this.Controls.Add(this.welnetorPushButton4);
			this.Controls.Add(this.welnetorPushButton3);
			this.Controls.Add(this.welnetorPushButton2);
			this.Controls.Add(this.welnetorGroupBox1);
			this.Controls.Add(this.welnetorLabel1);
			this.Controls.Add(this.welnetorPushButton17);
			this.Controls.Add(this.welnetorPushButton1);
			this.Controls.Add(this.pictureBox1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.Name = "FormCustom";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Custom shaped buttons with sounds and cursors";
			this.Load += new System.EventHandler(this.FormCustom_Load);
			this.welnetorGroupBox1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion


		/// <summary>
		/// Applies one sound kind to the country buttons 2 to 16 only; the title button 1 and the
		/// Next button 17 keep their own settings. A new country button must be added here or it
		/// will ignore the checkboxes.
		/// </summary>
		private void EnableSounds( Welnetor.Sounds nSound, bool bEnable )
		{
			// enable the sounds on the control buttons
			this.welnetorPushButton2.EnableSound(nSound, bEnable);
			this.welnetorPushButton3.EnableSound(nSound, bEnable);
			this.welnetorPushButton4.EnableSound(nSound, bEnable);
			this.welnetorPushButton5.EnableSound(nSound, bEnable);
			this.welnetorPushButton6.EnableSound(nSound, bEnable);
			this.welnetorPushButton7.EnableSound(nSound, bEnable);
			this.welnetorPushButton8.EnableSound(nSound, bEnable);
			this.welnetorPushButton9.EnableSound(nSound, bEnable);
			this.welnetorPushButton10.EnableSound(nSound, bEnable);
			this.welnetorPushButton11.EnableSound(nSound, bEnable);
			this.welnetorPushButton12.EnableSound(nSound, bEnable);
			this.welnetorPushButton13.EnableSound(nSound, bEnable);
			this.welnetorPushButton14.EnableSound(nSound, bEnable);
			this.welnetorPushButton15.EnableSound(nSound, bEnable);
			this.welnetorPushButton16.EnableSound(nSound, bEnable);
		}


		/// <summary>
		/// The form has no control box, so this button is the visible way to close it.
		/// </summary>
		private void welnetorPushButton17_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}


		/// <summary>
		/// Runs after the constructor's InitializeComponent, so every button that EnableSounds
		/// touches already exists.
		/// </summary>
		private void FormCustom_Load(object sender, System.EventArgs e)
		{
			// Only box 1 starts checked, so the calls below set every button to match: Over on,
			// Down and Out off.
			this.welnetorCheckBox1.Checked = true;		// enable sounds for pushbuttons
			this.EnableSounds(Welnetor.Sounds.MouseOver, true);	// but not the Down and Out sounds
			this.EnableSounds(Welnetor.Sounds.MouseDown, false);
			this.EnableSounds(Welnetor.Sounds.MouseOut, false);
		}


		/// <summary>
		/// As the label on the form says, box 1 ("Hello") drives the Over sound, box 2 ("Language")
		/// the Down sound and box 3 ("Good bye") the Out sound.
		/// </summary>
		private void welnetorCheckBox1_CheckedChanged(object sender, System.EventArgs e)
		{
			// Sends the box's current state rather than flipping the sound, so the buttons and the
			// box stay in step however often the event fires.
			this.EnableSounds(Welnetor.Sounds.MouseOver, this.welnetorCheckBox1.Checked);
		}

		private void welnetorCheckBox2_CheckedChanged(object sender, System.EventArgs e)
		{
			// Same pattern as box 1: the Down sound follows box 2's current state.
			this.EnableSounds(Welnetor.Sounds.MouseDown, this.welnetorCheckBox2.Checked);
		}

		private void welnetorCheckBox3_CheckedChanged(object sender, System.EventArgs e)
		{
			// The Out sound follows box 3; unchecking it silences leaving on all fifteen country
			// buttons.
			this.EnableSounds(Welnetor.Sounds.MouseOut, this.welnetorCheckBox3.Checked);
		}




	} // FormCustom
} // DemoApp
