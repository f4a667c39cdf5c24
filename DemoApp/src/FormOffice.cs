/*
 * Builds a fixed demo window of Welnetor panels holding rows of push, split, radio and check-box
 * buttons, each styled from a BoxedSettings object read from the form's resources. The four
 * split-button handlers all open the shared SplitMenu1 just under the clicked button, and the
 * "Next >" button closes the form.
 */
namespace DemoApp
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	using Welnetor;

	public class FormOffice : System.Windows.Forms.Form
	{
		private Welnetor.WelnetorPanel welnetorPanel1;
		private Welnetor.WelnetorPanel welnetorPanel2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private Welnetor.WelnetorPushButton welnetorPushButton1;
		private Welnetor.WelnetorPushButton welnetorPushButton2;
		private Welnetor.WelnetorSplitButton welnetorSplitButton1;
		private Welnetor.WelnetorSplitButton welnetorSplitButton2;
		private Welnetor.WelnetorRadioButton welnetorRadioButton1;
		private Welnetor.WelnetorRadioButton welnetorRadioButton2;
		private Welnetor.WelnetorRadioButton welnetorRadioButton3;
		private Welnetor.WelnetorRadioButton welnetorRadioButton4;
		private Welnetor.WelnetorPanel welnetorPanel3;
		private Welnetor.WelnetorSplitButton welnetorSplitButton3;
		private Welnetor.WelnetorSplitButton welnetorSplitButton4;
		private Welnetor.WelnetorPushButton welnetorPushButton3;
		private Welnetor.WelnetorPushButton welnetorPushButton4;
		private Welnetor.WelnetorPanel welnetorPanel4;
		private Welnetor.WelnetorCheckBox welnetorCheckBox1;
		private Welnetor.WelnetorCheckBox welnetorCheckBox2;
		private Welnetor.WelnetorCheckBox welnetorCheckBox3;
		private Welnetor.WelnetorCheckBox welnetorCheckBox4;
		private Welnetor.WelnetorPushButton welnetorPushButtonClose;
		/// <summary>
		/// Shared by all four split buttons; each handler computes its own position before showing
		/// it.
		/// </summary>
		private System.Windows.Forms.ContextMenu SplitMenu1;
		private System.Windows.Forms.MenuItem menuItem1;
		private System.Windows.Forms.MenuItem menuItem2;
		private System.Windows.Forms.MenuItem menuItem3;
		private Welnetor.WelnetorPushButton welnetorPushButton5;
		private Welnetor.WelnetorPushButton welnetorPushButton6;
		private Welnetor.WelnetorPushButton welnetorPushButton7;
		private Welnetor.WelnetorPushButton welnetorPushButton8;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public FormOffice()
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
			// Child components are released only on an explicit Dispose, not from the finalizer
			// path.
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
		/// Panels and the form suspend layout before children are added and resume afterwards, so
		/// layout runs once rather than after each Add.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager welnetorPanel1_BoxedSettings_resources = new System.Resources.ResourceManager(typeof(FormOffice));
			System.Resources.ResourceManager welnetorSplitButton2_BoxedSettings_resources = new System.Resources.ResourceManager(typeof(FormOffice));
			System.Resources.ResourceManager welnetorSplitButton1_BoxedSettings_resources = new System.Resources.ResourceManager(typeof(FormOffice));
			System.Resources.ResourceManager welnetorPushButton2_BoxedSettings_resources = new System.Resources.ResourceManager(typeof(FormOffice));
			System.Resources.ResourceManager welnetorPushButton1_BoxedSettings_resources = new System.Resources.ResourceManager(typeof(FormOffice));
			System.Resources.ResourceManager welnetorPanel2_BoxedSettings_resources = new System.Resources.ResourceManager(typeof(FormOffice));
			System.Resources.ResourceManager welnetorRadioButton4_BoxedSettings_resources = new System.Resources.ResourceManager(typeof(FormOffice));
			System.Resources.ResourceManager welnetorRadioButton3_BoxedSettings_resources = new System.Resources.ResourceManager(typeof(FormOffice));
			System.Resources.ResourceManager welnetorRadioButton2_BoxedSettings_resources = new System.Resources.ResourceManager(typeof(FormOffice));
			System.Resources.ResourceManager welnetorRadioButton1_BoxedSettings_resources = new System.Resources.ResourceManager(typeof(FormOffice));
			System.Resources.ResourceManager welnetorPanel3_BoxedSettings_resources = new System.Resources.ResourceManager(typeof(FormOffice));
			System.Resources.ResourceManager welnetorSplitButton3_BoxedSettings_resources = new System.Resources.ResourceManager(typeof(FormOffice));
			System.Resources.ResourceManager welnetorSplitButton4_BoxedSettings_resources = new System.Resources.ResourceManager(typeof(FormOffice));
			System.Resources.ResourceManager welnetorPushButton3_BoxedSettings_resources = new System.Resources.ResourceManager(typeof(FormOffice));
			System.Resources.ResourceManager welnetorPushButton4_BoxedSettings_resources = new System.Resources.ResourceManager(typeof(FormOffice));
			System.Resources.ResourceManager welnetorPanel4_BoxedSettings_resources = new System.Resources.ResourceManager(typeof(FormOffice));
			System.Resources.ResourceManager welnetorCheckBox4_BoxedSettings_resources = new System.Resources.ResourceManager(typeof(FormOffice));
			System.Resources.ResourceManager welnetorCheckBox3_BoxedSettings_resources = new System.Resources.ResourceManager(typeof(FormOffice));
			System.Resources.ResourceManager welnetorCheckBox2_BoxedSettings_resources = new System.Resources.ResourceManager(typeof(FormOffice));
			System.Resources.ResourceManager welnetorCheckBox1_BoxedSettings_resources = new System.Resources.ResourceManager(typeof(FormOffice));
			System.Resources.ResourceManager welnetorPushButtonClose_BoxedSettings_resources = new System.Resources.ResourceManager(typeof(FormOffice));
			System.Resources.ResourceManager welnetorPushButton5_BoxedSettings_resources = new System.Resources.ResourceManager(typeof(FormOffice));
			System.Resources.ResourceManager welnetorPushButton6_BoxedSettings_resources = new System.Resources.ResourceManager(typeof(FormOffice));
			System.Resources.ResourceManager welnetorPushButton7_BoxedSettings_resources = new System.Resources.ResourceManager(typeof(FormOffice));
			System.Resources.ResourceManager welnetorPushButton8_BoxedSettings_resources = new System.Resources.ResourceManager(typeof(FormOffice));
			this.welnetorPanel1 = new Welnetor.WelnetorPanel();
			this.welnetorSplitButton2 = new Welnetor.WelnetorSplitButton();
			this.welnetorSplitButton1 = new Welnetor.WelnetorSplitButton();
			this.welnetorPushButton2 = new Welnetor.WelnetorPushButton();
			this.welnetorPushButton1 = new Welnetor.WelnetorPushButton();
			this.welnetorPanel2 = new Welnetor.WelnetorPanel();
			this.welnetorRadioButton4 = new Welnetor.WelnetorRadioButton();
			this.welnetorRadioButton3 = new Welnetor.WelnetorRadioButton();
			this.welnetorRadioButton2 = new Welnetor.WelnetorRadioButton();
			this.welnetorRadioButton1 = new Welnetor.WelnetorRadioButton();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.welnetorPanel3 = new Welnetor.WelnetorPanel();
			this.welnetorSplitButton3 = new Welnetor.WelnetorSplitButton();
			this.welnetorSplitButton4 = new Welnetor.WelnetorSplitButton();
			this.welnetorPushButton3 = new Welnetor.WelnetorPushButton();
			this.welnetorPushButton4 = new Welnetor.WelnetorPushButton();
			this.welnetorPanel4 = new Welnetor.WelnetorPanel();
			this.welnetorCheckBox4 = new Welnetor.WelnetorCheckBox();
			this.welnetorCheckBox3 = new Welnetor.WelnetorCheckBox();
			this.welnetorCheckBox2 = new Welnetor.WelnetorCheckBox();
			this.welnetorCheckBox1 = new Welnetor.WelnetorCheckBox();
			this.welnetorPushButtonClose = new Welnetor.WelnetorPushButton();
			this.welnetorPushButton5 = new Welnetor.WelnetorPushButton();
			this.welnetorPushButton6 = new Welnetor.WelnetorPushButton();
			this.welnetorPushButton7 = new Welnetor.WelnetorPushButton();
			this.welnetorPushButton8 = new Welnetor.WelnetorPushButton();
			this.SplitMenu1 = new System.Windows.Forms.ContextMenu();
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.menuItem2 = new System.Windows.Forms.MenuItem();
			this.menuItem3 = new System.Windows.Forms.MenuItem();
			this.welnetorPanel1.SuspendLayout();
			this.welnetorPanel2.SuspendLayout();
			this.welnetorPanel3.SuspendLayout();
			this.welnetorPanel4.SuspendLayout();
			this.SuspendLayout();
			// 
			// welnetorPanel1
			// 
			this.welnetorPanel1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.welnetorPanel1.BackColorContainer = System.Drawing.Color.Empty;
			this.welnetorPanel1.BoxedSettings = ((Welnetor.BoxedBinary)(welnetorPanel1_BoxedSettings_resources.GetObject("welnetorPanel1.BoxedSettings")));
			this.welnetorPanel1.Controls.Add(this.welnetorSplitButton2);
			this.welnetorPanel1.Controls.Add(this.welnetorSplitButton1);
			this.welnetorPanel1.Controls.Add(this.welnetorPushButton2);
			this.welnetorPanel1.Controls.Add(this.welnetorPushButton1);
			this.welnetorPanel1.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.welnetorPanel1.Location = new System.Drawing.Point(40, 88);
			this.welnetorPanel1.Name = "welnetorPanel1";
			this.welnetorPanel1.Size = new System.Drawing.Size(512, 72);
			this.welnetorPanel1.TabIndex = 0;
			// 
			// welnetorSplitButton2
			// 
			this.welnetorSplitButton2.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.welnetorSplitButton2.BackColorContainer = System.Drawing.Color.Empty;
			this.welnetorSplitButton2.BoxedSettings = ((Welnetor.BoxedBinary)(welnetorSplitButton2_BoxedSettings_resources.GetObject("welnetorSplitButton2.BoxedSettings")));
			this.welnetorSplitButton2.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(128)), ((System.Byte)(255)));
			this.welnetorSplitButton2.Image = null;
			this.welnetorSplitButton2.ImageIndex = 0;
			this.welnetorSplitButton2.Location = new System.Drawing.Point(384, 0);
			this.welnetorSplitButton2.Name = "welnetorSplitButton2";
			this.welnetorSplitButton2.Size = new System.Drawing.Size(104, 72);
			this.welnetorSplitButton2.TabIndex = 9;
			this.welnetorSplitButton2.Text = "Horizontal Split Button";
			this.welnetorSplitButton2.SplitButtonClick += new Welnetor.WelnetorSplitButton.__Delegate_SplitButtonClick(welnetorSplitButton2_SplitButtonClick);
			// 
			// welnetorSplitButton1
			// 
			this.welnetorSplitButton1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.welnetorSplitButton1.BackColorContainer = System.Drawing.Color.Empty;
			this.welnetorSplitButton1.BoxedSettings = ((Welnetor.BoxedBinary)(welnetorSplitButton1_BoxedSettings_resources.GetObject("welnetorSplitButton1.BoxedSettings")));
			this.welnetorSplitButton1.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(128)), ((System.Byte)(255)));
			this.welnetorSplitButton1.Image = null;
			this.welnetorSplitButton1.ImageIndex = 0;
			this.welnetorSplitButton1.Location = new System.Drawing.Point(264, 0);
			this.welnetorSplitButton1.Name = "welnetorSplitButton1";
			this.welnetorSplitButton1.Size = new System.Drawing.Size(104, 72);
			this.welnetorSplitButton1.TabIndex = 8;
			this.welnetorSplitButton1.Text = "Vertical      Split Button";
			this.welnetorSplitButton1.SplitButtonClick += new Welnetor.WelnetorSplitButton.__Delegate_SplitButtonClick(welnetorSplitButton1_SplitButtonClick);
			// 
			// welnetorPushButton2
			// 
			this.welnetorPushButton2.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.welnetorPushButton2.BackColorContainer = System.Drawing.Color.Empty;
			this.welnetorPushButton2.BoxedSettings = ((Welnetor.BoxedBinary)(welnetorPushButton2_BoxedSettings_resources.GetObject("welnetorPushButton2.BoxedSettings")));
			this.welnetorPushButton2.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(128)), ((System.Byte)(255)));
			this.welnetorPushButton2.Image = null;
			this.welnetorPushButton2.ImageIndex = 0;
			this.welnetorPushButton2.Location = new System.Drawing.Point(144, 0);
			this.welnetorPushButton2.Name = "welnetorPushButton2";
			this.welnetorPushButton2.Size = new System.Drawing.Size(104, 72);
			this.welnetorPushButton2.TabIndex = 7;
			this.welnetorPushButton2.Text = "Push Button";
			// 
			// welnetorPushButton1
			// 
			this.welnetorPushButton1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.welnetorPushButton1.BackColorContainer = System.Drawing.Color.Empty;
			this.welnetorPushButton1.BoxedSettings = ((Welnetor.BoxedBinary)(welnetorPushButton1_BoxedSettings_resources.GetObject("welnetorPushButton1.BoxedSettings")));
			this.welnetorPushButton1.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(128)), ((System.Byte)(255)));
			this.welnetorPushButton1.Image = null;
			this.welnetorPushButton1.ImageIndex = 0;
			this.welnetorPushButton1.Location = new System.Drawing.Point(24, 0);
			this.welnetorPushButton1.Name = "welnetorPushButton1";
			this.welnetorPushButton1.Size = new System.Drawing.Size(104, 72);
			this.welnetorPushButton1.TabIndex = 6;
			this.welnetorPushButton1.Text = "Push Button";
			// 
			// welnetorPanel2
			// 
			this.welnetorPanel2.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.welnetorPanel2.BackColorContainer = System.Drawing.Color.Empty;
			this.welnetorPanel2.BoxedSettings = ((Welnetor.BoxedBinary)(welnetorPanel2_BoxedSettings_resources.GetObject("welnetorPanel2.BoxedSettings")));
			this.welnetorPanel2.Controls.Add(this.welnetorRadioButton4);
			this.welnetorPanel2.Controls.Add(this.welnetorRadioButton3);
			this.welnetorPanel2.Controls.Add(this.welnetorRadioButton2);
			this.welnetorPanel2.Controls.Add(this.welnetorRadioButton1);
			this.welnetorPanel2.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.welnetorPanel2.Location = new System.Drawing.Point(40, 168);
			this.welnetorPanel2.Name = "welnetorPanel2";
			this.welnetorPanel2.Size = new System.Drawing.Size(512, 72);
			this.welnetorPanel2.TabIndex = 1;
			// 
			// welnetorRadioButton4
			// 
			this.welnetorRadioButton4.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.welnetorRadioButton4.BackColorContainer = System.Drawing.Color.Empty;
			this.welnetorRadioButton4.BoxedSettings = ((Welnetor.BoxedBinary)(welnetorRadioButton4_BoxedSettings_resources.GetObject("welnetorRadioButton4.BoxedSettings")));
			this.welnetorRadioButton4.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(128)), ((System.Byte)(255)));
			this.welnetorRadioButton4.Image = null;
			this.welnetorRadioButton4.ImageIndex = 0;
			this.welnetorRadioButton4.Location = new System.Drawing.Point(384, 0);
			this.welnetorRadioButton4.Name = "welnetorRadioButton4";
			this.welnetorRadioButton4.Size = new System.Drawing.Size(112, 72);
			this.welnetorRadioButton4.TabIndex = 9;
			this.welnetorRadioButton4.Text = "Radio Button";
			this.welnetorRadioButton4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// welnetorRadioButton3
			// 
			this.welnetorRadioButton3.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.welnetorRadioButton3.BackColorContainer = System.Drawing.Color.Empty;
			this.welnetorRadioButton3.BoxedSettings = ((Welnetor.BoxedBinary)(welnetorRadioButton3_BoxedSettings_resources.GetObject("welnetorRadioButton3.BoxedSettings")));
			this.welnetorRadioButton3.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(128)), ((System.Byte)(255)));
			this.welnetorRadioButton3.Image = null;
			this.welnetorRadioButton3.ImageIndex = 0;
			this.welnetorRadioButton3.Location = new System.Drawing.Point(264, 0);
			this.welnetorRadioButton3.Name = "welnetorRadioButton3";
			this.welnetorRadioButton3.Size = new System.Drawing.Size(112, 72);
			this.welnetorRadioButton3.TabIndex = 8;
			this.welnetorRadioButton3.Text = "Radio Button";
			this.welnetorRadioButton3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// welnetorRadioButton2
			// 
			this.welnetorRadioButton2.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.welnetorRadioButton2.BackColorContainer = System.Drawing.Color.Empty;
			this.welnetorRadioButton2.BoxedSettings = ((Welnetor.BoxedBinary)(welnetorRadioButton2_BoxedSettings_resources.GetObject("welnetorRadioButton2.BoxedSettings")));
			this.welnetorRadioButton2.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(128)), ((System.Byte)(255)));
			this.welnetorRadioButton2.Image = null;
			this.welnetorRadioButton2.ImageIndex = 0;
			this.welnetorRadioButton2.Location = new System.Drawing.Point(144, 0);
			this.welnetorRadioButton2.Name = "welnetorRadioButton2";
			this.welnetorRadioButton2.Size = new System.Drawing.Size(112, 72);
			this.welnetorRadioButton2.TabIndex = 7;
			this.welnetorRadioButton2.Text = "Radio Button";
			this.welnetorRadioButton2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// welnetorRadioButton1
			// 
			this.welnetorRadioButton1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.welnetorRadioButton1.BackColorContainer = System.Drawing.Color.Empty;
			this.welnetorRadioButton1.BoxedSettings = ((Welnetor.BoxedBinary)(welnetorRadioButton1_BoxedSettings_resources.GetObject("welnetorRadioButton1.BoxedSettings")));
			this.welnetorRadioButton1.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(128)), ((System.Byte)(255)));
			this.welnetorRadioButton1.Image = null;
			this.welnetorRadioButton1.ImageIndex = 0;
			this.welnetorRadioButton1.Location = new System.Drawing.Point(24, 0);
			this.welnetorRadioButton1.Name = "welnetorRadioButton1";
			this.welnetorRadioButton1.Size = new System.Drawing.Size(112, 72);
			this.welnetorRadioButton1.TabIndex = 6;
			this.welnetorRadioButton1.Text = "Radio Button";
			this.welnetorRadioButton1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(116, 8);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(360, 40);
			this.label1.TabIndex = 2;
			this.label1.Text = "Styles for Office 2003 and Office 2007 are also supported and can be customized i" +
				"n any of their coloring options";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(188, 64);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(216, 16);
			this.label2.TabIndex = 3;
			this.label2.Text = "Office 2003";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(188, 256);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(216, 16);
			this.label3.TabIndex = 4;
			this.label3.Text = "Office 2007";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// welnetorPanel3
			// 
			this.welnetorPanel3.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.welnetorPanel3.BackColorContainer = System.Drawing.Color.Empty;
			this.welnetorPanel3.BoxedSettings = ((Welnetor.BoxedBinary)(welnetorPanel3_BoxedSettings_resources.GetObject("welnetorPanel3.BoxedSettings")));
			this.welnetorPanel3.Controls.Add(this.welnetorSplitButton3);
			this.welnetorPanel3.Controls.Add(this.welnetorSplitButton4);
			this.welnetorPanel3.Controls.Add(this.welnetorPushButton3);
			this.welnetorPanel3.Controls.Add(this.welnetorPushButton4);
			this.welnetorPanel3.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.welnetorPanel3.Location = new System.Drawing.Point(40, 280);
			this.welnetorPanel3.Name = "welnetorPanel3";
			this.welnetorPanel3.Size = new System.Drawing.Size(512, 72);
			this.welnetorPanel3.TabIndex = 5;
			// 
			// welnetorSplitButton3
			// 
			this.welnetorSplitButton3.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.welnetorSplitButton3.BackColorContainer = System.Drawing.Color.Empty;
			this.welnetorSplitButton3.BoxedSettings = ((Welnetor.BoxedBinary)(welnetorSplitButton3_BoxedSettings_resources.GetObject("welnetorSplitButton3.BoxedSettings")));
			this.welnetorSplitButton3.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(128)), ((System.Byte)(255)));
			this.welnetorSplitButton3.Image = null;
			this.welnetorSplitButton3.ImageIndex = 0;
			this.welnetorSplitButton3.Location = new System.Drawing.Point(384, 0);
			this.welnetorSplitButton3.Name = "welnetorSplitButton3";
			this.welnetorSplitButton3.Size = new System.Drawing.Size(104, 72);
			this.welnetorSplitButton3.TabIndex = 9;
			this.welnetorSplitButton3.Text = "Horizontal Split Button";
			this.welnetorSplitButton3.SplitButtonClick += new Welnetor.WelnetorSplitButton.__Delegate_SplitButtonClick(welnetorSplitButton3_SplitButtonClick);
			// 
			// welnetorSplitButton4
			// 
			this.welnetorSplitButton4.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.welnetorSplitButton4.BackColorContainer = System.Drawing.Color.Empty;
			this.welnetorSplitButton4.BoxedSettings = ((Welnetor.BoxedBinary)(welnetorSplitButton4_BoxedSettings_resources.GetObject("welnetorSplitButton4.BoxedSettings")));
			this.welnetorSplitButton4.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(128)), ((System.Byte)(255)));
			this.welnetorSplitButton4.Image = null;
			this.welnetorSplitButton4.ImageIndex = 0;
			this.welnetorSplitButton4.Location = new System.Drawing.Point(264, 0);
			this.welnetorSplitButton4.Name = "welnetorSplitButton4";
			this.welnetorSplitButton4.Size = new System.Drawing.Size(104, 72);
			this.welnetorSplitButton4.TabIndex = 8;
			this.welnetorSplitButton4.Text = "Vertical      Split Button";
			this.welnetorSplitButton4.SplitButtonClick += new Welnetor.WelnetorSplitButton.__Delegate_SplitButtonClick(welnetorSplitButton4_SplitButtonClick);
			// 
			// welnetorPushButton3
			// 
			this.welnetorPushButton3.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.welnetorPushButton3.BackColorContainer = System.Drawing.Color.Empty;
			this.welnetorPushButton3.BoxedSettings = ((Welnetor.BoxedBinary)(welnetorPushButton3_BoxedSettings_resources.GetObject("welnetorPushButton3.BoxedSettings")));
			this.welnetorPushButton3.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(128)), ((System.Byte)(255)));
			this.welnetorPushButton3.Image = null;
			this.welnetorPushButton3.ImageIndex = 0;
			this.welnetorPushButton3.Location = new System.Drawing.Point(144, 0);
			this.welnetorPushButton3.Name = "welnetorPushButton3";
			this.welnetorPushButton3.Size = new System.Drawing.Size(104, 72);
			this.welnetorPushButton3.TabIndex = 7;
			this.welnetorPushButton3.Text = "Push Button";
			// 
			// welnetorPushButton4
			// 
			this.welnetorPushButton4.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.welnetorPushButton4.BackColorContainer = System.Drawing.Color.Empty;
			this.welnetorPushButton4.BoxedSettings = ((Welnetor.BoxedBinary)(welnetorPushButton4_BoxedSettings_resources.GetObject("welnetorPushButton4.BoxedSettings")));
			this.welnetorPushButton4.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(128)), ((System.Byte)(255)));
			this.welnetorPushButton4.Image = null;
			this.welnetorPushButton4.ImageIndex = 0;
			this.welnetorPushButton4.Location = new System.Drawing.Point(24, 0);
			this.welnetorPushButton4.Name = "welnetorPushButton4";
			this.welnetorPushButton4.Size = new System.Drawing.Size(104, 72);
			this.welnetorPushButton4.TabIndex = 6;
			this.welnetorPushButton4.Text = "Push Button";
			// 
			// welnetorPanel4
			// 
			this.welnetorPanel4.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.welnetorPanel4.BackColorContainer = System.Drawing.Color.Empty;
			this.welnetorPanel4.BoxedSettings = ((Welnetor.BoxedBinary)(welnetorPanel4_BoxedSettings_resources.GetObject("welnetorPanel4.BoxedSettings")));
			this.welnetorPanel4.Controls.Add(this.welnetorCheckBox4);
			this.welnetorPanel4.Controls.Add(this.welnetorCheckBox3);
			this.welnetorPanel4.Controls.Add(this.welnetorCheckBox2);
			this.welnetorPanel4.Controls.Add(this.welnetorCheckBox1);
			this.welnetorPanel4.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.welnetorPanel4.Location = new System.Drawing.Point(40, 360);
			this.welnetorPanel4.Name = "welnetorPanel4";
			this.welnetorPanel4.Size = new System.Drawing.Size(512, 72);
			this.welnetorPanel4.TabIndex = 6;
			// 
			// welnetorCheckBox4
			// 
			this.welnetorCheckBox4.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.welnetorCheckBox4.BackColorContainer = System.Drawing.Color.Empty;
			this.welnetorCheckBox4.BoxedSettings = ((Welnetor.BoxedBinary)(welnetorCheckBox4_BoxedSettings_resources.GetObject("welnetorCheckBox4.BoxedSettings")));
			this.welnetorCheckBox4.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(128)), ((System.Byte)(255)));
			this.welnetorCheckBox4.Image = null;
			this.welnetorCheckBox4.ImageIndex = 0;
			this.welnetorCheckBox4.Location = new System.Drawing.Point(384, 0);
			this.welnetorCheckBox4.Name = "welnetorCheckBox4";
			this.welnetorCheckBox4.Size = new System.Drawing.Size(104, 72);
			this.welnetorCheckBox4.TabIndex = 11;
			this.welnetorCheckBox4.Text = "CheckBox";
			this.welnetorCheckBox4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// welnetorCheckBox3
			// 
			this.welnetorCheckBox3.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.welnetorCheckBox3.BackColorContainer = System.Drawing.Color.Empty;
			this.welnetorCheckBox3.BoxedSettings = ((Welnetor.BoxedBinary)(welnetorCheckBox3_BoxedSettings_resources.GetObject("welnetorCheckBox3.BoxedSettings")));
			this.welnetorCheckBox3.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(128)), ((System.Byte)(255)));
			this.welnetorCheckBox3.Image = null;
			this.welnetorCheckBox3.ImageIndex = 0;
			this.welnetorCheckBox3.Location = new System.Drawing.Point(264, 0);
			this.welnetorCheckBox3.Name = "welnetorCheckBox3";
			this.welnetorCheckBox3.Size = new System.Drawing.Size(104, 72);
			this.welnetorCheckBox3.TabIndex = 10;
			this.welnetorCheckBox3.Text = "CheckBox";
			this.welnetorCheckBox3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// welnetorCheckBox2
			// 
			this.welnetorCheckBox2.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.welnetorCheckBox2.BackColorContainer = System.Drawing.Color.Empty;
			this.welnetorCheckBox2.BoxedSettings = ((Welnetor.BoxedBinary)(welnetorCheckBox2_BoxedSettings_resources.GetObject("welnetorCheckBox2.BoxedSettings")));
			this.welnetorCheckBox2.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(128)), ((System.Byte)(255)));
			this.welnetorCheckBox2.Image = null;
			this.welnetorCheckBox2.ImageIndex = 0;
			this.welnetorCheckBox2.Location = new System.Drawing.Point(144, 0);
			this.welnetorCheckBox2.Name = "welnetorCheckBox2";
			this.welnetorCheckBox2.Size = new System.Drawing.Size(104, 72);
			this.welnetorCheckBox2.TabIndex = 9;
			this.welnetorCheckBox2.Text = "CheckBox";
			this.welnetorCheckBox2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// welnetorCheckBox1
			// 
			this.welnetorCheckBox1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.welnetorCheckBox1.BackColorContainer = System.Drawing.Color.Empty;
			this.welnetorCheckBox1.BoxedSettings = ((Welnetor.BoxedBinary)(welnetorCheckBox1_BoxedSettings_resources.GetObject("welnetorCheckBox1.BoxedSettings")));
			this.welnetorCheckBox1.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(128)), ((System.Byte)(255)));
			this.welnetorCheckBox1.Image = null;
			this.welnetorCheckBox1.ImageIndex = 0;
			this.welnetorCheckBox1.Location = new System.Drawing.Point(24, 0);
			this.welnetorCheckBox1.Name = "welnetorCheckBox1";
			this.welnetorCheckBox1.Size = new System.Drawing.Size(104, 72);
			this.welnetorCheckBox1.TabIndex = 8;
			this.welnetorCheckBox1.Text = "CheckBox";
			this.welnetorCheckBox1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// welnetorPushButtonClose
			// 
			this.welnetorPushButtonClose.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.welnetorPushButtonClose.BackColorContainer = System.Drawing.Color.Empty;
			this.welnetorPushButtonClose.BoxedSettings = ((Welnetor.BoxedBinary)(welnetorPushButtonClose_BoxedSettings_resources.GetObject("welnetorPushButtonClose.BoxedSettings")));
			this.welnetorPushButtonClose.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(128)), ((System.Byte)(255)));
			this.welnetorPushButtonClose.Image = null;
			this.welnetorPushButtonClose.ImageIndex = 0;
			this.welnetorPushButtonClose.Location = new System.Drawing.Point(208, 528);
			this.welnetorPushButtonClose.Name = "welnetorPushButtonClose";
			this.welnetorPushButtonClose.Size = new System.Drawing.Size(176, 72);
			this.welnetorPushButtonClose.TabIndex = 7;
			this.welnetorPushButtonClose.Text = "Next >";
			this.welnetorPushButtonClose.Click += new System.EventHandler(this.welnetorPushButtonClose_Click);
			// 
			// welnetorPushButton5
			// 
			this.welnetorPushButton5.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.welnetorPushButton5.BackColorContainer = System.Drawing.Color.Empty;
			this.welnetorPushButton5.BoxedSettings = ((Welnetor.BoxedBinary)(welnetorPushButton5_BoxedSettings_resources.GetObject("welnetorPushButton5.BoxedSettings")));
			this.welnetorPushButton5.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(128)), ((System.Byte)(255)));
			this.welnetorPushButton5.Image = null;
			this.welnetorPushButton5.ImageIndex = 0;
			this.welnetorPushButton5.Location = new System.Drawing.Point(64, 440);
			this.welnetorPushButton5.Name = "welnetorPushButton5";
			this.welnetorPushButton5.Size = new System.Drawing.Size(104, 72);
			this.welnetorPushButton5.TabIndex = 9;
			this.welnetorPushButton5.Text = "Push button";
			// 
			// welnetorPushButton6
			// 
			this.welnetorPushButton6.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.welnetorPushButton6.BackColorContainer = System.Drawing.Color.Empty;
			this.welnetorPushButton6.BoxedSettings = ((Welnetor.BoxedBinary)(welnetorPushButton6_BoxedSettings_resources.GetObject("welnetorPushButton6.BoxedSettings")));
			this.welnetorPushButton6.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(128)), ((System.Byte)(255)));
			this.welnetorPushButton6.Image = null;
			this.welnetorPushButton6.ImageIndex = 0;
			this.welnetorPushButton6.Location = new System.Drawing.Point(424, 440);
			this.welnetorPushButton6.Name = "welnetorPushButton6";
			this.welnetorPushButton6.Size = new System.Drawing.Size(104, 72);
			this.welnetorPushButton6.TabIndex = 10;
			this.welnetorPushButton6.Text = "Push button";
			// 
			// welnetorPushButton7
			// 
			this.welnetorPushButton7.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.welnetorPushButton7.BackColorContainer = System.Drawing.Color.Empty;
			this.welnetorPushButton7.BoxedSettings = ((Welnetor.BoxedBinary)(welnetorPushButton7_BoxedSettings_resources.GetObject("welnetorPushButton7.BoxedSettings")));
			this.welnetorPushButton7.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(128)), ((System.Byte)(255)));
			this.welnetorPushButton7.Image = null;
			this.welnetorPushButton7.ImageIndex = 0;
			this.welnetorPushButton7.Location = new System.Drawing.Point(184, 440);
			this.welnetorPushButton7.Name = "welnetorPushButton7";
			this.welnetorPushButton7.Size = new System.Drawing.Size(104, 72);
			this.welnetorPushButton7.TabIndex = 11;
			this.welnetorPushButton7.Text = "Push button";
			// 
			// welnetorPushButton8
			// 
			this.welnetorPushButton8.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(192)), ((System.Byte)(192)));
			this.welnetorPushButton8.BackColorContainer = System.Drawing.Color.Empty;
			this.welnetorPushButton8.BoxedSettings = ((Welnetor.BoxedBinary)(welnetorPushButton8_BoxedSettings_resources.GetObject("welnetorPushButton8.BoxedSettings")));
			this.welnetorPushButton8.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(128)), ((System.Byte)(255)));
			this.welnetorPushButton8.Image = null;
			this.welnetorPushButton8.ImageIndex = 0;
			this.welnetorPushButton8.Location = new System.Drawing.Point(304, 440);
			this.welnetorPushButton8.Name = "welnetorPushButton8";
			this.welnetorPushButton8.Size = new System.Drawing.Size(104, 72);
			this.welnetorPushButton8.TabIndex = 12;
			this.welnetorPushButton8.Text = "Push button";
			// 
			// SplitMenu1
			// 
			this.SplitMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					   this.menuItem1,
																					   this.menuItem2,
																					   this.menuItem3});
			// 
			// menuItem1
			// 
			this.menuItem1.Index = 0;
			this.menuItem1.Text = "Option 1";
			// 
			// menuItem2
			// 
			this.menuItem2.Index = 1;
			this.menuItem2.Text = "Option 2";
			// 
			// menuItem3
			// 
			this.menuItem3.Index = 2;
			this.menuItem3.Text = "Option 3";
			// 
			// FormOffice
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(128)));
			this.ClientSize = new System.Drawing.Size(592, 614);
			this.ControlBox = false;
			this.Controls.Add(this.welnetorPushButton8);
			this.Controls.Add(this.welnetorPushButton7);
			this.Controls.Add(this.welnetorPushButton6);
			this.Controls.Add(this.welnetorPushButton5);
			this.Controls.Add(this.welnetorPushButtonClose);
			this.Controls.Add(this.welnetorPanel4);
			this.Controls.Add(this.welnetorPanel3);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.welnetorPanel2);
			this.Controls.Add(this.welnetorPanel1);
			this.Name = "FormOffice";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Office 2003 and 2007 ribbon bars and buttons";
			this.welnetorPanel1.ResumeLayout(false);
			this.welnetorPanel2.ResumeLayout(false);
			this.welnetorPanel3.ResumeLayout(false);
			this.welnetorPanel4.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// ControlBox is false, so the title-bar close box is hidden and this button is the visible
		/// way to leave the form.
		/// </summary>
		private void welnetorPushButtonClose_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void welnetorSplitButton1_SplitButtonClick(System.Windows.Forms.MouseEventArgs e)
		{
			// Adds the panel's offset to the button's, giving form client coordinates: panel
			// (40,88) plus button (264,0) with height 72 yields (304,160), the button's
			// bottom-left corner.
			Point p = new Point(welnetorPanel1.Left + welnetorSplitButton1.Left, welnetorPanel1.Top + welnetorSplitButton1.Top + welnetorSplitButton1.Height);
			SplitMenu1.Show(this, p);
		}

		private void welnetorSplitButton2_SplitButtonClick(System.Windows.Forms.MouseEventArgs e)
		{
			// Same placement: (40+384, 88+0+72) = (424,160).
			Point p = new Point(welnetorPanel1.Left + welnetorSplitButton2.Left, welnetorPanel1.Top + welnetorSplitButton2.Top + welnetorSplitButton2.Height);
			SplitMenu1.Show(this, p);
		}

		private void welnetorSplitButton4_SplitButtonClick(System.Windows.Forms.MouseEventArgs e)
		{
			// Uses welnetorPanel3 as the parent: (40+264, 280+0+72) = (304,352).
			Point p = new Point(welnetorPanel3.Left + welnetorSplitButton4.Left, welnetorPanel3.Top + welnetorSplitButton4.Top + welnetorSplitButton4.Height);
			SplitMenu1.Show(this, p);
		}

		private void welnetorSplitButton3_SplitButtonClick(System.Windows.Forms.MouseEventArgs e)
		{
			// Panel3 parent again: (40+384, 280+0+72) = (424,352).
			Point p = new Point(welnetorPanel3.Left + welnetorSplitButton3.Left, welnetorPanel3.Top + welnetorSplitButton3.Top + welnetorSplitButton3.Height);
			SplitMenu1.Show(this, p);
		}
		
	}
}
