/*
 * A fixed-size dialog that shows program information, three link labels, a guide button and an OK
 * button. All three link labels share one click handler, which picks the link target from the
 * clicked control's own Name. The guide button passes the file name stored in a hidden label to
 * Gartran.SpustSubor.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;

namespace GarminTXTextractor
{
    /// <summary>
    /// Gartran About window
    /// class About : System.Windows.Forms.Form
    /// </summary>
    public class About : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private Label lbl_BaseInfo;
        private Button btn_Documentation;
        private Button btn_OK;
        private GroupBox grb_About;
        private LinkLabel lla_Slovencina;
        private Label lbl_Slovencina;
        private LinkLabel lla_Mail;
        private Label lbl_Mail;
        private LinkLabel lla_Homepage;
        private Label lbl_Homepage;
        private Label lbl_GuideFilename;
        private Label lbl_Autor;
        private GroupBox grb_Links;

        /// <summary>
        /// Vyčistí všetky použité zdroje.
        /// </summary>
        /// <param name="disposing">true ak sú spravované zdroje označené pre likvidáciu; inak false.</param>
        protected override void Dispose(bool disposing)
        {
            // The disposing flag is true only for an explicit Dispose call, so the container is
            // released only then and never during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Metóda vytvorí objekt okna
        /// About : System.Windows.Forms.Form
        /// </summary>
        private void InitializeComponent()
        {
            this.lbl_BaseInfo = new System.Windows.Forms.Label();
            this.btn_Documentation = new System.Windows.Forms.Button();
            this.btn_OK = new System.Windows.Forms.Button();
            this.grb_About = new System.Windows.Forms.GroupBox();
            this.lbl_Autor = new System.Windows.Forms.Label();
            this.grb_Links = new System.Windows.Forms.GroupBox();
            this.lla_Slovencina = new System.Windows.Forms.LinkLabel();
            this.lbl_Slovencina = new System.Windows.Forms.Label();
            this.lla_Mail = new System.Windows.Forms.LinkLabel();
            this.lbl_Mail = new System.Windows.Forms.Label();
            this.lla_Homepage = new System.Windows.Forms.LinkLabel();
            this.lbl_Homepage = new System.Windows.Forms.Label();
            this.lbl_GuideFilename = new System.Windows.Forms.Label();
            this.grb_About.SuspendLayout();
            this.grb_Links.SuspendLayout();
            this.SuspendLayout();
            //
            // lbl_BaseInfo
            //
            this.lbl_BaseInfo.Location = new System.Drawing.Point(8, 20);
            this.lbl_BaseInfo.Name = "lbl_BaseInfo";
            this.lbl_BaseInfo.Size = new System.Drawing.Size(213, 56);
            this.lbl_BaseInfo.TabIndex = 0;
            this.lbl_BaseInfo.Text = "Prekladač GTT jazykových súborov\r\nprimárne určený pre Garmin Oregon 300.";
            //
            // btn_Documentation
            //
            this.btn_Documentation.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Documentation.Location = new System.Drawing.Point(251, 13);
            this.btn_Documentation.Name = "btn_Documentation";
            this.btn_Documentation.Size = new System.Drawing.Size(75, 23);
            this.btn_Documentation.TabIndex = 17;
            this.btn_Documentation.Text = "Príručka";
            this.btn_Documentation.UseVisualStyleBackColor = true;
            this.btn_Documentation.Click += new System.EventHandler(this.btn_Documentation_Click);
            //
            // btn_OK
            //
            this.btn_OK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_OK.Location = new System.Drawing.Point(251, 65);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(75, 23);
            this.btn_OK.TabIndex = 18;
            this.btn_OK.Text = "OK";
            this.btn_OK.UseVisualStyleBackColor = true;
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            //
            // grb_About
            //
            this.grb_About.Controls.Add(this.lbl_GuideFilename);
            this.grb_About.Controls.Add(this.lbl_Autor);
            this.grb_About.Controls.Add(this.lbl_BaseInfo);
            this.grb_About.Location = new System.Drawing.Point(10, 7);
            this.grb_About.Name = "grb_About";
            this.grb_About.Size = new System.Drawing.Size(235, 83);
            this.grb_About.TabIndex = 19;
            this.grb_About.TabStop = false;
            this.grb_About.Text = "O aplikácii Gartran";
            //
            // lbl_Autor
            //
            this.lbl_Autor.AutoSize = true;
            this.lbl_Autor.Location = new System.Drawing.Point(126, 63);
            this.lbl_Autor.Name = "lbl_Autor";
            this.lbl_Autor.Size = new System.Drawing.Size(103, 13);
            this.lbl_Autor.TabIndex = 1;
            this.lbl_Autor.Text = "Ján Vzorový (VZOR)";
            //
            // grb_Links
            //
            this.grb_Links.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grb_Links.Controls.Add(this.lla_Slovencina);
            this.grb_Links.Controls.Add(this.lbl_Slovencina);
            this.grb_Links.Controls.Add(this.lla_Mail);
            this.grb_Links.Controls.Add(this.lbl_Mail);
            this.grb_Links.Controls.Add(this.lla_Homepage);
            this.grb_Links.Controls.Add(this.lbl_Homepage);
            this.grb_Links.Location = new System.Drawing.Point(10, 96);
            this.grb_Links.Name = "grb_Links";
            this.grb_Links.Size = new System.Drawing.Size(316, 83);
            this.grb_Links.TabIndex = 21;
            this.grb_Links.TabStop = false;
            this.grb_Links.Text = "Odkazy";
            //
            // lla_Slovencina
            //
            this.lla_Slovencina.Location = new System.Drawing.Point(156, 57);
            this.lla_Slovencina.Name = "lla_Slovencina";
            this.lla_Slovencina.Size = new System.Drawing.Size(150, 15);
            this.lla_Slovencina.TabIndex = 5;
            this.lla_Slovencina.TabStop = true;
            this.lla_Slovencina.Text = "forum.vendor.example/simple";
            this.lla_Slovencina.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lla_Slovencina.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lla_Link_Click);
            //
            // lbl_Slovencina
            //
            this.lbl_Slovencina.Location = new System.Drawing.Point(13, 57);
            this.lbl_Slovencina.Name = "lbl_Slovencina";
            this.lbl_Slovencina.Size = new System.Drawing.Size(145, 15);
            this.lbl_Slovencina.TabIndex = 6;
            this.lbl_Slovencina.Text = "Slovenčina pre Oregon:";
            this.lbl_Slovencina.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // lla_Mail
            //
            this.lla_Mail.Location = new System.Drawing.Point(156, 38);
            this.lla_Mail.Name = "lla_Mail";
            this.lla_Mail.Size = new System.Drawing.Size(150, 15);
            this.lla_Mail.TabIndex = 3;
            this.lla_Mail.TabStop = true;
            this.lla_Mail.Text = "author@vendor.example";
            this.lla_Mail.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lla_Mail.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lla_Link_Click);
            //
            // lbl_Mail
            //
            this.lbl_Mail.Location = new System.Drawing.Point(13, 38);
            this.lbl_Mail.Name = "lbl_Mail";
            this.lbl_Mail.Size = new System.Drawing.Size(145, 15);
            this.lbl_Mail.TabIndex = 4;
            this.lbl_Mail.Text = "Kontaktný mail:";
            this.lbl_Mail.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // lla_Homepage
            //
            this.lla_Homepage.Location = new System.Drawing.Point(156, 20);
            this.lla_Homepage.Name = "lla_Homepage";
            this.lla_Homepage.Size = new System.Drawing.Size(150, 15);
            this.lla_Homepage.TabIndex = 1;
            this.lla_Homepage.TabStop = true;
            this.lla_Homepage.Text = "software.vendor.example/gartran";
            this.lla_Homepage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lla_Homepage.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lla_Link_Click);
            //
            // lbl_Homepage
            //
            this.lbl_Homepage.Location = new System.Drawing.Point(13, 20);
            this.lbl_Homepage.Name = "lbl_Homepage";
            this.lbl_Homepage.Size = new System.Drawing.Size(145, 15);
            this.lbl_Homepage.TabIndex = 2;
            this.lbl_Homepage.Text = "Domovská stránka:";
            this.lbl_Homepage.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // lbl_GuideFilename
            //
            this.lbl_GuideFilename.AutoSize = true;
            this.lbl_GuideFilename.Location = new System.Drawing.Point(126, 0);
            this.lbl_GuideFilename.Name = "lbl_GuideFilename";
            this.lbl_GuideFilename.Size = new System.Drawing.Size(0, 13);
            this.lbl_GuideFilename.Text = "guide-sk.pdf";
            this.lbl_GuideFilename.TabIndex = 22;
            this.lbl_GuideFilename.Visible = false;
            //
            // About
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(337, 191);
            this.Controls.Add(this.grb_Links);
            this.Controls.Add(this.grb_About);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.btn_Documentation);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "About";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "About Gartran";
            this.grb_About.ResumeLayout(false);
            this.grb_About.PerformLayout();
            this.grb_Links.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Konštruktor
        /// About : System.Windows.Forms.Form
        /// </summary>
        public About()
        {
            //
            // Nutné pre návrhára Windows Forms
            //
            InitializeComponent();
        }

        /// <summary>
        /// Spustí web prehliadač s danou url adresou.
        /// About : System.Windows.Forms.Form
        /// </summary>
        private void lla_Link_Click(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string sWeb = "";
            // Substring(4) strips the four-character "lla_" prefix, so "lla_Homepage" becomes
            // "Homepage". Routing therefore depends on the control names set in
            // InitializeComponent, and renaming a link label makes it stop opening anything.
            switch (((LinkLabel)sender).Name.Substring(4))
            {
                case "Homepage":
                    sWeb = "http://" + ((LinkLabel)sender).Text;
                    break;
                case "Mail":
                    // Builds a mailto URI from the label text, with a subject and body in the
                    // query, so the mail client opens a pre-filled message.
                    sWeb = "mailto:" + ((LinkLabel)sender).Text + "?subject=Gartran v1.0&body=Ak ide o chybu, prosim, najprv skontrolujte, ci sa dana chyba uz neriesila na fore http://forum.vendor.example/simple/.\n\n";
                    break;
                case "Slovencina":
                    sWeb = "http://" + ((LinkLabel)sender).Text;
                    break;
            }

            // A control name that matches no case leaves sWeb empty, and nothing is launched.
            if (sWeb != "")
            {
                Process.Start(sWeb);
            }
        }

        /// <summary>
        /// Zatvorenie okna po kliknutí na OK
        /// </summary>
        private void btn_OK_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Užívateľská príručka - spustenie súboru s príručkou
        /// </summary>
        private void btn_Documentation_Click(object sender, EventArgs e)
        {
            // The guide file name lives in the hidden label's Text, so changing the guide file
            // means editing that label in InitializeComponent.
            Gartran.SpustSubor(lbl_GuideFilename.Text);
        }
    }
}
