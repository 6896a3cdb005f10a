/*
 * Shows a borderless splash screen, makes sure a database file is chosen, and then opens the main
 * window. A one-second timer drives the work. Its first tick checks the stored path, asking the
 * user for a base when needed, and sets bWaitFile. The next tick stops the timer and opens
 * MainForm with the shared Settings.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Resources;
using EXPB.Resources;
using expensesbook;
using System.Diagnostics;
using expensesbook.Entity;

namespace ExpensesBook.Forms
{
    public class SplashForm : Form
    {
        Settings oSettings;
        bool bBaseExist;
        bool bWaitFile;
        ResourceManager oResManager = new ResourceManager(typeof(CommonData));     //Ресурсы

        private IContainer components;
        private Label lblVer;
        private Label lblInfo;
        private LinkLabel lnkSite;
        private Timer tmrLoadMain;

        public SplashForm()
        {
            InitializeComponent();
            bWaitFile = false;
            oSettings = new Settings();
            oSettings.OnErrorOccured += new expensesbook.DataExpb.ErrorOccured(oSettings_OnErrorOccured); 
            bBaseExist = false;
        }

        private void oSettings_OnErrorOccured(object sender, ExpbErrorEventArgs e)
        {
            MessageBox.Show(e.Message, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            // Closing the splash, which is the form run by Program, ends the application.
            this.Close();
        }
        private void tmrTick(object sender, EventArgs e)
        {
            if (bWaitFile) 
            {
                tmrLoadMain.Enabled = false;
                CreateAndShowMainForm();
            }
            // Runs only on the first tick. The flag is set before any dialog, so ticks that arrive
            // while a modal box is open don't repeat the check.
            if (!bBaseExist) 
            {
                bBaseExist = true;
                oSettings = new Settings();
                oSettings.OnErrorOccured += new expensesbook.DataExpb.ErrorOccured(oSettings_OnErrorOccured);

                bool blCreated = oSettings.GetBool(CommonData.S_BD_CREATED);
                if (blCreated)
                {
                    MessageBox.Show(oResManager.GetString("MSG_BDNOTFOUND"), oResManager.GetString("ERROR"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    mthStartChange();
                    return;
                }
            
                // An empty stored name and a name whose file is missing both lead to the selection
                // dialog.
                bool bExist = oSettings.GetString(CommonData.S_BD_NAME) != CommonData.C_EMPTYSTR;
                if (bExist)
                    bExist = File.Exists(oSettings.GetString(CommonData.S_BD_NAME));
                if (!bExist)
                {
                    mthStartChange();
                    return;
                }

                // With a valid path the first tick ends here, and the second tick, about a second
                // later, opens the main form.
                bWaitFile = true;
            }
        }

        void mthStartChange()
        {
            DatabaseSelectForm oFrm = new DatabaseSelectForm();
            oFrm.cancelButton.Visible = false;
            // With cancel hidden, the dialog reappears until a non-empty base is chosen.
            while (oFrm.SelectedBase == CommonData.C_EMPTYSTR)
            {
                oFrm.ShowDialog();
                if (oFrm.SelectedBase != CommonData.C_EMPTYSTR) 
                {
                    oSettings.SetString(CommonData.S_BD_NAME, oFrm.SelectedBase);
                    // Clearing the flag means the next start checks only that the file exists.
                    oSettings.SetBool(CommonData.S_BD_CREATED, false);
                    bWaitFile = true;
                }
            }
            oFrm.Dispose();
        }

        private void frmLoad_Load(object sender, EventArgs e)
        {
            lblVer.Text = oResManager.GetString("VERSION") + ":" + Application.ProductVersion;
            tmrLoadMain.Enabled = true;
        }
        private void CreateAndShowMainForm()
        {
            MainForm oMain = new MainForm(oSettings);
            oMain.Closed += new EventHandler(oMain_Closed);
            oMain.Show();
            // The splash is hidden, not closed, because closing it would end the message loop and
            // the main form with it.
            this.Hide();
        }

        private void oMain_Closed(object sender, EventArgs e)
        {
            this.Close();
        }

        private void lnkSite_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start(Common.Params.SitePath);
        }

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
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SplashForm));
            this.tmrLoadMain = new Timer(this.components);
            this.lnkSite = new LinkLabel();
            this.lblInfo = new Label();
            this.lblVer = new Label();
            this.SuspendLayout();
            // 
            // tmrLoadMain
            // 
            this.tmrLoadMain.Interval = 1000;
            this.tmrLoadMain.Tick += new EventHandler(this.tmrTick);
            // 
            // lnkSite
            // 
            this.lnkSite.ActiveLinkColor = Color.Yellow;
            this.lnkSite.DisabledLinkColor = Color.FromArgb(228, 147, 0);
            this.lnkSite.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.lnkSite.ForeColor = Color.FromArgb(228, 147, 0);
            this.lnkSite.LinkColor = Color.FromArgb(228, 147, 0);
            this.lnkSite.Location = new Point(338, 288);
            this.lnkSite.Name = "lnkSite";
            this.lnkSite.Size = new Size(147, 21);
            this.lnkSite.TabIndex = 4;
            this.lnkSite.TabStop = true;
            this.lnkSite.Text = "Сайт программы";
            this.lnkSite.TextAlign = ContentAlignment.MiddleCenter;
            this.lnkSite.VisitedLinkColor = Color.FromArgb(255, 238, 64);
            this.lnkSite.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lnkSite_LinkClicked);
            // 
            // lblInfo
            // 
            this.lblInfo.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.lblInfo.ForeColor = Color.FromArgb(228, 147, 0);
            this.lblInfo.Location = new Point(270, 272);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new Size(294, 20);
            this.lblInfo.TabIndex = 3;
            this.lblInfo.Text = "";
            this.lblInfo.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblVer
            // 
            this.lblVer.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.lblVer.ForeColor = Color.FromArgb(228, 147, 0);
            this.lblVer.Location = new Point(270, 252);
            this.lblVer.Name = "lblVer";
            this.lblVer.Size = new Size(294, 20);
            this.lblVer.TabIndex = 5;
            this.lblVer.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // SplashForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(51, 51, 51);
            this.BackgroundImage = ((Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = new Size(565, 328);
            this.Controls.Add(this.lblVer);
            this.Controls.Add(this.lnkSite);
            this.Controls.Add(this.lblInfo);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "SplashForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "";
            this.Load += new EventHandler(this.frmLoad_Load);
            this.ResumeLayout(false);
        }
    }
}
