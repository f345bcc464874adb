/*
 * Shows a borderless salary form that loads an employee's pay figures from SQL Server, works out
 * monthly pay, provident fund, tax and the cost to the firm, and writes that cost back. The
 * constructor reads a connection string into loc, which each database handler uses. A click on
 * panel3 fills the boxes for the ID in eid. A getresult click then computes the figures, shows
 * them and copies them into the public string fields. payslip_Click builds its text only from
 * those fields, so it shows the last getresult run. button3 refuses to write while cost is empty,
 * and both panel3 and a failed getresult leave it empty.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Data;
using System.Data.SqlClient;

namespace Telmenex
{
    public class salary : Form
    {
        private Button button1;
        private TextBox currentsal;
        private TextBox monthsal;
        private TextBox tax;
        private TextBox pf;
        private TextBox pfirm;
        private TextBox hra;
        private TextBox ta;
        private TextBox da;
        private TextBox cost;
        private TextBox eid;
        private TextBox ename;
        private Panel getresult;
        private Label label1;
        private TextBox textBox1;
        private Panel payslip;
        private Panel panel1;
        private Panel panel2;
        private Panel save;
        private RichTextBox richTextBox1;
        private SaveFileDialog saveFileDialog1;
        private Panel panel3;
        private TextBox projname;
        private Button button3;
        private ProgressBar progressBar1;
        private Timer timer1;
        /// <summary>
        /// These strings carry values from the last getresult click to payslip_Click. They stay
        /// null until getresult has run once.
        /// </summary>
        public string shname;
        public string da1;
        public string ta1;
        public string hra1;
        public string tax1;
        public string pf1;
        public string eid1;
        public string pay;
        /// <summary>
        /// Connection string for every SqlConnection on this form, set once in the constructor.
        /// </summary>
        private string loc;                                    

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(salary));
            this.button1 = new System.Windows.Forms.Button();
            this.currentsal = new System.Windows.Forms.TextBox();
            this.monthsal = new System.Windows.Forms.TextBox();
            this.tax = new System.Windows.Forms.TextBox();
            this.pf = new System.Windows.Forms.TextBox();
            this.pfirm = new System.Windows.Forms.TextBox();
            this.hra = new System.Windows.Forms.TextBox();
            this.ta = new System.Windows.Forms.TextBox();
            this.da = new System.Windows.Forms.TextBox();
            this.cost = new System.Windows.Forms.TextBox();
            this.eid = new System.Windows.Forms.TextBox();
            this.ename = new System.Windows.Forms.TextBox();
            this.getresult = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.payslip = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.save = new System.Windows.Forms.Panel();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.panel3 = new System.Windows.Forms.Panel();
            this.projname = new System.Windows.Forms.TextBox();
            this.button3 = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.Location = new System.Drawing.Point(1107, 12);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(33, 34);
            this.button1.TabIndex = 0;
            this.button1.Text = "X";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // currentsal
            // 
            this.currentsal.BackColor = System.Drawing.Color.LightSteelBlue;
            this.currentsal.Location = new System.Drawing.Point(177, 279);
            this.currentsal.Name = "currentsal";
            this.currentsal.Size = new System.Drawing.Size(100, 20);
            this.currentsal.TabIndex = 1;
            this.currentsal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.currentsal_KeyPress);
            this.currentsal.MouseEnter += new System.EventHandler(this.currentsal_MouseEnter);
            // 
            // monthsal
            // 
            this.monthsal.BackColor = System.Drawing.Color.LightSteelBlue;
            this.monthsal.Location = new System.Drawing.Point(177, 374);
            this.monthsal.Name = "monthsal";
            this.monthsal.Size = new System.Drawing.Size(100, 20);
            this.monthsal.TabIndex = 2;
            // 
            // tax
            // 
            this.tax.BackColor = System.Drawing.Color.LightSteelBlue;
            this.tax.Location = new System.Drawing.Point(229, 584);
            this.tax.Name = "tax";
            this.tax.Size = new System.Drawing.Size(100, 20);
            this.tax.TabIndex = 4;
            // 
            // pf
            // 
            this.pf.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pf.Location = new System.Drawing.Point(259, 681);
            this.pf.Name = "pf";
            this.pf.Size = new System.Drawing.Size(100, 20);
            this.pf.TabIndex = 5;
            // 
            // pfirm
            // 
            this.pfirm.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pfirm.Location = new System.Drawing.Point(229, 758);
            this.pfirm.Name = "pfirm";
            this.pfirm.Size = new System.Drawing.Size(100, 20);
            this.pfirm.TabIndex = 6;
            // 
            // hra
            // 
            this.hra.BackColor = System.Drawing.Color.LightSteelBlue;
            this.hra.Location = new System.Drawing.Point(795, 268);
            this.hra.Name = "hra";
            this.hra.Size = new System.Drawing.Size(100, 20);
            this.hra.TabIndex = 7;
            // 
            // ta
            // 
            this.ta.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ta.Location = new System.Drawing.Point(755, 353);
            this.ta.Name = "ta";
            this.ta.Size = new System.Drawing.Size(100, 20);
            this.ta.TabIndex = 8;
            // 
            // da
            // 
            this.da.BackColor = System.Drawing.Color.LightSteelBlue;
            this.da.Location = new System.Drawing.Point(744, 430);
            this.da.Name = "da";
            this.da.Size = new System.Drawing.Size(97, 20);
            this.da.TabIndex = 9;
            // 
            // cost
            // 
            this.cost.BackColor = System.Drawing.Color.LightSteelBlue;
            this.cost.Location = new System.Drawing.Point(615, 540);
            this.cost.Name = "cost";
            this.cost.Size = new System.Drawing.Size(147, 20);
            this.cost.TabIndex = 10;
            this.cost.TextChanged += new System.EventHandler(this.cost_TextChanged);
            // 
            // eid
            // 
            this.eid.BackColor = System.Drawing.Color.LightSteelBlue;
            this.eid.Location = new System.Drawing.Point(318, 113);
            this.eid.Name = "eid";
            this.eid.Size = new System.Drawing.Size(100, 20);
            this.eid.TabIndex = 11;
            this.eid.MouseEnter += new System.EventHandler(this.eid_MouseEnter);
            // 
            // ename
            // 
            this.ename.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ename.Location = new System.Drawing.Point(568, 113);
            this.ename.Name = "ename";
            this.ename.Size = new System.Drawing.Size(100, 20);
            this.ename.TabIndex = 12;
            this.ename.MouseEnter += new System.EventHandler(this.ename_MouseEnter);
            // 
            // getresult
            // 
            this.getresult.BackColor = System.Drawing.Color.Transparent;
            this.getresult.Location = new System.Drawing.Point(560, 767);
            this.getresult.Name = "getresult";
            this.getresult.Size = new System.Drawing.Size(172, 49);
            this.getresult.TabIndex = 14;
            this.getresult.MouseClick += new System.Windows.Forms.MouseEventHandler(this.getresult_MouseClick);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(335, 584);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(31, 19);
            this.label1.TabIndex = 15;
            this.label1.Text = "Sex";
            // 
            // textBox1
            // 
            this.textBox1.BackColor = System.Drawing.Color.LightSteelBlue;
            this.textBox1.Location = new System.Drawing.Point(372, 584);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(54, 20);
            this.textBox1.TabIndex = 16;
            // 
            // payslip
            // 
            this.payslip.BackColor = System.Drawing.Color.Transparent;
            this.payslip.Location = new System.Drawing.Point(755, 767);
            this.payslip.Name = "payslip";
            this.payslip.Size = new System.Drawing.Size(299, 49);
            this.payslip.TabIndex = 17;
            this.payslip.Click += new System.EventHandler(this.payslip_Click);
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.save);
            this.panel1.Controls.Add(this.richTextBox1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1152, 864);
            this.panel1.TabIndex = 18;
            this.panel1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseClick);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panel2.Location = new System.Drawing.Point(753, 564);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(178, 39);
            this.panel2.TabIndex = 2;
            this.panel2.Click += new System.EventHandler(this.panel2_Click);
            // 
            // save
            // 
            this.save.BackColor = System.Drawing.Color.Transparent;
            this.save.Cursor = System.Windows.Forms.Cursors.Hand;
            this.save.Location = new System.Drawing.Point(945, 564);
            this.save.Name = "save";
            this.save.Size = new System.Drawing.Size(178, 39);
            this.save.TabIndex = 1;
            this.save.Click += new System.EventHandler(this.save_Click);
            // 
            // richTextBox1
            // 
            this.richTextBox1.BackColor = System.Drawing.Color.Azure;
            this.richTextBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.richTextBox1.Location = new System.Drawing.Point(43, 148);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.ReadOnly = true;
            this.richTextBox1.ShortcutsEnabled = false;
            this.richTextBox1.Size = new System.Drawing.Size(1066, 396);
            this.richTextBox1.TabIndex = 0;
            this.richTextBox1.Text = "";
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Transparent;
            this.panel3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panel3.Location = new System.Drawing.Point(54, 99);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(118, 35);
            this.panel3.TabIndex = 19;
            this.panel3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel3_MouseClick);
            // 
            // projname
            // 
            this.projname.BackColor = System.Drawing.Color.LightSteelBlue;
            this.projname.Location = new System.Drawing.Point(934, 113);
            this.projname.Name = "projname";
            this.projname.Size = new System.Drawing.Size(100, 20);
            this.projname.TabIndex = 20;
            this.projname.MouseEnter += new System.EventHandler(this.projname_MouseEnter);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(766, 538);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(129, 23);
            this.button3.TabIndex = 22;
            this.button3.Text = "Update The Database";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(43, 476);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(234, 23);
            this.progressBar1.TabIndex = 23;
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // salary
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(1152, 864);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.payslip);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.getresult);
            this.Controls.Add(this.ename);
            this.Controls.Add(this.eid);
            this.Controls.Add(this.cost);
            this.Controls.Add(this.da);
            this.Controls.Add(this.ta);
            this.Controls.Add(this.hra);
            this.Controls.Add(this.pfirm);
            this.Controls.Add(this.pf);
            this.Controls.Add(this.tax);
            this.Controls.Add(this.monthsal);
            this.Controls.Add(this.currentsal);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.projname);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.ImeMode = System.Windows.Forms.ImeMode.AlphaFull;
            this.Name = "salary";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "salary";
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        /// <summary>
        /// Holds timer1, which is created with this container, so Dispose releases the timer too.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public salary()
        {
            InitializeComponent();
            // The whole file content is used as the connection string, with no trimming. A missing
            // file makes this constructor throw before the form can be shown.
            FileStream fs1 = new FileStream(@"C:\connect.txt",FileMode.Open);
            StreamReader s1 = new StreamReader(fs1);
            loc = s1.ReadToEnd();
            s1.Close();
            fs1.Close();
            // panel1 holds the pay slip view and stays hidden until payslip_Click shows it.
            panel1.Hide();                                                                           
        
        }

        /// <summary>
        /// Shows a new menu form, then closes this one.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            menu h1 = new menu();
            h1.Show();
            this.Close();
        }

        private void projname_SelectedIndexChanged(object sender, EventArgs e)
        {
           
           
           

        }

        private void cost_TextChanged(object sender, EventArgs e)
        {

        }

        private void getresult_MouseClick(object sender, MouseEventArgs e)
        {
            // The progress bar animation starts before any parsing, so it runs whether the
            // calculation succeeds or fails.
            progressBar1.Value = 0;
            timer1.Start();
            taxing t1 = new taxing();
            try
            {
                // currentsal holds the annual salary. Empty or non-numeric text throws here, and
                // the catch below handles it.
                int curr = Convert.ToInt32(currentsal.Text);
                // Integer division drops the remainder, so 100005 gives 8333.
                int month = curr / 12;
                monthsal.Text = month.ToString();
                // Employee PF is 12% and the firm's share is 13% of the monthly figure, so 10000
                // gives 1200 and 1300.
                double pftotal = 0.12 * month;
                pf.Text = pftotal.ToString(); 
                double frmproftotal = 0.13 * month;
                pfirm.Text = frmproftotal.ToString();
                double taxamt = 0;
                // "male" and "female" match in any case. Any other text leaves tax at 0.
                if (textBox1.Text.ToLower() == "male")
                {
                    // The tax methods receive the annual salary, and payslip_Click later divides
                    // their result by 12.
                    taxamt = t1.calctaxman(curr);
                }
                if (textBox1.Text.ToLower() == "female")
                {
                    taxamt = t1.calctaxwoman(curr);
                }
                tax.Text = taxamt.ToString();
                double taamt = Convert.ToDouble(ta.Text);                       // ta
                // The DA box holds a daily amount, and it is multiplied by 30 for the month, so
                // 100 becomes 3000.
                double daamt = Convert.ToDouble(da.Text)*30;                    // da
                double hraamt = Convert.ToDouble(hra.Text);                     // hra
                shname = ename.Text;
                // da1 stores the 30-day total, while ta1 and hra1 store the raw box texts.
                da1 = daamt.ToString();
                ta1 = ta.Text;
                hra1 = hra.Text;
                pf1 = pf.Text;
                tax1 = tax.Text;
                eid1 = eid.Text;
                pay = monthsal.Text;                

                // final equation here
                // All monthly: the month's salary, not the annual one.
                double costtotal = taamt + daamt + hraamt + month + frmproftotal;
                // Convert.ToInt32 rounds to the nearest integer, with halves going to even, so
                // 10207.58 becomes 10208.
                int rounded = Convert.ToInt32(costtotal);
                // With 120000 a year, TA 500, DA 100 and HRA 4000, the month is 10000, DA totals
                // 3000 and firm PF is 1300. Cost is then 500 + 3000 + 4000 + 10000 + 1300 = 18800.
                cost.Text = rounded.ToString();
            }
            catch(Exception ex)
            {
                // The cost is cleared, so Update asks for a new result instead of writing an old one.
                cost.Text = "";
                MessageBox.Show(ex.Message, "Exception");
                // On this path da1 gets the raw daily DA text, not the 30-day total. The other
                // fields take whatever the boxes held when the error was thrown.
                shname = ename.Text;
                da1 = da.Text;
                try
                {
                    ta1 = ta.Text;
                    hra1 = hra.Text;
                    pf1 = pf.Text;
                    tax1 = tax.Text;
                    eid1 = eid.Text;
                    pay = monthsal.Text;
                }
                catch
                {
                    MessageBox.Show("The Application is constantly Encountering Problems\nPlease Contact: hrm.support@payroll.example","Exception");
                }
           }
        }
         

        /// <summary>
        /// Copies the raw box texts into a new transfer object, so its da1 is the daily DA rather
        /// than getresult's 30-day total.
        /// </summary>
        public void cv()
        {
            transfer t1 = new transfer();
            t1.shname = ename.Text;
            t1.da1 = da.Text;
            t1.ta1= ta.Text;
            t1.hra1 = hra.Text;
            t1.pf1 = pf.Text;
            t1.tax1 = tax.Text;
            t1.eid1 = eid.Text;
            t1.pay = monthsal.Text;

        }

        private void currentsal_KeyPress(object sender, KeyPressEventArgs e)
        {
            
          
           
        }

        /// <summary>
        /// These MouseEnter handlers move keyboard focus to the box under the pointer, so typing
        /// goes there without a click.
        /// </summary>
        private void currentsal_MouseEnter(object sender, EventArgs e)
        {
            currentsal.Focus(); 
        }

        private void eid_MouseEnter(object sender, EventArgs e)
        {
            eid.Focus();

        }

        private void ename_MouseEnter(object sender, EventArgs e)
        {
            ename.Focus(); 
        }

   
        private void projname_MouseEnter(object sender, EventArgs e)
        {
            projname.Focus();
        }


        private void payslip_Click(object sender, EventArgs e)
        {
              // panel1 fills the whole form and was added to Controls first, which puts it in
              // front, so showing it covers the input boxes.
              panel1.Show();
              // tax1 holds the annual tax, and dividing by 12 gives the monthly deduction used in
              // the gross figure.
              double taxgot = Convert.ToDouble(tax1);
              double taxmonth = taxgot/12;
              string heading = "Telmenex's Automatically Generated Pay Slip";
              string head = "========================================";
              string employee = "Employee Name: " + shname + "   Employee Code: " + eid1; 
              string month = "Pay for this month:     Rs." + pay;
              string hra = "House Rent Allowance:   Rs." + hra1;
              string ta = "Travel Allowance:       Rs." + ta1;
              string da = "Daily Allowance:        Rs." + da1 ;
              string blank = "---------------------------------------";
              string incometax = "******    Income Tax Details     ******";
              string tax = "Tax Deduction (Annual)      Rs." + tax1 + "\nTax Deduction (Monthly):   Rs." + taxmonth.ToString();
              string blank2 = "---------------------------------------";  
               string provident = "Provident Fund Deductions:  Rs." + pf1; 
              // calculation of gross pay
               // Parsed as doubles, so a fractional figure such as a DA total of "3007.5" counts.
               double cm = Convert.ToDouble(pay);
               double ch = Convert.ToDouble(hra1);
               double cd = Convert.ToDouble(da1);
               double ct = Convert.ToDouble(ta1);
               // With pay 10000, HRA 4000, DA 3000 and TA 500, the sum is 17500. With PF 1200 and
               // annual tax 12000, the deductions are 1200 + 1000, so the result is 15300.
               double gross = cm + ch + cd + ct;
               double cpf = Convert.ToDouble(pf1);
               double totalcut = cpf + taxmonth;
               gross = gross - totalcut;              
               string foot = "======================================";
               // The timestamp uses the current culture's default date format.
               string sal = "Gross Pay At " + DateTime.Now.ToString() + " is Rs." + gross.ToString();
               richTextBox1.Text = heading + "\n" + head + "\n\n" + employee + "\n" + month + "\n" + hra + "\n" + ta + "\n" 
                   + da + "\n" + blank + "\n\n" + incometax + "\n" + tax + "\n" + blank2 + "\n\n"
                   + provident + "\n" + foot + "\n\n\n" + sal +  "\n" + "\n|Validated|  -By Tax Module";
               richTextBox1.Text = richTextBox1.Text + "\n\n\t\tDetails Ended...   - Accuracy Unbeaten.";

               
        }

        /// <summary>
        /// Hides the pay slip view and brings the input boxes back into view.
        /// </summary>
        private void panel2_Click(object sender, EventArgs e)
        {
           panel1.Hide();

        }

        private void save_Click(object sender, EventArgs e)
        {
            saveFileDialog1.Filter = "Microsoft Word Files |*.rtf";
            saveFileDialog1.Title = "Save The pay slip of" + shname;
            saveFileDialog1.AutoUpgradeEnabled = true;
            saveFileDialog1.DefaultExt = ".rtf";
            saveFileDialog1.ShowDialog();
            // FileName is read without checking what ShowDialog returned.
            string path = saveFileDialog1.FileName;
                  try
                  {
                      // An existing file, which the dialog has asked to overwrite, is replaced. A
                      // cancelled dialog leaves FileName empty, and the constructor throws on
                      // that, ending in the generic message below. Only the plain Text is
                      // written, not Rtf markup, even though the extension is .rtf.
                      FileStream f = new FileStream(path, FileMode.Create, FileAccess.ReadWrite, FileShare.ReadWrite);
                      StreamWriter text = new StreamWriter(f);
                      text.Write(richTextBox1.Text);
                      text.Close();
                      f.Close();
                      MessageBox.Show("File Write Successful","Information");
                  }
                  catch
                  {
                      MessageBox.Show("An Unknown Error Occured");
                  }
        }

        private void panel1_MouseClick(object sender, MouseEventArgs e)
        {

        }

        /// <summary>
        /// Loads the employee whose ID is typed in eid. The ID goes in as a parameter, not spliced
        /// into the SQL text.
        /// </summary>
        private void panel3_MouseClick(object sender, MouseEventArgs e)
        {

            try
            {
                SqlConnection cn = new SqlConnection();
                cn.ConnectionString = loc;
                cn.Open();
                SqlCommand cmd = new SqlCommand("select EMPNAME,CURRENTSALARY,HRA,DA,TA from SALARY where  EMPID=@eid", cn);
                cmd.Parameters.AddWithValue("@eid", eid.Text);
                SqlDataReader dr = cmd.ExecuteReader();
                // The result of Read is ignored. If no row matches, indexing dr throws, and the
                // catch shows that message.
                dr.Read();      
                // A second connection is opened because dr is still reading on cn.
                SqlConnection cn1 = new SqlConnection();
                cn1.ConnectionString = loc;
                string str1 = "select SEX,PROJNAME from EMPDETAILS where EMPID=@eid";
                SqlCommand cmd1 = new SqlCommand(str1, cn1);        // cmd for profile details
                cmd1.Parameters.AddWithValue("@eid", eid.Text);
                cn1.Open();
                SqlDataReader dr1 = cmd1.ExecuteReader();
                dr1.Read();
                this.ename.Text = dr[0].ToString();
                this.currentsal.Text = dr[1].ToString();
                this.hra.Text = dr[2].ToString();
                // The select list order puts DA at index 3 and TA at index 4, so these indexes are
                // swapped relative to the box order.
                this.ta.Text = dr[4].ToString();
                this.da.Text = dr[3].ToString();
                
                textBox1.Text = dr1[0].ToString();
                projname.Text = dr1[1].ToString();
                // A new employee has no result yet, so Update asks for one.
                cost.Text = "";
                // Both connections close only on success. An exception skips these lines.
                cn1.Close();
                cn.Close();
                
            }
            catch(Exception s)
            {
                MessageBox.Show(s.Message);
            }
          
        
        }

        /// <summary>
        /// Loads every SALARY row into a local DataSet under the table name SALARY.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            SqlConnection cn = new SqlConnection();
            cn.ConnectionString = loc;
            cn.Open();
            SqlDataAdapter sd = new SqlDataAdapter("select * from SALARY",cn);
            DataSet dt = new DataSet();
            sd.Fill(dt, "SALARY");
        }

        private void button3_Click(object sender, EventArgs e)
        {
           
            // The empty check is the only guard, so a value typed by hand into cost is written as
            // well.
            if (cost.Text != "")
            {
                try
                {
                    SqlConnection cn = new SqlConnection();
                    cn.ConnectionString = loc;
                    string upsal = "update salary set COST_OF_EMP_TO_FIRM=@cost"
                    + " where EMPID=@eid";
                    SqlCommand cmd = new SqlCommand(upsal,cn);
                    // The cost is sent as the box's text, not as a parsed number.
                    cmd.Parameters.AddWithValue("@cost", cost.Text);
                    cmd.Parameters.AddWithValue("@eid", eid.Text);
                    cn.Open();
                    // If no row has this EMPID, nothing is updated and no message appears.
                    cmd.ExecuteNonQuery();
                    cn.Close();    
                }
                catch(Exception sa)
                {
                    MessageBox.Show(sa.Message);
                  
 
                }
            }
            else
            {
                MessageBox.Show("First Click on get result");
            }
           
        }

        /// <summary>
        /// With the ProgressBar defaults of Step 10 and Maximum 100 and the Timer default interval
        /// of 100 ms, ten ticks fill the bar in about a second. The bar then resets to 0 and the
        /// timer stops.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            progressBar1.PerformStep();
            if (progressBar1.Value == progressBar1.Maximum)
            {
                progressBar1.Value = 0;
                timer1.Stop();
            }
        }

    }
}
