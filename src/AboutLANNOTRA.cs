/*
 * Shows an about window that reports the version read from the DNMAPI object passed in, cycles a
 * fixed set of product pictures on a timer, and opens a web link or a mail link when their labels
 * are clicked. The constructor builds the controls first, then fills the version label and starts
 * the timer. Each tick moves a shared index through the image list and wraps at its end. Disposing
 * the form disposes the container that holds the timer.
 */
using System;

using System.Collections.Generic;

using System.ComponentModel;

using System.Diagnostics;

using System.Drawing;

using System.Windows.Forms;



namespace GarroLor

{

    public class AboutLANNOTRA : Form

    {

        //constructor

        public AboutLANNOTRA(DNMAPI dnmApi)

        {

            // Must run first because it creates lbDLLVersion and pictureBoxShowProducts, which
            // GetDllVer and the lines below write to.
            InitializeComponent();

            _dnmApi = dnmApi;

            GetDllVer();

            Icon = Properties.Resources.dnm_02_bzK_icon;



            Images = new List<System.Drawing.Image>()

            {

                Properties.Resources.CAN_2000D,

                Properties.Resources.CAN_81242,

                Properties.Resources.CAN_8424,

                Properties.Resources.GW_7243D,

                Properties.Resources.GW_7434D,

                Properties.Resources.I_7241D,

                Properties.Resources.I_7242D,

                Properties.Resources.I_7565_DNM1,

                Properties.Resources.I_8124W,

                Properties.Resources.PISO_DNM100U1

            };



            // In the form's container, so the timer stops and goes when the form is disposed.
            components = new Container();
            timer = new Timer(components);

            timer.Interval = 2000; // 每個2000毫秒更換

            timer.Tick += Timer_Tick;



            // Shows the first picture straight away, so the box is not blank for the two seconds
            // before the first tick.
            pictureBoxShowProducts.BackgroundImage = Images[0];

            pictureBoxShowProducts.BackgroundImageLayout = ImageLayout.Stretch;



            timer.Start();

        }

        private void GetDllVer()

        {

            // Formats the low two bytes of the version in hex, high byte first, and drops any
            // higher bits; for example 0x0203 gives "DLL Ver: 2.3" and 0x0A1F gives "DLL Ver:
            // A.1F".
            uint ver = _dnmApi.DNMAPI_GetDLLVersion();

            lbDLLVersion.Text = string.Format("DLL Ver: {0:X}.{1:X}", (ver >> 8) & 0xFF, (ver & 0xFF));

        }

        //private function

        private void Timer_Tick(object sender, EventArgs e)

        {

            // CurrentIndex starts at 0, which matches the image set in the constructor; with the
            // ten images, index 9 steps to (9+1) % 10 = 0 and the cycle starts again.
            CurrentIndex = (CurrentIndex + 1) % Images.Count;

            pictureBoxShowProducts.BackgroundImage = Images[CurrentIndex];

        }



        //event function

        private void linkLabelLANNOTRAWebsite_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)

        {

            var targetUrl = "http://www.vendor.example";



            // Process.Start passes the address to the shell, which opens it in the default
            // browser.
            if (targetUrl != null) Process.Start(targetUrl);

        }



