/*
 * Shows a fixed demo dialog where two drop-down lists change an upper sample button as soon as the
 * user picks an item. The Load handler fills both lists and selects their first items, which fires
 * the change handlers and gives the sample its starting shape, label and effect. A shape pick
 * casts the list position to Shapes and then rewrites the button text. An effect pick casts its
 * position to SpecialEffects. The lower button closes the form.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System;
using Welnetor;
namespace DemoApp
{
	/// <summary>
	/// Demo window that redraws one sample button in the shape and 3D effect picked from two lists.
	/// </summary>
	public class FormShapes1 : System.Windows.Forms.Form
	{

		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ComboBox comboEffects;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.ComboBox comboShapes;
		/// <summary>
		/// Sample button whose Shape, SpecialEffect and Text are rewritten by the two list
		/// handlers.
		/// </summary>
		private Welnetor.WelnetorPushButton welnetorPushButton1;
		/// <summary>
		/// Its Click handler closes the form.
		/// </summary>
		private Welnetor.WelnetorPushButton welnetorPushButton2;

		/// <summary>
		/// InitializeComponent never assigns this, so it stays null, and Dispose checks for null
		/// before using it.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public FormShapes1()
		{
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if(disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}



		/// <summary>
		/// Builds and places every control and wires the list, click and Load handlers. Both push
		/// buttons read their BoxedSettings from the form's resource file, so that part of their
		/// look is not set in code. Layout stays suspended until all controls are added.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FormShapes1));
			this.label1 = new System.Windows.Forms.Label();
			this.comboEffects = new System.Windows.Forms.ComboBox();
			this.label2 = new System.Windows.Forms.Label();
			this.comboShapes = new System.Windows.Forms.ComboBox();
			this.welnetorPushButton1 = new Welnetor.WelnetorPushButton();
			this.welnetorPushButton2 = new Welnetor.WelnetorPushButton();
			this.SuspendLayout();
			this.label1.ForeColor = System.Drawing.Color.White;
			this.label1.Location = new System.Drawing.Point(43, 16);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(138, 17);
			this.label1.TabIndex = 1;
			this.label1.Text = "Select a shape:";
			this.comboEffects.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboEffects.Location = new System.Drawing.Point(228, 48);
			this.comboEffects.Name = "comboEffects";
			this.comboEffects.Size = new System.Drawing.Size(137, 21);
			this.comboEffects.TabIndex = 7;
			this.comboEffects.SelectedIndexChanged += new System.EventHandler(this.comboEffects_SelectedIndexChanged);
			this.label2.ForeColor = System.Drawing.Color.White;
			this.label2.Location = new System.Drawing.Point(228, 16);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(138, 17);
			this.label2.TabIndex = 6;
			this.label2.Text = "Select a 3D special effect:";
			this.comboShapes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboShapes.Location = new System.Drawing.Point(43, 48);
			this.comboShapes.Name = "comboShapes";
			this.comboShapes.Size = new System.Drawing.Size(140, 21);
			this.comboShapes.TabIndex = 5;
			this.comboShapes.SelectedIndexChanged += new System.EventHandler(this.comboShapes_SelectedIndexChanged);
			this.welnetorPushButton1.BackColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(128)), ((byte)(0)));
			welnetorPushButton1.BoxedSettings = ((Welnetor.BoxedBinary)(resources.GetObject("welnetorPushButton1.BoxedSettings")));
			this.welnetorPushButton1.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(198)), ((byte)(0)));
			this.welnetorPushButton1.Location = new System.Drawing.Point(125, 112);
			this.welnetorPushButton1.Name = "welnetorPushButton1";
			this.welnetorPushButton1.Size = new System.Drawing.Size(159, 112);
			this.welnetorPushButton1.TabIndex = 8;
			this.welnetorPushButton1.Text = "Rectangle";
			this.welnetorPushButton2.BackColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(128)), ((byte)(0)));
			welnetorPushButton2.BoxedSettings = ((Welnetor.BoxedBinary)(resources.GetObject("welnetorPushButton2.BoxedSettings")));
			this.welnetorPushButton2.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(191)), ((byte)(0)));
			this.welnetorPushButton2.Location = new System.Drawing.Point(128, 256);
			this.welnetorPushButton2.Name = "welnetorPushButton2";
			this.welnetorPushButton2.Size = new System.Drawing.Size(147, 54);
			this.welnetorPushButton2.TabIndex = 9;
			this.welnetorPushButton2.Text = "Next >";
			this.welnetorPushButton2.Click += new System.EventHandler(this.welnetorPushButton2_Click);
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.Green;
			this.ClientSize = new System.Drawing.Size(408, 334);
			this.ControlBox = false;
			this.Controls.Add(this.welnetorPushButton2);
			this.Controls.Add(this.welnetorPushButton1);
			this.Controls.Add(this.comboEffects);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.comboShapes);
			this.Controls.Add(this.label1);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormShapes1";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Available shapes";
			this.Load += new System.EventHandler(this.FormShapes1_Load);
			this.ResumeLayout(false);

		}




		private void comboShapes_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// The cast assumes each list position equals its Shapes value, so list order must
			// follow the enum order. An index with no matching case below leaves the label text
			// unchanged.
			welnetorPushButton1.Shape=(Shapes)comboShapes.SelectedIndex;
			// Each shape has two display names, the list entry in FormShapes1_Load and the text
			// set here. Editing one does not update the other.
			switch(welnetorPushButton1.Shape)
			{
				case Shapes.Rectangle:
					welnetorPushButton1.Text="Rectangle";
					break;
				case Shapes.RoundRect:
					welnetorPushButton1.Text="Rounded Rectangle";
					break;
				case Shapes.Parallel:
					welnetorPushButton1.Text="Parallelogram";
					break;
				case Shapes.Ellipse:
					welnetorPushButton1.Text="Ellipse";
					break;
				case Shapes.Gem:
					welnetorPushButton1.Text="Gem";
					break;
				case Shapes.Custom:
					welnetorPushButton1.Text="Custom";
					break;
				case Shapes.Triangle:
					welnetorPushButton1.Text="Triangle";
					break;
				case Shapes.Trapeze:
					welnetorPushButton1.Text="Trapeze";
					break;

				case Shapes.Arrow:
					welnetorPushButton1.Text="Arrow";
					break;
				case Shapes.HoneycombVert:
					welnetorPushButton1.Text="Honeycomb vert.";
					break;
				case Shapes.HoneycombHoriz:
					welnetorPushButton1.Text="Honeycomb horiz.";
					break;
				case Shapes.Honeycomb45:
					welnetorPushButton1.Text="Honeycomb 45 degrees";
					break;
				case Shapes.Honeycomb135:
					welnetorPushButton1.Text="Honeycomb 135 degrees";
					break;
				case Shapes.Diamond:
					welnetorPushButton1.Text="Diamond";
					break;
				case Shapes.Keyhole:
					welnetorPushButton1.Text="Keyhole";
					break;
				case Shapes.FourLeafCloverVert:
					welnetorPushButton1.Text="4 leaf clover vert.";
					break;
				case Shapes.FourLeafCloverDiag:
					welnetorPushButton1.Text="4 leaf clover diag.";
					break;
				case Shapes.Alfalfa:
					welnetorPushButton1.Text="Alfalfa";
					break;
			}
		}



		private void FormShapes1_Load(object sender, System.EventArgs e)
		{
			// Order matters: each item's position is cast straight to a Shapes value when
			// selected.
			comboShapes.Items.Add("Rectangle");
			comboShapes.Items.Add("Rounded Rectangle");
			comboShapes.Items.Add("Parallelogram");
			comboShapes.Items.Add("Ellipse");
			comboShapes.Items.Add("Gem");
			comboShapes.Items.Add("Custom");
			comboShapes.Items.Add("Triangle");
			comboShapes.Items.Add("Trapeze");
			comboShapes.Items.Add("Arrow");

			comboShapes.Items.Add("Honeycomb vert.");
			comboShapes.Items.Add("Honeycomb horiz.");
			comboShapes.Items.Add("Honeycomb 45 degrees");
			comboShapes.Items.Add("Honeycomb 135 degrees");
			comboShapes.Items.Add("Diamond");
			comboShapes.Items.Add("Keyhole");
			comboShapes.Items.Add("4 leaf clover vert.");
			comboShapes.Items.Add("4 leaf clover diag.");

			comboShapes.Items.Add("Alfalfa");
			// Setting the index after the items are filled raises SelectedIndexChanged, so the
			// sample button gets its first shape and label here.
			comboShapes.SelectedIndex=0;
			// The effects list is filled only after the shape index is set, so it is still empty
			// when the shape handler first runs.
			comboEffects.Items.Add("No special effect");
			comboEffects.Items.Add("Raised");
			comboEffects.Items.Add("Sunken");
			comboEffects.Items.Add("Simple Sunken");
			// This raises comboEffects_SelectedIndexChanged, which gives the sample button its
			// first effect.
			comboEffects.SelectedIndex=0;
		}

		private void comboEffects_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Same positional rule: the four items above must follow SpecialEffects order.
			welnetorPushButton1.SpecialEffect=(SpecialEffects)comboEffects.SelectedIndex;
		}

		private void welnetorPushButton2_Click(object sender, System.EventArgs e)
		{
			// With ControlBox off, this button is the window's only visible way to close.
			this.Close();
		}

	}
}
