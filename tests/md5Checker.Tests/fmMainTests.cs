using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace md5Checker.Tests
{
    /// <summary>
    /// Each job of md5Checker through fmMain, as Program creates it, under Mono and Xvfb.
    /// </summary>
    public class fmMainTests
    {
        const string AbcMd5 = "900150983cd24fb0d6963f7d28e17f72";
        static readonly int Tick = Color.FromArgb(0, 128, 0).ToArgb();
        static readonly int Cross = Color.FromArgb(255, 0, 0).ToArgb();

        static string TempFile(string text)
        {
            string path = Path.GetTempFileName();
            File.WriteAllText(path, text);
            return path;
        }

        // Puts clip in the clipboard (null empties it), starts fmMain and waits for the hashing to end.
        static fmMain Open(string path, string clip)
        {
            if (clip == null) Clipboard.Clear(); else Clipboard.SetText(clip);
            fmMain form = new fmMain(path);
            form.Show();
            WaitForHash(form);
            return form;
        }

        static void WaitForHash(fmMain form)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!form.Controls["buChooseFile"].Enabled && watch.ElapsedMilliseconds < 10000) Application.DoEvents();
        }

        // The colour of the image beside the MD5 boxes, or null when there is none.
        static int? Result(fmMain form)
        {
            Bitmap image = (Bitmap)((PictureBox)form.Controls["pbResultat"]).Image;
            return image == null ? (int?)null : image.GetPixel(0, 0).ToArgb();
        }

        // Clicks the first entry of a menu: 0 is Fichier > Quitter, 1 is ? > A propos...
        static void ClickMenu(fmMain form, int menu)
        {
            ((ToolStripMenuItem)((MenuStrip)form.Controls["mnuStrip"]).Items[menu]).DropDownItems[0].PerformClick();
        }

        // Runs action and closes the message box with this caption that it shows; false when it shows none.
        static bool ShowsMessage(string caption, System.Action action)
        {
            bool shown = false;
            using (Timer timer = new Timer { Interval = 200 })
            {
                timer.Tick += (s, e) =>
                {
                    Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == caption);
                    if (box != null) { shown = true; box.Close(); }
                };
                timer.Start();
                action();
            }
            return shown;
        }

        // Clicks "Choisir un fichier"; xdotool types the path into the modal dialog and presses Return.
        static void Choose(fmMain form, string path)
        {
            using (Process.Start("bash", "-c \"sleep 2; xdotool type --delay 20 '" + path + "'; xdotool key Return\""))
            {
                ((Button)form.Controls["buChooseFile"]).PerformClick();
                WaitForHash(form);
            }
        }

        [Fact]
        public void StartWithFilePathShowsItsMd5()
        {
            fmMain form = Open(TempFile("abc"), null);

            Assert.Equal(AbcMd5, form.Controls["tbMd5Source"].Text);

            // A path that can't be opened, or whose reading fails, shows a message and no MD5.
            Assert.True(ShowsMessage("Erreur de lecture", () => Open("/nonexistent/abc", null)));
            Assert.True(ShowsMessage("Accès refusé", () => Open(Path.GetTempPath(), null)));
            Assert.True(ShowsMessage("Erreur de lecture", () => form = Open("/proc/self/mem", null)));
            Assert.Equal("", form.Controls["tbMd5Source"].Text);
        }

        [Fact]
        public void ClipboardTextOf32CharactersBecomesExpectedMd5()
        {
            fmMain form = Open(TempFile("abc"), AbcMd5);
            Assert.Equal(AbcMd5, form.Controls["tbMd5"].Text);
            Assert.Equal(Tick, Result(form));

            Assert.Equal("", Open("", "pas un MD5").Controls["tbMd5"].Text);
        }

        [Fact]
        public void TypingExpectedMd5ShowsCrossOrTick()
        {
            fmMain form = Open(TempFile("abc"), null);

            form.Controls["tbMd5"].Text = "d41d8cd98f00b204e9800998ecf8427e";
            Assert.Equal(Cross, Result(form));
            form.Controls["tbMd5"].Text = AbcMd5;
            Assert.Equal(Tick, Result(form));
        }

        [Fact]
        public void ComparisonIgnoresCaseAndLeavesNoImageWithoutExpectedMd5()
        {
            fmMain form = Open(TempFile("abc"), null);

            form.Controls["tbMd5"].Text = AbcMd5.ToUpperInvariant();
            Assert.Equal(Tick, Result(form));
            form.Controls["tbMd5"].Text = "";
            Assert.Null(Result(form));

            // A second file hashed with the expected box empty drops the image of the one before.
            form = new fmMain(TempFile("abcd"));
            ((PictureBox)form.Controls["pbResultat"]).Image = new Bitmap(32, 32);
            WaitForHash(form);
            Assert.Null(Result(form));
        }

        [Fact]
        public void ChooseFileHashesTheFileChosenInTheDialog()
        {
            string path = TempFile("abc");
            fmMain form = Open("", null);

            Choose(form, path);

            Assert.Equal(path, form.Controls["laSelectedFile"].Text);
            Assert.Equal(AbcMd5, form.Controls["tbMd5Source"].Text);

            // A file that another program holds open alone shows a message.
            using (new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.None))
            {
                Assert.True(ShowsMessage("Erreur de lecture", () => Choose(form, path)));
            }
        }

        [Fact]
        public void QuitterClosesTheWindow()
        {
            fmMain form = Open("", null);

            ClickMenu(form, 0);
            Application.DoEvents();

            Assert.False(form.Visible);
        }

        [Fact]
        public void AProposOpensAboutBoxAndOkClosesIt()
        {
            fmMain form = Open("", null);
            abb1 about = null;
            bool forced = false;
            using (Timer timer = new Timer { Interval = 200 })
            {
                timer.Tick += (s, e) =>
                {
                    if (about == null)
                    {
                        about = Application.OpenForms.OfType<abb1>().Single();
                        ((Button)about.Controls["buOk"]).PerformClick();
                    }
                    else
                    {
                        forced = true;
                        about.Close();
                    }
                };
                timer.Start();
                ClickMenu(form, 1);
            }

            Assert.NotNull(about);
            Assert.False(forced, "OK did not close the About box");
        }
    }
}
