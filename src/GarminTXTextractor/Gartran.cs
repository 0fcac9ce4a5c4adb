/*
 * Builds the main window: a menu bar with a language menu and a right-aligned version menu holding
 * the guide and about items, and a status bar whose label fills the remaining width. The
 * constructor registers this form, the About window and the Strings object with one Lang instance.
 * It then adds one language menu item per translation file found in the Languages folder beside
 * the program, keeping each Translation in the item's Tag. Choosing an item loads that file,
 * retranslates everything registered and rewrites the status label from the translated Strings.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;
using Translator;

namespace GarminTXTextractor
{
    /// <summary>
    /// Gartran hlavné okno
    /// class Gartran : System.Windows.Forms.Form
    /// </summary>
    public class Gartran : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private MenuStrip mns_Menu;
        private ToolStripMenuItem tsm_Language;
        private ToolStripMenuItem tsm_Version;
        private ToolStripMenuItem tsm_Guide;
        private ToolStripMenuItem tsm_About;
        private StatusStrip sts_Status;
        private ToolStripStatusLabel tsl_Status;

        /// <summary>
        /// Texty hlásení programu
        /// </summary>
        private Strings strings;
        /// <summary>
        /// Okno O aplikácii
        /// </summary>
        private About about;
        /// <summary>
        /// Preklad rozhrania z jazykových súborov
        /// </summary>
        private Lang lang;

        /// <summary>
        /// Vyčistí všetky použité zdroje.
        /// </summary>
        /// <param name="disposing">true ak sú spravované zdroje označené pre likvidáciu; inak false.</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on explicit disposal, not from a finalizer;
            // base.Dispose runs in both cases so the form's own controls are still released.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Metóda vytvorí objekt okna
        /// Gartran : System.Windows.Forms.Form
        /// </summary>
        private void InitializeComponent()
        {
            this.mns_Menu = new System.Windows.Forms.MenuStrip();
            this.tsm_Language = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_Version = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_Guide = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_About = new System.Windows.Forms.ToolStripMenuItem();
            this.sts_Status = new System.Windows.Forms.StatusStrip();
            this.tsl_Status = new System.Windows.Forms.ToolStripStatusLabel();
            this.mns_Menu.SuspendLayout();
            this.sts_Status.SuspendLayout();
            this.SuspendLayout();
            //
            // mns_Menu
            //
            this.mns_Menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsm_Language,
            this.tsm_Version});
            this.mns_Menu.Location = new System.Drawing.Point(0, 0);
            this.mns_Menu.Name = "mns_Menu";
            this.mns_Menu.Size = new System.Drawing.Size(784, 24);
            this.mns_Menu.TabIndex = 0;
            //
            // tsm_Language
            //
            this.tsm_Language.Name = "tsm_Language";
            this.tsm_Language.Size = new System.Drawing.Size(45, 20);
            this.tsm_Language.Text = "Jazyk";
            //
            // tsm_Version
            //
            this.tsm_Version.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsm_Version.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsm_Guide,
            this.tsm_About});
            this.tsm_Version.Name = "tsm_Version";
            this.tsm_Version.Size = new System.Drawing.Size(40, 20);
            this.tsm_Version.Text = "v1.0";
            //
            // tsm_Guide
            //
            this.tsm_Guide.Name = "tsm_Guide";
            this.tsm_Guide.Size = new System.Drawing.Size(160, 22);
            this.tsm_Guide.Text = "Príručka";
            this.tsm_Guide.Click += new System.EventHandler(this.tsm_Guide_Click);
            //
            // tsm_About
            //
            this.tsm_About.Name = "tsm_About";
            this.tsm_About.Size = new System.Drawing.Size(160, 22);
            this.tsm_About.Text = "O aplikácii";
            this.tsm_About.Click += new System.EventHandler(this.tsm_About_Click);
            //
            // sts_Status
            //
            this.sts_Status.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsl_Status});
            this.sts_Status.Location = new System.Drawing.Point(0, 540);
            this.sts_Status.Name = "sts_Status";
            this.sts_Status.Size = new System.Drawing.Size(784, 22);
            this.sts_Status.TabIndex = 1;
            //
            // tsl_Status
            //
            this.tsl_Status.Name = "tsl_Status";
            this.tsl_Status.Size = new System.Drawing.Size(769, 17);
            this.tsl_Status.Spring = true;
            this.tsl_Status.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // Gartran
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Controls.Add(this.sts_Status);
            this.Controls.Add(this.mns_Menu);
            this.MainMenuStrip = this.mns_Menu;
            this.Name = "Gartran";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Gartran";
            this.mns_Menu.ResumeLayout(false);
            this.mns_Menu.PerformLayout();
            this.sts_Status.ResumeLayout(false);
            this.sts_Status.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Konštruktor
        /// Gartran : System.Windows.Forms.Form
        /// </summary>
        public Gartran()
        {
            //
            // Nutné pre návrhára Windows Forms
            //
            InitializeComponent();

            // Strings must exist before the status label is set, because the label's text is read
            // from it.
            this.strings = new Strings();
            this.about = new About();
            this.tsl_Status.Text = this.strings.str_BasicHelpText;

            // TranslateAll is not called here, so texts stay as InitializeComponent set them until
            // the user picks a language.
            this.lang = new Lang(null);
            // The About window is registered here as well, so its controls switch language
            // together with the main window even while it is hidden.
            this.lang.AddControlToTranslate(this);
            this.lang.AddControlToTranslate(this.about);
            this.lang.AddClassToTranslate(this.strings);
            // Jazykové súbory sú v adresári Languages vedľa zostavených súborov programu
            foreach (Translation translation in Lang.GetAllTranslations(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Languages")))
            {
                // Every language item shares one click handler, which relies on the Translation in
                // Tag to know which file to load.
                ToolStripMenuItem tsm_Translation = new ToolStripMenuItem(translation.Name, null, this.tsm_Translation_Click);
                tsm_Translation.Tag = translation;
                this.tsm_Language.DropDownItems.Add(tsm_Translation);
            }
        }

        /// <summary>
        /// Spustí súbor z adresára programu v predvolenej aplikácii systému.
        /// </summary>
        /// <param name="sFilename">Názov súboru bez cesty</param>
        public static void SpustSubor(string sFilename)
        {
            // The name is resolved against the startup directory, and nothing catches exceptions
            // from Process.Start, so a missing file surfaces to the caller.
            Process.Start(Path.Combine(Application.StartupPath, sFilename));
        }

        /// <summary>
        /// Zmena jazyka rozhrania na preklad vybranej položky
        /// </summary>
        private void tsm_Translation_Click(object sender, EventArgs e)
        {
            // The casts assume sender is an item created in the constructor. The file must be
            // changed before TranslateAll, or the old texts would be applied again.
            this.lang.ChangeLanguageFile(((Translation)((ToolStripMenuItem)sender).Tag).FileNamePath);
            this.lang.TranslateAll();
            // ToolStripStatusLabel nie je Control, preto ho Lang nepreloží
            this.tsl_Status.Text = this.strings.str_BasicHelpText;
        }

        /// <summary>
        /// Užívateľská príručka - spustenie súboru s príručkou
        /// </summary>
        private void tsm_Guide_Click(object sender, EventArgs e)
        {
            // The file name comes from Strings, which Lang translates, so each language can point
            // to its own guide.
            SpustSubor(this.strings.str_GuideFilename);
        }

        /// <summary>
        /// Zobrazenie okna O aplikácii
        /// </summary>
        private void tsm_About_Click(object sender, EventArgs e)
        {
            // The same About instance is shown every time, so translations already applied to it
            // stay in place; the dialog is modal and owned by this window.
            this.about.ShowDialog(this);
        }
    }
}
