/*
 * Shows a Welnetor label split into three clickable cells and writes the clicked cell's ID into
 * the caption label. InitializeComponent builds the controls and wires the handlers; the Load
 * handler then adds the cells, and the Next button closes the form.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Welnetor;

namespace DemoApp
{
	/// <summary>
	/// A label split into cells, each of which reports its clicks.
	/// </summary>
	public class FormCells : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private Welnetor.WelnetorLabel welnetorLabel1;
		private Welnetor.WelnetorPushButton welnetorPushButton1;
		private System.ComponentModel.Container components = null;

		public FormCells()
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
			this.label1.Text = "Cells: a control can hold cells with their own text and look; click one of them.";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// welnetorLabel1
			// 
			this.welnetorLabel1.Location = new System.Drawing.Point(40, 56);
			this.welnetorLabel1.Name = "welnetorLabel1";
			this.welnetorLabel1.Size = new System.Drawing.Size(400, 80);
			this.welnetorLabel1.TabIndex = 1;
			this.welnetorLabel1.CellClick += new Welnetor.WelnetorLabel.__Delegate_CellClick(this.welnetorLabel1_CellClick);
			// 
			// welnetorPushButton1
			// 
			this.welnetorPushButton1.Location = new System.Drawing.Point(176, 152);
			this.welnetorPushButton1.Name = "welnetorPushButton1";
			this.welnetorPushButton1.Size = new System.Drawing.Size(128, 55);
			this.welnetorPushButton1.TabIndex = 2;
			this.welnetorPushButton1.Text = "Next >";
			this.welnetorPushButton1.Click += new System.EventHandler(this.welnetorPushButton1_Click);
			// 
			// FormCells
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.Tan;
			this.ClientSize = new System.Drawing.Size(480, 224);
			this.ControlBox = false;
			this.Controls.Add(this.welnetorPushButton1);
			this.Controls.Add(this.welnetorLabel1);
			this.Controls.Add(this.label1);
			this.Name = "FormCells";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Cells";
			this.Load += new System.EventHandler(this.FormCells_Load);
			this.ResumeLayout(false);
		}
		#endregion

		private void FormCells_Load(object sender, System.EventArgs e)
		{
			// Positions and sizes are percentages of the label.
			welnetorLabel1.CellsManager.CellAdd(1, 0, 0, 33, 100, "One");
			// Offsets plus widths chain as 0+33=33, 33+34=67 and 67+33=100, so the three cells
			// meet edge to edge across the whole label.
			welnetorLabel1.CellsManager.CellAdd(2, 33, 0, 34, 100, "Two");
			welnetorLabel1.CellsManager.CellAdd(3, 67, 0, 33, 100, "Three");
		}

		private void welnetorLabel1_CellClick(short nUniqueID)
		{
			label1.Text = "You clicked cell " + nUniqueID.ToString();
		}

		private void welnetorPushButton1_Click(object sender, System.EventArgs e)
		{
			Close();
		}
	}
}
