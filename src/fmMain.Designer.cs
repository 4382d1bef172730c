using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

namespace md5Checker
{
   public partial class fmMain 
    {

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fmMain));
            this.ofdFileToCheck = new System.Windows.Forms.OpenFileDialog();
            this.buChooseFile = new System.Windows.Forms.Button();
            this.laSelectedFile = new System.Windows.Forms.Label();
            this.bworker = new System.ComponentModel.BackgroundWorker();
            this.laProgTitle = new System.Windows.Forms.Label();
            this.tbMd5 = new System.Windows.Forms.TextBox();
            this.tbMd5Source = new System.Windows.Forms.TextBox();
            this.pbWait = new System.Windows.Forms.ProgressBar();
            this.laMd5 = new System.Windows.Forms.Label();
            this.laSourceMd5 = new System.Windows.Forms.Label();
            this.mnuStrip = new System.Windows.Forms.MenuStrip();
            this.fichierToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.quitterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aProposToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pbResultat = new System.Windows.Forms.PictureBox();
            this.mnuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbResultat)).BeginInit();
            this.SuspendLayout();
            // 
            // buChooseFile
            // 
            this.buChooseFile.Location = new System.Drawing.Point(10, 69);
            this.buChooseFile.Name = "buChooseFile";
            this.buChooseFile.Size = new System.Drawing.Size(100, 23);
            this.buChooseFile.TabIndex = 3;
            this.buChooseFile.Text = "Choisir un fichier";
            this.buChooseFile.UseVisualStyleBackColor = true;
            this.buChooseFile.Click += new System.EventHandler(this.buChooseFile_Click);
            // 
            // laSelectedFile
            // 
            this.laSelectedFile.AutoSize = true;
            this.laSelectedFile.Location = new System.Drawing.Point(7, 95);
            this.laSelectedFile.Name = "laSelectedFile";
            this.laSelectedFile.Size = new System.Drawing.Size(74, 13);
            this.laSelectedFile.TabIndex = 4;
            this.laSelectedFile.Text = "Fichier choisi: ";
            // 
            // bworker
            // 
            this.bworker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bworker_DoWork);
            this.bworker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bworker_RunWorkerCompleted);
            // 
            // laProgTitle
            // 
            this.laProgTitle.AutoSize = true;
            this.laProgTitle.Font = new System.Drawing.Font("Calibri Light", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.laProgTitle.Location = new System.Drawing.Point(5, 24);
            this.laProgTitle.Name = "laProgTitle";
            this.laProgTitle.Size = new System.Drawing.Size(173, 29);
            this.laProgTitle.TabIndex = 9;
            this.laProgTitle.Text = "Vérification MD5";
            // 
            // tbMd5
            // 
            this.tbMd5.Location = new System.Drawing.Point(97, 159);
            this.tbMd5.Name = "tbMd5";
            this.tbMd5.Size = new System.Drawing.Size(222, 20);
            this.tbMd5.TabIndex = 0;
            this.tbMd5.TextChanged += new System.EventHandler(this.tbMd5_TextChanged);
            // 
            // tbMd5Source
            // 
            this.tbMd5Source.Enabled = false;
            this.tbMd5Source.Location = new System.Drawing.Point(97, 134);
            this.tbMd5Source.Name = "tbMd5Source";
            this.tbMd5Source.Size = new System.Drawing.Size(222, 20);
            this.tbMd5Source.TabIndex = 8;
            // 
            // pbWait
            // 
            this.pbWait.Enabled = false;
            this.pbWait.Location = new System.Drawing.Point(97, 134);
            this.pbWait.MarqueeAnimationSpeed = 30;
            this.pbWait.Name = "pbWait";
            this.pbWait.Size = new System.Drawing.Size(222, 20);
            this.pbWait.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.pbWait.TabIndex = 6;
            this.pbWait.Visible = false;
            // 
            // laMd5
            // 
            this.laMd5.AutoSize = true;
            this.laMd5.Location = new System.Drawing.Point(7, 162);
            this.laMd5.Name = "laMd5";
            this.laMd5.Size = new System.Drawing.Size(75, 13);
            this.laMd5.TabIndex = 1;
            this.laMd5.Text = "MD5 attendu: ";
            // 
            // laSourceMd5
            // 
            this.laSourceMd5.AutoSize = true;
            this.laSourceMd5.Location = new System.Drawing.Point(7, 134);
            this.laSourceMd5.Name = "laSourceMd5";
            this.laSourceMd5.Size = new System.Drawing.Size(82, 13);
            this.laSourceMd5.TabIndex = 5;
            this.laSourceMd5.Text = "MD5 du fichier: ";
            // 
            // mnuStrip
            // 
            this.mnuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fichierToolStripMenuItem,
            this.toolStripMenuItem1});
            this.mnuStrip.Location = new System.Drawing.Point(0, 0);
            this.mnuStrip.Name = "mnuStrip";
            this.mnuStrip.Size = new System.Drawing.Size(479, 24);
            this.mnuStrip.TabIndex = 12;
            // 
            // fichierToolStripMenuItem
            // 
            this.fichierToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.quitterToolStripMenuItem});
            this.fichierToolStripMenuItem.Name = "fichierToolStripMenuItem";
            this.fichierToolStripMenuItem.Size = new System.Drawing.Size(54, 20);
            this.fichierToolStripMenuItem.Text = "Fichier";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aProposToolStripMenuItem});
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(24, 20);
            this.toolStripMenuItem1.Text = "?";
            // 
            // quitterToolStripMenuItem
            // 
            this.quitterToolStripMenuItem.Name = "quitterToolStripMenuItem";
            this.quitterToolStripMenuItem.Size = new System.Drawing.Size(111, 22);
            this.quitterToolStripMenuItem.Text = "Quitter";
            this.quitterToolStripMenuItem.Click += new System.EventHandler(this.quitterToolStripMenuItem_Click);
            // 
            // aProposToolStripMenuItem
            // 
            this.aProposToolStripMenuItem.Name = "aProposToolStripMenuItem";
            this.aProposToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.aProposToolStripMenuItem.Text = "A propos...";
            this.aProposToolStripMenuItem.Click += new System.EventHandler(this.aProposToolStripMenuItem_Click);
            // 
            // pbResultat
            // 
            this.pbResultat.Location = new System.Drawing.Point(325, 143);
            this.pbResultat.Name = "pbResultat";
            this.pbResultat.Size = new System.Drawing.Size(32, 32);
            this.pbResultat.TabIndex = 11;
            this.pbResultat.TabStop = false;
            // 
            // fmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(479, 238);
            this.Controls.Add(this.pbResultat);
            this.Controls.Add(this.laSourceMd5);
            this.Controls.Add(this.laMd5);
            this.Controls.Add(this.laProgTitle);
            this.Controls.Add(this.pbWait);
            this.Controls.Add(this.tbMd5Source);
            this.Controls.Add(this.laSelectedFile);
            this.Controls.Add(this.buChooseFile);
            this.Controls.Add(this.tbMd5);
            this.Controls.Add(this.mnuStrip);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.mnuStrip;
            this.MaximizeBox = false;
            this.Name = "fmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "MD5 Checker";
            this.mnuStrip.ResumeLayout(false);
            this.mnuStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbResultat)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private OpenFileDialog ofdFileToCheck;
        private IContainer components;
        private System.Windows.Forms.Button buChooseFile;
        private System.Windows.Forms.Label laSelectedFile;
        private FileStream stream;
        private BackgroundWorker bworker;
        private StringBuilder sbuilder;
        private System.Windows.Forms.Label laProgTitle;
        private System.Windows.Forms.PictureBox pbResultat;
        private System.Windows.Forms.TextBox tbMd5;
        private System.Windows.Forms.TextBox tbMd5Source;
        private System.Windows.Forms.ProgressBar pbWait;
        private System.Windows.Forms.Label laMd5;
        private System.Windows.Forms.Label laSourceMd5;
        string fichierChoisi;
        private System.Windows.Forms.MenuStrip mnuStrip;
        private System.Windows.Forms.ToolStripMenuItem fichierToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem quitterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aProposToolStripMenuItem;


    }
}
