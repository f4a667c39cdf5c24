/*
 * Shows a fixed intro window with a message label and two styled buttons; only the Enter button
 * has a handler, which closes the form.
 */
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

namespace DemoApp
{
	public class FormIntro : Form
	{
		private Container components = null;
		private Welnetor.WelnetorLabel welnetorLabel1;
		private Welnetor.WelnetorPushButton welnetorEnter;
		private Welnetor.WelnetorPushButton welnetorPushButton1;

		public FormIntro()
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
		/// Each control's BoxedSettings is read from resources under its name, so renaming a
		/// control needs a matching resource key.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FormIntro)); 
			this.welnetorLabel1 = new Welnetor.WelnetorLabel();
			this.welnetorEnter = new Welnetor.WelnetorPushButton();
			this.welnetorPushButton1 = new Welnetor.WelnetorPushButton();
			this.SuspendLayout();
			// 
			// welnetorLabel1
			// 
			this.welnetorLabel1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(210)), ((System.Byte)(180)), ((System.Byte)(140)));
			this.welnetorLabel1.BoxedSettings = ((Welnetor.BoxedBinary)(resources.GetObject("welnetorLabel1.BoxedSettings")));
			this.welnetorLabel1.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(91)), ((System.Byte)(46)), ((System.Byte)(0)));
			this.welnetorLabel1.Location = new System.Drawing.Point(63, 72);
			this.welnetorLabel1.Name = "welnetorLabel1";
			this.welnetorLabel1.Size = new System.Drawing.Size(427, 99);
			this.welnetorLabel1.TabIndex = 5;
			this.welnetorLabel1.Text = "Thanks for taking the time to evaluate this .NET component.\r\nFor a better vision " +
"we recommend the use of at least 16 bits per pixel color settings and to switch y" +
"our speakers on. ";
			// 
			// welnetorEnter
			// 
			this.welnetorEnter.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(210)), ((System.Byte)(180)), ((System.Byte)(140)));
			this.welnetorEnter.BoxedSettings = ((Welnetor.BoxedBinary)(resources.GetObject("welnetorEnter.BoxedSettings")));
			this.welnetorEnter.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(186)), ((System.Byte)(167)), ((System.Byte)(29)));
			this.welnetorEnter.Location = new System.Drawing.Point(184, 203);
			this.welnetorEnter.Name = "welnetorEnter";
			this.welnetorEnter.Size = new System.Drawing.Size(185, 58);
			this.welnetorEnter.TabIndex = 4;
			this.welnetorEnter.Text = "Enter";
			this.welnetorEnter.Click += new System.EventHandler(this.welnetorEnter_Click);
			// 
			// welnetorPushButton1
			// 
			this.welnetorPushButton1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(210)), ((System.Byte)(180)), ((System.Byte)(140)));
			this.welnetorPushButton1.BoxedSettings = ((Welnetor.BoxedBinary)(resources.GetObject("welnetorPushButton1.BoxedSettings")));
			this.welnetorPushButton1.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(186)), ((System.Byte)(167)), ((System.Byte)(29)));
			this.welnetorPushButton1.Location = new System.Drawing.Point(78, 5);
			this.welnetorPushButton1.Name = "welnetorPushButton1";
			this.welnetorPushButton1.Size = new System.Drawing.Size(396, 58);
			this.welnetorPushButton1.TabIndex = 3;
			this.welnetorPushButton1.Text = "3D Control Magic for .NET";
			// 
			// FormIntro
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.Tan;
			this.ClientSize = new System.Drawing.Size(553, 266);
			this.ControlBox = false;
			this.Controls.Add(this.welnetorLabel1);
			this.Controls.Add(this.welnetorEnter);
			this.Controls.Add(this.welnetorPushButton1);
			this.Name = "FormIntro";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "3D Control Magic for .NET";
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// ControlBox is false, so the title bar shows no close button and this handler is the
		/// form's own way to close.
		/// </summary>
		private void welnetorEnter_Click(object sender, System.EventArgs e)
		{
			this.Close ();
		}
	}
}
