/*
 * Computes the MD5 of a file and compares it with an expected hash typed or pasted by the user,
 * showing a tick or cross image. A file comes from the constructor's path or from the open dialog;
 * both routes open a read stream into a shared field, show the marquee bar, disable the choose
 * button and start the worker. The worker turns that stream into a hex string held in another
 * field, and the completion handler closes the stream, shows the hash and runs the comparison,
 * which edits of the expected box also rerun.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using md5Checker.Properties;

namespace md5Checker
{
    public partial class fmMain : Form
    {
        public fmMain(string path)
        {
            InitializeComponent();

            // 32 characters is the length of the hex MD5 the worker produces, so only clipboard
            // text of that length is prefilled; its characters are not checked.
            if (Clipboard.ContainsText() == true && Clipboard.GetText(TextDataFormat.Text).Length == 32)
            {
                tbMd5.Text = Clipboard.GetText(TextDataFormat.Text);
            }

            if (path != "")
            {
                this.fichierChoisi = path;

                try
                {
                    // The stream stays open until the completion handler closes it, because the
                    // worker reads it on another thread. If opening throws, the worker is not
                    // started and the button stays enabled.
                    this.stream = new FileStream(this.fichierChoisi, FileMode.Open, FileAccess.Read);

                    laSelectedFile.Text = this.fichierChoisi;

                    pbWait.Enabled = true;
                    pbWait.Visible = true;

                    // RunWorkerAsync throws while the worker is busy, so the button stays disabled
                    // until the completion handler re-enables it.
                    this.buChooseFile.Enabled = false;

                    bworker.RunWorkerAsync();
                }
                catch (UnauthorizedAccessException)
                {
                    System.Windows.Forms.MessageBox.Show("Accès refusé sur le fichier choisi", "Accès refusé", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                catch (IOException ex)
                {
                    System.Windows.Forms.MessageBox.Show("Impossible d'ouvrir le fichier choisi :\n" + ex.Message, "Erreur de lecture", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void buChooseFile_Click(object sender, EventArgs e)
        {
            ofdFileToCheck.ShowDialog();

            this.fichierChoisi = ofdFileToCheck.FileName;

            // An empty name skips hashing and leaves the previous result in place.
            if (fichierChoisi != "")
            {
                // The label is set before opening, so it shows the name even when opening then
                // fails.
                laSelectedFile.Text = this.fichierChoisi;

                try
                {
                    this.stream = new FileStream(this.fichierChoisi, FileMode.Open, FileAccess.Read);

                    pbWait.Enabled = true;
                    pbWait.Visible = true;

                    this.buChooseFile.Enabled = false;

                    bworker.RunWorkerAsync();

                }
                catch (UnauthorizedAccessException)
                {
                    System.Windows.Forms.MessageBox.Show("Accès refusé sur le fichier choisi", "Accès refusé", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                catch (IOException ex)
                {
                    System.Windows.Forms.MessageBox.Show("Impossible d'ouvrir le fichier choisi :\n" + ex.Message, "Erreur de lecture", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void bworker_DoWork(object sender, DoWorkEventArgs e)
        {

            byte[] hash;
            using (MD5 md5 = new MD5CryptoServiceProvider())
            {
                // ComputeHash reads from the stream's current position to its end; an exception
                // here reaches the completion handler as e.Error.
                hash = md5.ComputeHash(stream);
            }
             this.sbuilder = new StringBuilder();

            for (int i = 0; i < hash.Length; i++)
            {
                // "x2" gives two lowercase hex digits per byte, e.g. 10 becomes "0a", so the
                // 16-byte hash yields 32 characters.
                this.sbuilder.Append(hash[i].ToString("x2"));
            }
        }

        private void bworker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Closed whether hashing succeeded or failed.
            stream.Close();

            pbWait.Enabled = false;
            pbWait.Visible = false;

            this.buChooseFile.Enabled = true;

            // A read error leaves no MD5, rather than the one of the file hashed before.
            tbMd5Source.Text = e.Error == null ? this.sbuilder.ToString() : "";

            // The ordinal case-insensitive comparison lets an uppercase expected hash match the
            // lowercase hex. A tick needs both boxes non-empty and equal, and non-empty but
            // different gives a cross.
            if (String.Equals(tbMd5Source.Text, tbMd5.Text, StringComparison.OrdinalIgnoreCase) && (tbMd5.Text != "") && (tbMd5Source.Text != ""))
            {
                pbResultat.Image = Resources.Tick_32;
            }
            else if ((tbMd5.Text != "") && (tbMd5Source.Text != ""))
            {
                pbResultat.Image = Resources.Cross_32;
            }
            else
            {
                pbResultat.Image = null;
            }

            if (e.Error != null)
            {
                System.Windows.Forms.MessageBox.Show("Impossible de lire le fichier choisi :\n" + e.Error.Message, "Erreur de lecture", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Rechecks on every edit; when either box is empty the image is cleared.
        /// </summary>
        private void tbMd5_TextChanged(object sender, EventArgs e)
        {
            if (String.Equals(tbMd5Source.Text, tbMd5.Text, StringComparison.OrdinalIgnoreCase) && (tbMd5.Text != "") && (tbMd5Source.Text != ""))
            {
                pbResultat.Image = Resources.Tick_32;
            }
            else if ((tbMd5.Text != "") && (tbMd5Source.Text != ""))
            {
                pbResultat.Image = Resources.Cross_32;
            }
            else
            {
                pbResultat.Image = null;
            }
        }

        private void quitterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Application.Exit();
        }

        private void aProposToolStripMenuItem_Click(object sender, EventArgs e)
        {
            abb1 frm = new abb1();
            // ShowDialog(this) keeps the new form modal over this one until it closes.
            frm.ShowDialog(this);
        }
    }
}
