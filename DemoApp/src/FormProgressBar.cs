/*
 * Runs a demo in which a timer moves one shared percentage through 0 to 100 and shows it in two
 * ways. Each tick writes the value into the Value and Text of the three progress bars. It also
 * moves and resizes one cell in each of the three labels so that the cell covers only the part not
 * yet reached. Load resets everything to 0 and creates cell 0 in each label, which the ticks then
 * address by index. The radio buttons switch the fill mode of all three bars, and the push button
 * closes the form.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace DemoApp
{
	public class FormProgressBar : System.Windows.Forms.Form
	{
		private Welnetor.WelnetorLabel welnetorLabel1;
		private Welnetor.WelnetorLabel welnetorLabel2;
		private Welnetor.WelnetorLabel welnetorLabel3;
		private Welnetor.WelnetorPushButton welnetorPushButton1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Timer timer1;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label label2;
		private Welnetor.WelnetorProgressBar welnetorProgressBar1;
		private Welnetor.WelnetorProgressBar welnetorProgressBar2;
		private Welnetor.WelnetorProgressBar welnetorProgressBar3;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.RadioButton radioButtonWhole;
		private System.Windows.Forms.RadioButton radioButtonOuter;
		private System.Windows.Forms.RadioButton radioButtonInner;
		/// <summary>
		/// Shared by Load and the tick handler; after each tick it stays in 0..100, and it is cast
		/// to int wherever a bar's Value takes it.
		/// </summary>
		private short m_nPercentage = (short) 0;

		public FormProgressBar()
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
			// components holds timer1, which was created with this.components, so disposing it
			// here also disposes the timer.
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
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FormProgressBar));
			this.welnetorLabel1 = new Welnetor.WelnetorLabel();
			this.welnetorLabel2 = new Welnetor.WelnetorLabel();
			this.welnetorLabel3 = new Welnetor.WelnetorLabel();
			this.welnetorPushButton1 = new Welnetor.WelnetorPushButton();
			this.label1 = new System.Windows.Forms.Label();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.label2 = new System.Windows.Forms.Label();
			this.welnetorProgressBar1 = new Welnetor.WelnetorProgressBar();
			this.welnetorProgressBar2 = new Welnetor.WelnetorProgressBar();
			this.welnetorProgressBar3 = new Welnetor.WelnetorProgressBar();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.radioButtonWhole = new System.Windows.Forms.RadioButton();
			this.radioButtonOuter = new System.Windows.Forms.RadioButton();
			this.radioButtonInner = new System.Windows.Forms.RadioButton();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// welnetorLabel1
			// 
			this.welnetorLabel1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.welnetorLabel1.BackColorContainer = System.Drawing.Color.Empty;
			this.welnetorLabel1.BoxedSettings = ((Welnetor.BoxedBinary)(resources.GetObject("welnetorLabel1.BoxedSettings")));
			this.welnetorLabel1.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.welnetorLabel1.Image = null;
			this.welnetorLabel1.ImageIndex = 0;
			this.welnetorLabel1.Location = new System.Drawing.Point(130, 328);
			this.welnetorLabel1.Name = "welnetorLabel1";
			this.welnetorLabel1.Size = new System.Drawing.Size(224, 24);
			this.welnetorLabel1.TabIndex = 0;
			this.welnetorLabel1.Text = "50%";
			this.welnetorLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// welnetorLabel2
			// 
			this.welnetorLabel2.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.welnetorLabel2.BackColorContainer = System.Drawing.Color.Empty;
			this.welnetorLabel2.BoxedSettings = ((Welnetor.BoxedBinary)(resources.GetObject("welnetorLabel2.BoxedSettings")));
			this.welnetorLabel2.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.welnetorLabel2.Image = null;
			this.welnetorLabel2.ImageIndex = 0;
			this.welnetorLabel2.Location = new System.Drawing.Point(130, 368);
			this.welnetorLabel2.Name = "welnetorLabel2";
			this.welnetorLabel2.Size = new System.Drawing.Size(224, 24);
			this.welnetorLabel2.TabIndex = 1;
			this.welnetorLabel2.Text = "50%";
			this.welnetorLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// welnetorLabel3
			// 
			this.welnetorLabel3.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.welnetorLabel3.BackColorContainer = System.Drawing.Color.Empty;
			this.welnetorLabel3.BoxedSettings = ((Welnetor.BoxedBinary)(resources.GetObject("welnetorLabel3.BoxedSettings")));
			this.welnetorLabel3.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.welnetorLabel3.Image = null;
			this.welnetorLabel3.ImageIndex = 0;
			this.welnetorLabel3.Location = new System.Drawing.Point(130, 408);
			this.welnetorLabel3.Name = "welnetorLabel3";
			this.welnetorLabel3.Size = new System.Drawing.Size(224, 24);
			this.welnetorLabel3.TabIndex = 2;
			this.welnetorLabel3.Text = "50%";
			this.welnetorLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// welnetorPushButton1
			// 
			this.welnetorPushButton1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(174)), ((System.Byte)(136)));
			this.welnetorPushButton1.BackColorContainer = System.Drawing.Color.Empty;
			this.welnetorPushButton1.BoxedSettings = ((Welnetor.BoxedBinary)(resources.GetObject("welnetorPushButton1.BoxedSettings")));
			this.welnetorPushButton1.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(0)));
			this.welnetorPushButton1.Image = null;
			this.welnetorPushButton1.ImageIndex = 0;
			this.welnetorPushButton1.Location = new System.Drawing.Point(170, 464);
			this.welnetorPushButton1.Name = "welnetorPushButton1";
			this.welnetorPushButton1.Size = new System.Drawing.Size(152, 56);
			this.welnetorPushButton1.TabIndex = 3;
			this.welnetorPushButton1.Text = "Next >\r\n";
			this.welnetorPushButton1.Click += new System.EventHandler(this.welnetorPushButton1_Click);
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(42, 280);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(396, 40);
			this.label1.TabIndex = 4;
			this.label1.Text = "An alternative way to simulate a progress bar is through the use of cells: you sim" +
				"ply need adding a single cell, set its look and reposition it as needed.";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// timer1
			// 
			this.timer1.Enabled = true;
			this.timer1.Interval = 250;
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(28, 8);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(424, 40);
			this.label2.TabIndex = 5;
			this.label2.Text = "The component can behave as a fancy 3D Progress Bar with several rendering option" +
				"s, with horizontal and vertical orientation  and also with the new radial concep" +
				"t which allows the Progress Bar to behave like a sort of clock.";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// welnetorProgressBar1
			// 
			this.welnetorProgressBar1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(0)));
			this.welnetorProgressBar1.BackColorContainer = System.Drawing.Color.Empty;
			this.welnetorProgressBar1.BoxedSettings = ((Welnetor.BoxedBinary)(resources.GetObject("welnetorProgressBar1.BoxedSettings")));
			this.welnetorProgressBar1.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(163)), ((System.Byte)(70)));
			this.welnetorProgressBar1.Image = null;
			this.welnetorProgressBar1.ImageIndex = 0;
			this.welnetorProgressBar1.Location = new System.Drawing.Point(32, 80);
			this.welnetorProgressBar1.Name = "welnetorProgressBar1";
			this.welnetorProgressBar1.ProgressBarFillMode = Welnetor.ProgressBarFillModes.FillInside;
			this.welnetorProgressBar1.Size = new System.Drawing.Size(144, 40);
			this.welnetorProgressBar1.TabIndex = 6;
			this.welnetorProgressBar1.Text = "50%";
			this.welnetorProgressBar1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// welnetorProgressBar2
			// 
			this.welnetorProgressBar2.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(0)));
			this.welnetorProgressBar2.BackColorContainer = System.Drawing.Color.Empty;
			this.welnetorProgressBar2.BoxedSettings = ((Welnetor.BoxedBinary)(resources.GetObject("welnetorProgressBar2.BoxedSettings")));
			this.welnetorProgressBar2.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(156)), ((System.Byte)(108)));
			this.welnetorProgressBar2.Image = null;
			this.welnetorProgressBar2.ImageIndex = 0;
			this.welnetorProgressBar2.Location = new System.Drawing.Point(32, 128);
			this.welnetorProgressBar2.Name = "welnetorProgressBar2";
			this.welnetorProgressBar2.ProgressBarFillMode = Welnetor.ProgressBarFillModes.FillInside;
			this.welnetorProgressBar2.Size = new System.Drawing.Size(144, 136);
			this.welnetorProgressBar2.TabIndex = 7;
			this.welnetorProgressBar2.Text = "50%";
			this.welnetorProgressBar2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// welnetorProgressBar3
			// 
			this.welnetorProgressBar3.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(0)));
			this.welnetorProgressBar3.BackColorContainer = System.Drawing.Color.Empty;
			this.welnetorProgressBar3.BoxedSettings = ((Welnetor.BoxedBinary)(resources.GetObject("welnetorProgressBar3.BoxedSettings")));
			this.welnetorProgressBar3.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(174)), ((System.Byte)(94)));
			this.welnetorProgressBar3.Image = null;
			this.welnetorProgressBar3.ImageIndex = 0;
			this.welnetorProgressBar3.Location = new System.Drawing.Point(192, 80);
			this.welnetorProgressBar3.Name = "welnetorProgressBar3";
			this.welnetorProgressBar3.ProgressBarFillMode = Welnetor.ProgressBarFillModes.FillInside;
			this.welnetorProgressBar3.Size = new System.Drawing.Size(56, 184);
			this.welnetorProgressBar3.TabIndex = 8;
			this.welnetorProgressBar3.Text = "50%";
			this.welnetorProgressBar3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.radioButtonInner);
			this.groupBox1.Controls.Add(this.radioButtonOuter);
			this.groupBox1.Controls.Add(this.radioButtonWhole);
			this.groupBox1.Location = new System.Drawing.Point(272, 104);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(176, 128);
			this.groupBox1.TabIndex = 9;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Fill mode";
			// 
			// radioButtonWhole
			// 
			this.radioButtonWhole.Location = new System.Drawing.Point(24, 24);
			this.radioButtonWhole.Name = "radioButtonWhole";
			this.radioButtonWhole.Size = new System.Drawing.Size(128, 24);
			this.radioButtonWhole.TabIndex = 0;
			this.radioButtonWhole.Text = "Fill whole surface";
			this.radioButtonWhole.CheckedChanged += new System.EventHandler(this.radioButtonWhole_CheckedChanged);
			// 
			// radioButtonOuter
			// 
			this.radioButtonOuter.Location = new System.Drawing.Point(24, 60);
			this.radioButtonOuter.Name = "radioButtonOuter";
			this.radioButtonOuter.Size = new System.Drawing.Size(128, 24);
			this.radioButtonOuter.TabIndex = 1;
			this.radioButtonOuter.Text = "Fill outer surface";
			this.radioButtonOuter.CheckedChanged += new System.EventHandler(this.radioButtonOuter_CheckedChanged);
			// 
			// radioButtonInner
			// 
			this.radioButtonInner.Checked = true;
			this.radioButtonInner.Location = new System.Drawing.Point(24, 96);
			this.radioButtonInner.Name = "radioButtonInner";
			this.radioButtonInner.Size = new System.Drawing.Size(128, 24);
			this.radioButtonInner.TabIndex = 2;
			this.radioButtonInner.TabStop = true;
			this.radioButtonInner.Text = "Fill inner surface";
			this.radioButtonInner.CheckedChanged += new System.EventHandler(this.radioButtonInner_CheckedChanged);
			// 
			// FormProgressBar
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(128)));
			this.ClientSize = new System.Drawing.Size(480, 534);
			this.ControlBox = false;
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.welnetorProgressBar3);
			this.Controls.Add(this.welnetorProgressBar2);
			this.Controls.Add(this.welnetorProgressBar1);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.welnetorPushButton1);
			this.Controls.Add(this.welnetorLabel3);
			this.Controls.Add(this.welnetorLabel2);
			this.Controls.Add(this.welnetorLabel1);
			this.Name = "FormProgressBar";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Progress bar";
			this.Load += new System.EventHandler(this.FormProgressBar_Load);
			this.groupBox1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Replaces the designer's "50%" so bars and labels show 0 before the first tick; a cell of
		/// 100x100 at the origin covers the whole label, which reads as 0%. The cell is added here,
		/// since the labels' boxed settings are left out of the resources.
		/// </summary>
		private void FormProgressBar_Load(object sender, System.EventArgs e)
		{
			Point ptOrigin = new Point(0, 0);
			Size sizeComplete = new Size(100, 100);

			// Progress bar #1
			welnetorProgressBar1.Text=m_nPercentage.ToString() + "%";
			// The bars get the same number as text and as Value, so the caption matches the fill.
			welnetorProgressBar1.Value = (int) m_nPercentage;
			// Progress bar #2
			welnetorProgressBar2.Text=m_nPercentage.ToString() + "%";
			welnetorProgressBar2.Value = (int) m_nPercentage;
			// Progress bar #3
			welnetorProgressBar3.Text=m_nPercentage.ToString() + "%";
			welnetorProgressBar3.Value = (int) m_nPercentage;			

			// Label #1
			welnetorLabel1.Text="0%";
			// Creates the cell at index 0, which SetCellPos and SetCellSize here and in
			// timer1_Tick refer to; those calls expect the cell to exist.
			welnetorLabel1.CellsManager.AddCell(0, 0, 0, 100, 100, "");
			welnetorLabel1.CellsManager.SetCellPos(0, ptOrigin);
			welnetorLabel1.CellsManager.SetCellSize(0, sizeComplete);
			// Label #2
			welnetorLabel2.Text="0%";
			welnetorLabel2.CellsManager.AddCell(0, 0, 0, 100, 100, "");
			welnetorLabel2.CellsManager.SetCellPos(0, ptOrigin);
			welnetorLabel2.CellsManager.SetCellSize(0, sizeComplete);
			// Label #3
			welnetorLabel3.Text="0%";
			welnetorLabel3.CellsManager.AddCell(0, 0, 0, 100, 100, "");
			welnetorLabel3.CellsManager.SetCellPos(0, ptOrigin);
			welnetorLabel3.CellsManager.SetCellSize(0, sizeComplete);
		}

		private void timer1_Tick(object sender, System.EventArgs e)
		{
			// Wraps after the value passes 100: 100 is shown, then the next tick gives 101 and
			// resets to 0, so one cycle takes 101 ticks, about 25 seconds at the 250 ms interval.
			m_nPercentage ++;
			if(m_nPercentage > 100)
				m_nPercentage = 0;

			// Progress bar #1
			welnetorProgressBar1.Text = m_nPercentage.ToString() + "%";
			welnetorProgressBar1.Value = (int) m_nPercentage;
			// Progress bar #2
			welnetorProgressBar2.Text = m_nPercentage.ToString() + "%";
			welnetorProgressBar2.Value = (int) m_nPercentage;
			// Progress bar #3
			welnetorProgressBar3.Text = m_nPercentage.ToString() + "%";
			welnetorProgressBar3.Value = (int) m_nPercentage;

			// The cell starts at x = percentage and is 100 - percentage wide, so it spans what is
			// left; for example, 30 gives position (30, 0) and size 70x100, and 100 gives width 0.
			Point topleft = new Point((int) m_nPercentage, 0);
			Size dim = new Size(100 - m_nPercentage, 100);

			// Label #1
			welnetorLabel1.Text = m_nPercentage.ToString() + "%";
			welnetorLabel1.CellsManager.SetCellPos(0, topleft);
			welnetorLabel1.CellsManager.SetCellSize(0, dim);
			// Label #2
			welnetorLabel2.Text = m_nPercentage.ToString() + "%";
			welnetorLabel2.CellsManager.SetCellPos(0, topleft);
			welnetorLabel2.CellsManager.SetCellSize(0, dim);
			// Label #3
			welnetorLabel3.Text = m_nPercentage.ToString() + "%";
			welnetorLabel3.CellsManager.SetCellPos(0, topleft);
			welnetorLabel3.CellsManager.SetCellSize(0, dim);
		}

		/// <summary>
		/// The control box is turned off in InitializeComponent, so this button is the form's
		/// on-screen way to close.
		/// </summary>
		private void welnetorPushButton1_Click(object sender, System.EventArgs e)
		{
			this.Close();		
		}

		private void radioButtonWhole_CheckedChanged(object sender, System.EventArgs e)
		{
			// All three bars are set together so they always share one fill mode.
			welnetorProgressBar1.ProgressBarFillMode = Welnetor.ProgressBarFillModes.FillWhole;
			welnetorProgressBar2.ProgressBarFillMode = Welnetor.ProgressBarFillModes.FillWhole;
			welnetorProgressBar3.ProgressBarFillMode = Welnetor.ProgressBarFillModes.FillWhole;
		}

		private void radioButtonOuter_CheckedChanged(object sender, System.EventArgs e)
		{
			welnetorProgressBar1.ProgressBarFillMode = Welnetor.ProgressBarFillModes.FillOutside;
			welnetorProgressBar2.ProgressBarFillMode = Welnetor.ProgressBarFillModes.FillOutside;
			welnetorProgressBar3.ProgressBarFillMode = Welnetor.ProgressBarFillModes.FillOutside;
		}

		private void radioButtonInner_CheckedChanged(object sender, System.EventArgs e)
		{
			// radioButtonInner starts checked and every bar starts as FillInside, so this mode
			// matches the form's initial state.
			welnetorProgressBar1.ProgressBarFillMode = Welnetor.ProgressBarFillModes.FillInside;
			welnetorProgressBar2.ProgressBarFillMode = Welnetor.ProgressBarFillModes.FillInside;
			welnetorProgressBar3.ProgressBarFillMode = Welnetor.ProgressBarFillModes.FillInside;
		}
	}
}
