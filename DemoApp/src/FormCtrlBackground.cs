/*
 * Shows a standard text box, combo box and list box, each placed inside a Welnetor picture box so
 * that it sits on that control's drawn background. InitializeComponent builds the layout and loads
 * each Welnetor control's BoxedSettings from the form's resources. The Load handler then fills in
 * the text and the items, and the push button closes the form.
 */
namespace DemoApp
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	using Welnetor;

	public class FormCtrlBackground : System.Windows.Forms.Form
	{
		private Welnetor.WelnetorPushButton welnetorPushButton1;
		private System.Windows.Forms.Label label1;
		private Welnetor.WelnetorPictureBox welnetorPictureBox1;
		private System.Windows.Forms.ListBox listBox1;
		private Welnetor.WelnetorPictureBox welnetorPictureBox2;
		private System.Windows.Forms.TextBox textBox1;
		private Welnetor.WelnetorPictureBox welnetorPictureBox3;
		private System.Windows.Forms.ComboBox comboBox1;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public FormCtrlBackground()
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
			// The container is disposed only on an explicit Dispose call, while base.Dispose runs
			// on both paths.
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
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FormCtrlBackground));
			this.welnetorPushButton1 = new Welnetor.WelnetorPushButton();
			this.label1 = new System.Windows.Forms.Label();
			this.welnetorPictureBox1 = new Welnetor.WelnetorPictureBox();
			this.listBox1 = new System.Windows.Forms.ListBox();
			this.welnetorPictureBox2 = new Welnetor.WelnetorPictureBox();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.welnetorPictureBox3 = new Welnetor.WelnetorPictureBox();
			this.comboBox1 = new System.Windows.Forms.ComboBox();
			this.welnetorPictureBox1.SuspendLayout();
			this.welnetorPictureBox2.SuspendLayout();
			this.welnetorPictureBox3.SuspendLayout();
			this.SuspendLayout();
			// 
			// welnetorPushButton1
			// 
			this.welnetorPushButton1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(128)), ((System.Byte)(0)));
			this.welnetorPushButton1.BackColorContainer = System.Drawing.Color.Empty;
			this.welnetorPushButton1.BoxedSettings = ((Welnetor.BoxedBinary)(resources.GetObject("welnetorPushButton1.BoxedSettings")));
			this.welnetorPushButton1.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(0)));
			this.welnetorPushButton1.Image = null;
			this.welnetorPushButton1.ImageIndex = 0;
			this.welnetorPushButton1.Location = new System.Drawing.Point(172, 328);
			this.welnetorPushButton1.Name = "welnetorPushButton1";
			this.welnetorPushButton1.Size = new System.Drawing.Size(128, 55);
			this.welnetorPushButton1.TabIndex = 4;
			this.welnetorPushButton1.Text = "Next >";
			this.welnetorPushButton1.Click += new System.EventHandler(this.welnetorPushButton1_Click);
			// 
			// label1
			// 
			this.label1.ForeColor = System.Drawing.Color.White;
			this.label1.Location = new System.Drawing.Point(56, 8);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(360, 48);
			this.label1.TabIndex = 8;
			this.label1.Text = "In this form you can see how the control can be used as a container and as a 3D " +
				"background for other standard controls like text boxes, comboboxes and listboxes" +
				".";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// welnetorPictureBox1
			// 
			this.welnetorPictureBox1.BackColorContainer = System.Drawing.Color.Empty;
			this.welnetorPictureBox1.BoxedSettings = ((Welnetor.BoxedBinary)(resources.GetObject("welnetorPictureBox1.BoxedSettings")));
			this.welnetorPictureBox1.Controls.Add(this.listBox1);
			this.welnetorPictureBox1.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.welnetorPictureBox1.Location = new System.Drawing.Point(158, 128);
			this.welnetorPictureBox1.Name = "welnetorPictureBox1";
			this.welnetorPictureBox1.Size = new System.Drawing.Size(157, 176);
			this.welnetorPictureBox1.TabIndex = 9;
			this.welnetorPictureBox1.Text = "\r\n";
			// 
			// listBox1
			// 
			this.listBox1.Location = new System.Drawing.Point(14, 24);
			this.listBox1.Name = "listBox1";
			this.listBox1.Size = new System.Drawing.Size(129, 134);
			this.listBox1.TabIndex = 0;
			// 
			// welnetorPictureBox2
			// 
			this.welnetorPictureBox2.BackColorContainer = System.Drawing.Color.Empty;
			this.welnetorPictureBox2.BoxedSettings = ((Welnetor.BoxedBinary)(resources.GetObject("welnetorPictureBox2.BoxedSettings")));
			this.welnetorPictureBox2.Controls.Add(this.textBox1);
			this.welnetorPictureBox2.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.welnetorPictureBox2.Location = new System.Drawing.Point(54, 64);
			this.welnetorPictureBox2.Name = "welnetorPictureBox2";
			this.welnetorPictureBox2.Size = new System.Drawing.Size(157, 49);
			this.welnetorPictureBox2.TabIndex = 10;
			// 
			// textBox1
			// 
			this.textBox1.Location = new System.Drawing.Point(12, 16);
			this.textBox1.Name = "textBox1";
			this.textBox1.Size = new System.Drawing.Size(132, 20);
			this.textBox1.TabIndex = 0;
			this.textBox1.Text = "textBox1";
			// 
			// welnetorPictureBox3
			// 
			this.welnetorPictureBox3.BackColorContainer = System.Drawing.Color.Empty;
			this.welnetorPictureBox3.BoxedSettings = ((Welnetor.BoxedBinary)(resources.GetObject("welnetorPictureBox3.BoxedSettings")));
			this.welnetorPictureBox3.Controls.Add(this.comboBox1);
			this.welnetorPictureBox3.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.welnetorPictureBox3.Location = new System.Drawing.Point(262, 64);
			this.welnetorPictureBox3.Name = "welnetorPictureBox3";
			this.welnetorPictureBox3.Size = new System.Drawing.Size(157, 49);
			this.welnetorPictureBox3.TabIndex = 11;
			// 
			// comboBox1
			// 
			this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox1.Location = new System.Drawing.Point(12, 16);
			this.comboBox1.Name = "comboBox1";
			this.comboBox1.Size = new System.Drawing.Size(132, 21);
			this.comboBox1.TabIndex = 0;
			// 
			// FormCtrlBackground
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.Green;
			this.ClientSize = new System.Drawing.Size(472, 398);
			this.ControlBox = false;
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.welnetorPictureBox3,
																		  this.welnetorPictureBox2,
																		  this.welnetorPictureBox1,
																		  this.label1,
																		  this.welnetorPushButton1});
			this.ForeColor = System.Drawing.Color.Black;
			this.Name = "FormCtrlBackground";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "3D Background for other controls";
			this.Load += new System.EventHandler(this.FormCtrlBackground_Load);
			this.welnetorPictureBox1.ResumeLayout(false);
			this.welnetorPictureBox2.ResumeLayout(false);
			this.welnetorPictureBox3.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private void FormCtrlBackground_Load(object sender, System.EventArgs e)
		{
			this.textBox1.Text = "Hello world";

			this.comboBox1.Items.Add("First element");
			this.comboBox1.Items.Add("Second element");
			this.comboBox1.Items.Add("Third element");
			this.comboBox1.Items.Add("Fourth element");
			// Index 0 exists only after the four adds, and it makes the DropDownList combo show
			// "First element" instead of nothing.
			this.comboBox1.SelectedIndex = 0;
			
			this.listBox1.Items.Add("First line");
			this.listBox1.Items.Add("Second line");
			this.listBox1.Items.Add("Third line");
			this.listBox1.Items.Add("Fourth line");
		}

		private void welnetorPushButton1_Click(object sender, System.EventArgs e)
		{
			Close();		
		}
	}
}