        private void linkLabelEmail_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)

        {

            var target = "service@vendor.example";

            try

            {

                // The mailto: prefix makes the shell open the default mail program with the
                // address filled in. If the launch throws, for example because no handler is
                // registered, the exception's message is shown in a box and the form stays open.
                Process.Start("mailto:" + target);

            }

            catch (Exception ex)

            {

                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }

        }

        #region Component Designer generated code



        protected override void Dispose(bool disposing)

        {

            if (disposing && (components != null))

            {

                components.Dispose();

            }

            base.Dispose(disposing);

        }


        private void InitializeComponent()

        {

            pictureBox1 = new PictureBox();

            label1 = new Label();

            pictureBoxShowProducts = new PictureBox();

            label2 = new Label();

            pictureBox3 = new PictureBox();

            pictureBox4 = new PictureBox();

            linkLabelLANNOTRAWebsite = new LinkLabel();

            label3 = new Label();

            linkLabelEmail = new LinkLabel();

            lbDLLVersion = new Label();

            ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();

            ((System.ComponentModel.ISupportInitialize)pictureBoxShowProducts).BeginInit();

            ((System.ComponentModel.ISupportInitialize)pictureBox3).BeginInit();

            ((System.ComponentModel.ISupportInitialize)pictureBox4).BeginInit();

            SuspendLayout();

            // 

            // pictureBox1

            // 

            pictureBox1.BackgroundImage = Properties.Resources.Banner;

            pictureBox1.BackgroundImageLayout = ImageLayout.Stretch;

            pictureBox1.Location = new Point(0, -2);

            pictureBox1.Name = "pictureBox1";

            pictureBox1.Size = new Size(562, 110);

            pictureBox1.TabIndex = 0;

            pictureBox1.TabStop = false;

            // 

            // label1

            // 

            label1.AutoSize = true;

            label1.Font = new Font("Calibri", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);

            label1.ForeColor = Color.Red;

            label1.Location = new Point(12, 195);

            label1.Name = "label1";

            label1.Size = new Size(151, 23);

            label1.TabIndex = 1;

            label1.Text = "Providing Product";

            // 

            // pictureBoxShowProducts

            // 

            pictureBoxShowProducts.Location = new Point(180, 127);

            pictureBoxShowProducts.Name = "pictureBoxShowProducts";

            pictureBoxShowProducts.Size = new Size(367, 188);

            pictureBoxShowProducts.TabIndex = 2;

            pictureBoxShowProducts.TabStop = false;

            // 

            // label2

            // 

            label2.AutoSize = true;

            label2.Font = new Font("Calibri", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);

            label2.ForeColor = Color.Red;

            label2.Location = new Point(12, 318);

            label2.Name = "label2";

            label2.Size = new Size(345, 23);

            label2.TabIndex = 3;

            label2.Text = "Visit out website to get more information!";

            // 

            // pictureBox3

            // 

            pictureBox3.BackgroundImage = Properties.Resources.Website;

            pictureBox3.BackgroundImageLayout = ImageLayout.Stretch;

            pictureBox3.Location = new Point(93, 350);

            pictureBox3.Name = "pictureBox3";

            pictureBox3.Size = new Size(33, 33);

            pictureBox3.TabIndex = 4;

            pictureBox3.TabStop = false;

            // 

            // pictureBox4

            // 

            pictureBox4.BackgroundImage = Properties.Resources.Mail;

            pictureBox4.BackgroundImageLayout = ImageLayout.Stretch;

            pictureBox4.Location = new Point(93, 431);

            pictureBox4.Name = "pictureBox4";

            pictureBox4.Size = new Size(33, 34);

            pictureBox4.TabIndex = 5;

            pictureBox4.TabStop = false;

            // 

            // linkLabelLANNOTRAWebsite

            // 

            linkLabelLANNOTRAWebsite.AutoSize = true;

            linkLabelLANNOTRAWebsite.Font = new Font("Calibri", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);

            linkLabelLANNOTRAWebsite.Location = new Point(144, 356);

            linkLabelLANNOTRAWebsite.Name = "linkLabelLANNOTRAWebsite";

            linkLabelLANNOTRAWebsite.Size = new Size(278, 19);

            linkLabelLANNOTRAWebsite.TabIndex = 6;

            linkLabelLANNOTRAWebsite.TabStop = true;

            linkLabelLANNOTRAWebsite.Text = "LANNOTRA Website (http://www.vendor.example)";

            linkLabelLANNOTRAWebsite.LinkClicked += linkLabelLANNOTRAWebsite_LinkClicked;

            // 

            // label3

            // 

            label3.AutoSize = true;

            label3.Font = new Font("Calibri", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);

            label3.ForeColor = Color.Red;

            label3.Location = new Point(16, 397);

            label3.Name = "label3";

            label3.Size = new Size(248, 23);

            label3.TabIndex = 7;

            label3.Text = "Contact to us for more service";

            // 

            // linkLabelEmail

            // 

            linkLabelEmail.AutoSize = true;

            linkLabelEmail.Location = new Point(148, 436);

            linkLabelEmail.Name = "linkLabelEmail";

            linkLabelEmail.Size = new Size(192, 19);

            linkLabelEmail.TabIndex = 8;

            linkLabelEmail.TabStop = true;

            linkLabelEmail.Text = "E-Mail: service@vendor.example";

            linkLabelEmail.LinkClicked += linkLabelEmail_LinkClicked;

            // 

            // lbDLLVersion

            // 

            lbDLLVersion.AutoSize = true;

            lbDLLVersion.Location = new Point(20, 115);

            lbDLLVersion.Name = "lbDLLVersion";

            lbDLLVersion.Size = new Size(61, 19);

            lbDLLVersion.TabIndex = 9;

            lbDLLVersion.Text = "DLL ver:";

            // 

            // AboutLANNOTRA

            // 

            AutoScaleDimensions = new SizeF(8F, 19F);

            AutoScaleMode = AutoScaleMode.Font;

            ClientSize = new Size(559, 487);

            Controls.Add(lbDLLVersion);

            Controls.Add(linkLabelEmail);

            Controls.Add(label3);

            Controls.Add(linkLabelLANNOTRAWebsite);

            Controls.Add(pictureBox4);

            Controls.Add(pictureBox3);

            Controls.Add(label2);

            Controls.Add(pictureBoxShowProducts);

            Controls.Add(label1);

            Controls.Add(pictureBox1);

            Font = new Font("Calibri", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);

            FormBorderStyle = FormBorderStyle.Fixed3D;

            Margin = new Padding(4, 5, 4, 5);

            MaximizeBox = false;

            MinimizeBox = false;

            Name = "AboutLANNOTRA";

            Text = "About the DeviceNet in LANNOTRA";

            ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();

            ((System.ComponentModel.ISupportInitialize)pictureBoxShowProducts).EndInit();

            ((System.ComponentModel.ISupportInitialize)pictureBox3).EndInit();

            ((System.ComponentModel.ISupportInitialize)pictureBox4).EndInit();

            ResumeLayout(false);

            PerformLayout();
        }

        private IContainer components;
        private PictureBox pictureBox1;
        private Label label1;
        private PictureBox pictureBoxShowProducts;
        private Label label2;
        private PictureBox pictureBox3;
        private PictureBox pictureBox4;
        private LinkLabel linkLabelLANNOTRAWebsite;
        private Label label3;
        private LinkLabel linkLabelEmail;
        private Label lbDLLVersion;

        #endregion

        /// <summary>
        /// Created in the constructor inside components, so it is disposed along with the form and
        /// needs no separate cleanup.
        /// </summary>
        private Timer timer;

        private List<Image> Images;

        private int CurrentIndex;

        DNMAPI _dnmApi;

    }

}
