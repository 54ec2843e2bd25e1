/*
 * Presents a small full-screen menu for restarting the device with a warm or cold boot, and also
 * accepts "WARM" or "COLD" on the command line to reboot as soon as the form loads. The three
 * buttons share one set of Click, KeyDown, KeyPress, GotFocus and LostFocus handlers, which find
 * the pressed button by comparing the sender with each button field. Every action goes through
 * DoMenuItem1, DoMenuItem2 or DoMenuItem3, which forward to the matching DeviceSpecific reset
 * call.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CE5ColdBoot
{
    public class FormMain : Form
    {
        private Button btnMenuItem1;
        private Button btnMenuItem2;
        private Label label1;
        private Button btnMenuItem3;
        private Label label2;
        private Label label3;

        ///////////////////////////////////////////////////////////////////
        // CE5ColdBoot
        ///////////////////////////////////////////////////////////////////
        #region Methods
        private string CmdLineParam = "";

        public FormMain(string[] args)
        {
            InitializeComponent();
            // Only a single argument is kept; with zero or two or more arguments the parameter
            // stays empty and the form just shows the menu.
            if (args.Length == 1)
            {
                CmdLineParam = args[0];
            }

        }

        /// <summary>
        /// Runs on the form's Load event; the comparison ignores case, so "cold" or "Cold" both
        /// reach DoMenuItem2, and any other value leaves the menu waiting for input.
        /// </summary>
        private void FormMain_Load(object sender, EventArgs e)
        {
            //
            // Check Command Line Argument
            //
            if (CmdLineParam.ToUpper() == "WARM")
            {
                DoMenuItem1();
                return;
            }
            if (CmdLineParam.ToUpper() == "COLD")
            {
                DoMenuItem2();
                return;
            }

        }

        private void DoMenuItem1()
        {
            DeviceSpecific.WarmBoot();
        }

        private void DoMenuItem2()
        {
            DeviceSpecific.ColdBoot();
        }

        private void DoMenuItem3()
        {
            DeviceSpecific.CleanBoot();
        }


        /// <summary>
        /// Shared Click handler for all three buttons; it picks the action from the sender, not
        /// from its own name.
        /// </summary>
        private void btnMenuItem1_Click(object sender, EventArgs e)
        {
            if (sender == btnMenuItem1)
            {
                DoMenuItem1();
            }

            if (sender == btnMenuItem2)
            {
                DoMenuItem2();
            }

            if (sender == btnMenuItem3)
            {
                DoMenuItem3();
            }

        }

        /// <summary>
        /// Highlights the focused button in blue; the cast holds because only the buttons are wired
        /// to this handler.
        /// </summary>
        private void btnMenuItem1_GotFocus(object sender, EventArgs e)
        {
            Button aButton;
            aButton = (Button)sender;
            aButton.ForeColor = System.Drawing.Color.Blue;
        }

        private void btnMenuItem1_LostFocus(object sender, EventArgs e)
        {
            Button aButton;
            aButton = (Button)sender;
            aButton.ForeColor = System.Drawing.SystemColors.ControlText;
        }

        /// <summary>
        /// Enter runs the focused button's action, while Escape closes the form from whichever
        /// button has focus.
        /// </summary>
        private void btnMenuItem1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (sender == btnMenuItem1)
                {
                    DoMenuItem1();
                    return;
                }

                if (sender == btnMenuItem2)
                {
                    DoMenuItem2();
                    return;
                }

                if (sender == btnMenuItem3)
                {
                    DoMenuItem3();
                    return;
                }

            }

            if (e.KeyCode == Keys.Escape)
            {
                Close();  
            }

        }


        /// <summary>
        /// Because every button shares this handler, the digits 1 to 3 work whichever button has
        /// focus; key '3' reaches DoMenuItem3 even though btnMenuItem3 is created hidden.
        /// </summary>
        private void btnMenuItem1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '1')
            {
                btnMenuItem1.Focus();
                // Lets the focus change and its blue highlight be processed before the reset call
                // runs.
                Application.DoEvents();
                DoMenuItem1();
                return;
            }

            if (e.KeyChar == '2')
            {
                btnMenuItem2.Focus();
                Application.DoEvents();
                DoMenuItem2();
                return;
            }

            if (e.KeyChar == '3')
            {
                btnMenuItem3.Focus();
                Application.DoEvents();
                DoMenuItem3();
                return;
            }

        }

        #endregion Methods

        #region Windows Forms Designer generated code
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Dispose
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// Lays out the three buttons 50 pixels apart with a digit label beside each one showing
        /// its shortcut key; label3 and btnMenuItem3 start hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.label3 = new System.Windows.Forms.Label();
            this.btnMenuItem3 = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnMenuItem2 = new System.Windows.Forms.Button();
            this.btnMenuItem1 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Regular);
            this.label3.Location = new System.Drawing.Point(15, 123);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(17, 28);
            this.label3.Text = "3";
            this.label3.Visible = false;
            // 
            // btnMenuItem3
            // 
            this.btnMenuItem3.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Regular);
            this.btnMenuItem3.Location = new System.Drawing.Point(36, 115);
            this.btnMenuItem3.Name = "btnMenuItem3";
            this.btnMenuItem3.Size = new System.Drawing.Size(188, 44);
            this.btnMenuItem3.TabIndex = 10;
            this.btnMenuItem3.Text = "Clean Boot";
            this.btnMenuItem3.Visible = false;
            this.btnMenuItem3.Click += new System.EventHandler(this.btnMenuItem1_Click);
            this.btnMenuItem3.GotFocus += new System.EventHandler(this.btnMenuItem1_GotFocus);
            this.btnMenuItem3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.btnMenuItem1_KeyPress);
            this.btnMenuItem3.LostFocus += new System.EventHandler(this.btnMenuItem1_LostFocus);
            this.btnMenuItem3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnMenuItem1_KeyDown);
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Regular);
            this.label2.Location = new System.Drawing.Point(15, 73);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(17, 28);
            this.label2.Text = "2";
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Regular);
            this.label1.Location = new System.Drawing.Point(15, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(17, 28);
            this.label1.Text = "1";
            // 
            // btnMenuItem2
            // 
            this.btnMenuItem2.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Regular);
            this.btnMenuItem2.Location = new System.Drawing.Point(36, 65);
            this.btnMenuItem2.Name = "btnMenuItem2";
            this.btnMenuItem2.Size = new System.Drawing.Size(188, 44);
            this.btnMenuItem2.TabIndex = 9;
            this.btnMenuItem2.Text = "Cold Boot";
            this.btnMenuItem2.Click += new System.EventHandler(this.btnMenuItem1_Click);
            this.btnMenuItem2.GotFocus += new System.EventHandler(this.btnMenuItem1_GotFocus);
            this.btnMenuItem2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.btnMenuItem1_KeyPress);
            this.btnMenuItem2.LostFocus += new System.EventHandler(this.btnMenuItem1_LostFocus);
            this.btnMenuItem2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnMenuItem1_KeyDown);
            // 
            // btnMenuItem1
            // 
            this.btnMenuItem1.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Regular);
            this.btnMenuItem1.Location = new System.Drawing.Point(36, 15);
            this.btnMenuItem1.Name = "btnMenuItem1";
            this.btnMenuItem1.Size = new System.Drawing.Size(188, 44);
            this.btnMenuItem1.TabIndex = 7;
            this.btnMenuItem1.Text = "Warm Boot";
            this.btnMenuItem1.Click += new System.EventHandler(this.btnMenuItem1_Click);
            this.btnMenuItem1.GotFocus += new System.EventHandler(this.btnMenuItem1_GotFocus);
            this.btnMenuItem1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.btnMenuItem1_KeyPress);
            this.btnMenuItem1.LostFocus += new System.EventHandler(this.btnMenuItem1_LostFocus);
            this.btnMenuItem1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnMenuItem1_KeyDown);
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(638, 455);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.btnMenuItem3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnMenuItem2);
            this.Controls.Add(this.btnMenuItem1);
            this.Name = "FormMain";
            this.Text = "ColdBoot_CE5_DL";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.ResumeLayout(false);

        }
        #endregion Windows Forms Designer generated code

    }
}
