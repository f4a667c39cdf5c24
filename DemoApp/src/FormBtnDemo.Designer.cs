using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using Welnetor;
using System.Resources;

namespace DemoApp
{
    public class FormBtnDemo : System.Windows.Forms.Form
    {
        private Welnetor.WelnetorPushButton welnetorPushButton1;
        private Welnetor.WelnetorPushButton welnetorPushButton2;
        private Welnetor.WelnetorPushButton welnetorPushButton3;
        private Welnetor.WelnetorPushButton welnetorPushButton4;
        private Welnetor.WelnetorPushButton welnetorPushButton5;
        private Welnetor.WelnetorPushButton btnStartDemo;
        private Welnetor.WelnetorPushButton welnetorPushButton6;
        private Container components = null;

        public FormBtnDemo()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if(disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
						System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FormBtnDemo));
            this.welnetorPushButton1 = new Welnetor.WelnetorPushButton();
            this.welnetorPushButton2 = new Welnetor.WelnetorPushButton();
            this.welnetorPushButton3 = new Welnetor.WelnetorPushButton();
            this.welnetorPushButton4 = new Welnetor.WelnetorPushButton();
            this.welnetorPushButton5 = new Welnetor.WelnetorPushButton();
            this.btnStartDemo = new Welnetor.WelnetorPushButton();
            this.welnetorPushButton6 = new Welnetor.WelnetorPushButton();
            this.SuspendLayout();
            // 
            // welnetorPushButton1
            // 
            this.welnetorPushButton1.BackColor = Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(180)))), ((int)(((byte)(140)))));
						this.welnetorPushButton1.BoxedSettings = ((Welnetor.BoxedBinary)(resources.GetObject("welnetorPushButton1.BoxedSettings")));
            this.welnetorPushButton1.ForeColor = Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(133)))), ((int)(((byte)(70)))));
            this.welnetorPushButton1.Location = new System.Drawing.Point(16, 190);
            this.welnetorPushButton1.Name = "welnetorPushButton1";
            this.welnetorPushButton1.Size = new System.Drawing.Size(127, 70);
            this.welnetorPushButton1.TabIndex = 0;
            this.welnetorPushButton1.Text = "Visit our\r\nWeb site";
            // 
            // welnetorPushButton2
            // 
            this.welnetorPushButton2.BackColor = Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(180)))), ((int)(((byte)(140)))));
						this.welnetorPushButton2.BoxedSettings = ((Welnetor.BoxedBinary)(resources.GetObject("welnetorPushButton2.BoxedSettings")));
            this.welnetorPushButton2.ForeColor = Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(133)))), ((int)(((byte)(70)))));
            this.welnetorPushButton2.Location = new System.Drawing.Point(162, 190);
            this.welnetorPushButton2.Name = "welnetorPushButton2";
            this.welnetorPushButton2.Size = new System.Drawing.Size(127, 70);
            this.welnetorPushButton2.TabIndex = 1;
            this.welnetorPushButton2.Text = "Contact us";
            // 
            // welnetorPushButton3
            // 
            this.welnetorPushButton3.BackColor = Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(180)))), ((int)(((byte)(140)))));
						this.welnetorPushButton3.BoxedSettings = ((Welnetor.BoxedBinary)(resources.GetObject("welnetorPushButton3.BoxedSettings")));
            this.welnetorPushButton3.ForeColor = Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(133)))), ((int)(((byte)(70)))));
            this.welnetorPushButton3.Location = new System.Drawing.Point(308, 190);
            this.welnetorPushButton3.Name = "welnetorPushButton3";
            this.welnetorPushButton3.Size = new System.Drawing.Size(127, 70);
            this.welnetorPushButton3.TabIndex = 2;
            this.welnetorPushButton3.Text = "Subscribe our newsletter";
            // 
            // welnetorPushButton4
            // 
            this.welnetorPushButton4.BackColor = Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(180)))), ((int)(((byte)(140)))));
						this.welnetorPushButton4.BoxedSettings = ((Welnetor.BoxedBinary)(resources.GetObject("welnetorPushButton4.BoxedSettings")));
            this.welnetorPushButton4.ForeColor = Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(133)))), ((int)(((byte)(70)))));
            this.welnetorPushButton4.Location = new System.Drawing.Point(454, 190);
            this.welnetorPushButton4.Name = "welnetorPushButton4";
            this.welnetorPushButton4.Size = new System.Drawing.Size(127, 70);
            this.welnetorPushButton4.TabIndex = 3;
            this.welnetorPushButton4.Text = "Purchase this component";
            // 
            // welnetorPushButton5
            // 
            this.welnetorPushButton5.BackColor = Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(180)))), ((int)(((byte)(140)))));
						this.welnetorPushButton5.BoxedSettings = ((Welnetor.BoxedBinary)(resources.GetObject("welnetorPushButton5.BoxedSettings")));
            this.welnetorPushButton5.ForeColor = Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(167)))), ((int)(((byte)(29)))));
            this.welnetorPushButton5.Location = new System.Drawing.Point(71, 10);
            this.welnetorPushButton5.Name = "welnetorPushButton5";
            this.welnetorPushButton5.Size = new System.Drawing.Size(455, 55);
            this.welnetorPushButton5.TabIndex = 4;
            this.welnetorPushButton5.Text = "3D Control Magic for .NET";
            // 
            // btnStartDemo
            // 
            this.btnStartDemo.BackColor = Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(180)))), ((int)(((byte)(140)))));
						this.btnStartDemo.BoxedSettings = ((Welnetor.BoxedBinary)(resources.GetObject("btnStartDemo.BoxedSettings")));
            this.btnStartDemo.ForeColor = Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(133)))), ((int)(((byte)(70)))));
            this.btnStartDemo.Location = new System.Drawing.Point(212, 86);
            this.btnStartDemo.Name = "btnStartDemo";
            this.btnStartDemo.Size = new System.Drawing.Size(172, 80);
            this.btnStartDemo.TabIndex = 5;
            this.btnStartDemo.Text = "Demo\r\nStart";
            this.btnStartDemo.Click += new System.EventHandler(this.welnetorPushButton6_Click);
            // 
            // welnetorPushButton6
            // 
            this.welnetorPushButton6.BackColor = Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(180)))), ((int)(((byte)(140)))));
						this.welnetorPushButton6.BoxedSettings = ((Welnetor.BoxedBinary)(resources.GetObject("welnetorPushButton6.BoxedSettings")));
            this.welnetorPushButton6.ForeColor = Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(133)))), ((int)(((byte)(70)))));
            this.welnetorPushButton6.Location = new System.Drawing.Point(178, 285);
            this.welnetorPushButton6.Name = "welnetorPushButton6";
            this.welnetorPushButton6.Size = new System.Drawing.Size(240, 85);
            this.welnetorPushButton6.TabIndex = 6;
            this.welnetorPushButton6.Text = "Download and install the C# source code of this Demo";
            // 
            // FormBtnDemo
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackColor = Color.Tan;
            this.ClientSize = new System.Drawing.Size(597, 386);
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.welnetorPushButton6,
            this.btnStartDemo,
            this.welnetorPushButton5,
            this.welnetorPushButton4,
            this.welnetorPushButton3,
            this.welnetorPushButton2,
            this.welnetorPushButton1});
            this.MaximizeBox = false;
            this.Name = "FormBtnDemo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "3D Control Magic for .NET - Demo application";
            this.Load += new System.EventHandler(this.FormBtnDemo_Load);
            this.Closed += new System.EventHandler(this.FormBtnDemo_Closed);
            this.ResumeLayout(false);
        }

        [STAThread]
        static void Main()
        {
            Application.Run(new FormBtnDemo());
        }

        private void FormBtnDemo_Load(object sender, EventArgs e)
        {
            System.Windows.Forms.Form Intro = new DemoApp.FormIntro();
            Intro.ShowDialog();
        }

        private void welnetorPushButton6_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Form Form1 = new DemoApp.FormStyles();
            Form1.ShowDialog();
            System.Windows.Forms.Form Form5 = new DemoApp.FormShapes1();
            Form5.ShowDialog();
            System.Windows.Forms.Form Form6 = new DemoApp.FormShapes();
            Form6.ShowDialog();
            System.Windows.Forms.Form Form7 = new DemoApp.FormVistaAero();
            Form7.ShowDialog();
            System.Windows.Forms.Form Form8 = new DemoApp.FormVistaStyle();
            Form8.ShowDialog();
            System.Windows.Forms.Form Form17 = new DemoApp.FormOffice();
            Form17.ShowDialog();
            System.Windows.Forms.Form Form2 = new DemoApp.FormEffects();
            Form2.ShowDialog();
            System.Windows.Forms.Form Form4 = new DemoApp.FormTransparency();
            Form4.ShowDialog();
            System.Windows.Forms.Form Form3 = new DemoApp.FormTexture();
            Form3.ShowDialog();
            System.Windows.Forms.Form Form9 = new DemoApp.FormColors();
            Form9.ShowDialog();
            System.Windows.Forms.Form Form10 = new DemoApp.FormCells();
            Form10.ShowDialog();
            System.Windows.Forms.Form Form15 = new DemoApp.FormProgressBar();
            Form15.ShowDialog();
            System.Windows.Forms.Form Form11 = new DemoApp.FormCustom3D();
            Form11.ShowDialog();
            System.Windows.Forms.Form Form12 = new DemoApp.FormCustom();
            Form12.ShowDialog();
            System.Windows.Forms.Form Form13 = new DemoApp.FormControl();
            Form13.ShowDialog();
            System.Windows.Forms.Form Form14 = new DemoApp.FormCtrlBackground();
            Form14.ShowDialog();
            System.Windows.Forms.Form Form16 = new DemoApp.FormPictures();
            Form16.ShowDialog();
            System.Windows.Forms.Form Form18 = new DemoApp.FormTexts();
            Form18.ShowDialog();
            System.Windows.Forms.Form Form19 = new DemoApp.FormRollover();
            Form19.ShowDialog();
            System.Windows.Forms.Form Form20 = new DemoApp.FormShaper();
            Form20.ShowDialog();
        }

        private void FormBtnDemo_Closed(object sender, EventArgs e)
        {
            System.Windows.Forms.Form Dvi = new DemoApp.FormClosing();
            Dvi.ShowDialog();
        }
    }       //FormBtnDemo
}       //DemoApp
