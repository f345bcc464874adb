/*
 * Full-screen, borderless launcher form. Its background image carries the artwork, and transparent
 * hand-cursor panels placed over it act as click hotspots. Each hotspot hides this form, opens a
 * new show form and then tries to start an external program through Process.Start; if the launch
 * throws, the error is reported in a message box. The Exit hotspot instead closes this form and
 * opens a menu form.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Diagnostics;


namespace Telmenex
{
	public class My_home :  System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components = null;

		private System.Windows.Forms.Panel mycom;
		private System.Windows.Forms.Panel Control;
		private System.Windows.Forms.Panel Explorer;
		private System.Windows.Forms.Panel Messenger;
		private System.Windows.Forms.Panel Recycle;
		private System.Windows.Forms.Panel Outlook;
		private System.Windows.Forms.Panel Exit;
		private System.Windows.Forms.Timer timer1;

		
		public My_home()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			this.timer1.Start();
		}



		/// <summary>
		/// Unlike every other hotspot, this one closes the form rather than hiding it. Only after
		/// that does it create and show a new menu form.
		/// </summary>
		private void Exit_Click(object sender, System.EventArgs e)
				{
				this.Close();
				menu TT = new menu();
				TT.Show();
				}

		private void mycom_Click(object sender, System.EventArgs e)
				{
				// The form is hidden before the launch, so it stays alive but invisible. Each
				// click creates a separate show instance that nothing here closes again.
				this.Hide();
				show p3 = new show();
				p3.Show();
				try
				{
				Process.Start("....");
				}
				catch(Exception ex)
					{
					MessageBox.Show("Sorry Telmenex encountered an error: " + ex.Message, "Telmenex Systems Error" , MessageBoxButtons.OK , MessageBoxIcon.Error);
					}
				}

		private void Control_Click(object sender, System.EventArgs e)
				{
				this.Hide();
				show p3 = new show();
				p3.Show();

				try
				{
				// With shell execution, a relative shortcut name resolves against the current
				// directory. If the shortcut is missing, the catch only shows a message, and the
				// show form remains open.
				Process.Start("crt.lnk");

				}

				catch(Exception ex)
					{
					MessageBox.Show("Sorry Telmenex encountered an error: " + ex.Message, "Telmenex Systems Error" , MessageBoxButtons.OK , MessageBoxIcon.Error);
					}
				
				}

				
		private void Explorer_Click(object sender, System.EventArgs e)
				{
				this.Hide();
				show p3 = new show();
				p3.Show();
				try
				{
				// The address is passed as a command-line argument, so the browser executable
				// itself must be found by the shell.
				Process.Start("IEXPLORE.EXE","www.yahoo.com");
				}
				catch(Exception ex)
					{
					MessageBox.Show("Sorry Telmenex encountered an error: " + ex.Message, "Telmenex Systems Error" , MessageBoxButtons.OK , MessageBoxIcon.Error);
					}
				}

		private void Messenger_Click(object sender, System.EventArgs e)
				{
				this.Hide();
				show p3 = new show();
				p3.Show();
				try
				{
				Process.Start(@"C:\Program Files\Messenger\msmsgs.exe");
				}
				catch(Exception ex)
					{
					MessageBox.Show("Sorry Telmenex encountered an error: " + ex.Message, "Telmenex Systems Error" , MessageBoxButtons.OK , MessageBoxIcon.Error);
					}
				}

		private void Recycle_Click(object sender, System.EventArgs e)
				{
				this.Hide();
				show p3 = new show();
				p3.Show();
				try
				{
				Process.Start("rec.lnk");
				}
				catch(Exception ex)
					{
					MessageBox.Show("Sorry Telmenex encountered an error: " + ex.Message, "Telmenex Systems Error" , MessageBoxButtons.OK , MessageBoxIcon.Error);
					}
				}

		private void Outlook_Click(object sender, System.EventArgs e)
				{
				this.Hide();
				show p3 = new show();
				p3.Show();
				try
				{
				Process.Start(@"C:\Documents and Settings\All Users\Start Menu\Programs\Microsoft Office\Microsoft Office Outlook 2007.lnk");
				}
				catch(Exception ex)
					{
					MessageBox.Show("Sorry Telmenex encountered an error: " + ex.Message, "Telmenex Systems Error" , MessageBoxButtons.OK , MessageBoxIcon.Error);
					}

				}

		private void timer1_Tick(object sender, System.EventArgs e)
				{
				}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only when disposing is true. The container owns
			// timer1 because it was created with this.components, so disposing the container also
			// disposes the timer.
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(My_home));
			this.mycom = new System.Windows.Forms.Panel();
			this.Control = new System.Windows.Forms.Panel();
			this.Explorer = new System.Windows.Forms.Panel();
			this.Messenger = new System.Windows.Forms.Panel();
			this.Recycle = new System.Windows.Forms.Panel();
			this.Outlook = new System.Windows.Forms.Panel();
			this.Exit = new System.Windows.Forms.Panel();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.SuspendLayout();
			// 
			// mycom
			// 
			this.mycom.BackColor = System.Drawing.Color.Transparent;
			this.mycom.Cursor = System.Windows.Forms.Cursors.Hand;
			this.mycom.Location = new System.Drawing.Point(147, 234);
			this.mycom.Name = "mycom";
			this.mycom.Size = new System.Drawing.Size(174, 64);
			this.mycom.TabIndex = 0;
			this.mycom.Click += new System.EventHandler(this.mycom_Click);
			// 
			// Control
			// 
			this.Control.BackColor = System.Drawing.Color.Transparent;
			this.Control.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Control.Location = new System.Drawing.Point(337, 203);
			this.Control.Name = "Control";
			this.Control.Size = new System.Drawing.Size(192, 95);
			this.Control.TabIndex = 1;
			this.Control.Click += new System.EventHandler(this.Control_Click);
			// 
			// Explorer
			// 
			this.Explorer.BackColor = System.Drawing.Color.Transparent;
			this.Explorer.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Explorer.Location = new System.Drawing.Point(544, 203);
			this.Explorer.Name = "Explorer";
			this.Explorer.Size = new System.Drawing.Size(253, 105);
			this.Explorer.TabIndex = 2;
			this.Explorer.Click += new System.EventHandler(this.Explorer_Click);
			// 
			// Messenger
			// 
			this.Messenger.BackColor = System.Drawing.Color.Transparent;
			this.Messenger.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Messenger.Location = new System.Drawing.Point(141, 332);
			this.Messenger.Name = "Messenger";
			this.Messenger.Size = new System.Drawing.Size(228, 100);
			this.Messenger.TabIndex = 3;
			this.Messenger.Click += new System.EventHandler(this.Messenger_Click);
			// 
			// Recycle
			// 
			this.Recycle.BackColor = System.Drawing.Color.Transparent;
			this.Recycle.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Recycle.Location = new System.Drawing.Point(395, 332);
			this.Recycle.Name = "Recycle";
			this.Recycle.Size = new System.Drawing.Size(210, 100);
			this.Recycle.TabIndex = 4;
			this.Recycle.Click += new System.EventHandler(this.Recycle_Click);
			// 
			// Outlook
			// 
			this.Outlook.BackColor = System.Drawing.Color.Transparent;
			this.Outlook.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Outlook.Location = new System.Drawing.Point(641, 332);
			this.Outlook.Name = "Outlook";
			this.Outlook.Size = new System.Drawing.Size(249, 100);
			this.Outlook.TabIndex = 5;
			this.Outlook.Click += new System.EventHandler(this.Outlook_Click);
			// 
			// Exit
			// 
			this.Exit.BackColor = System.Drawing.Color.Transparent;
			this.Exit.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Exit.Location = new System.Drawing.Point(784, 730);
			this.Exit.Name = "Exit";
			this.Exit.Size = new System.Drawing.Size(335, 112);
			this.Exit.TabIndex = 6;
			this.Exit.Click += new System.EventHandler(this.Exit_Click);
			// 
			// timer1
			// 
			this.timer1.Interval = 300;
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// My_home
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.ClientSize = new System.Drawing.Size(1152, 867);
			this.Controls.Add(this.Exit);
			this.Controls.Add(this.Outlook);
			this.Controls.Add(this.Recycle);
			this.Controls.Add(this.Messenger);
			this.Controls.Add(this.Explorer);
			this.Controls.Add(this.Control);
			this.Controls.Add(this.mycom);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.ImeMode = System.Windows.Forms.ImeMode.AlphaFull;
			this.Name = "My_home";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.ResumeLayout(false);

		}
		#endregion
	}
}
