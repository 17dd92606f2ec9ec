namespace Mslideshow
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.IO;
    using System.Linq;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using Xunit;

    /// <summary>
    /// Drives the real form through its menus as a user does, and answers the dialogs it opens, in
    /// the order they are queued, from a timer that ticks inside each dialog's modal loop.
    /// </summary>
    public sealed class FormDriver : IDisposable
    {
        public readonly Mslideshow Form = new Mslideshow();
        public readonly string Dir = Path.Combine(Path.GetTempPath(), "mslideshow-test-" + Guid.NewGuid().ToString("N"));
        public string Caption;
        private readonly Queue<Action<Form>> answers = new Queue<Action<Form>>();
        private readonly Timer timer = new Timer { Interval = 100 };
        private Form answered;
        private string unexpected;
        private int ticks;

        public FormDriver()
        {
            Directory.CreateDirectory(Dir);
            timer.Tick += (s, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().ToList().LastOrDefault(f => f != Form && f.Visible);
                // A dialog is answered on its sixth tick: Mono's file dialog deadlocks when it is
                // accepted while it still makes the thumbnails of the pictures it shows.
                if (dialog != null && dialog != answered && ++ticks > 5)
                {
                    ticks = 0;
                    answered = dialog;
                    if (answers.Count > 0)
                    {
                        answers.Dequeue()(dialog);
                    }
                    else
                    {
                        unexpected = dialog.Text;
                        dialog.Close();
                    }
                }
            };
            timer.Start();
            Form.Show();
        }

        /// <summary>Writes a small picture under each name, whatever its extension.</summary>
        public void Make(params string[] names)
        {
            foreach (string name in names)
            {
                Directory.CreateDirectory(Path.GetDirectoryName(InDir(name)));
                using (Bitmap b = new Bitmap(4, 4))
                {
                    b.Save(InDir(name), ImageFormat.Png);
                }
            }
        }

        /// <summary>
        /// Runs act while the subfolder cannot be read, as for a user without the right to it.
        /// Root's right to read any folder is dropped on this thread meanwhile.
        /// </summary>
        public void Unreadable(string name, Action act)
        {
            int[] header = { 0x20080522, 0 };
            int[] caps = new int[6];
            Assert.Equal(0, capget(header, caps));
            int effective = caps[0];
            caps[0] &= ~6; // CAP_DAC_OVERRIDE and CAP_DAC_READ_SEARCH
            chmod(InDir(name), 0);
            Assert.Equal(0, capset(header, caps));
            try
            {
                act();
            }
            finally
            {
                caps[0] = effective;
                capset(header, caps);
                chmod(InDir(name), 0x1ed); // 0755
            }
        }

        [DllImport("libc")]
        private static extern int capget(int[] header, int[] data);

        [DllImport("libc")]
        private static extern int capset(int[] header, int[] data);

        [DllImport("libc")]
        private static extern int chmod(string path, int mode);

        public string InDir(string name)
        {
            return Path.Combine(Dir, name);
        }

        /// <summary>The next file dialog gets this typed into its file name box, then 開く.</summary>
        public FormDriver FileName(string name)
        {
            answers.Enqueue(d =>
            {
                d.Controls.OfType<ComboBox>().First(c => c.Text == "このフォルダ").Text = name;
                ((Button)d.AcceptButton).PerformClick();
            });
            return this;
        }

        /// <summary>The next search dialog gets this word typed, then its button clicked.</summary>
        public FormDriver Word(string word)
        {
            answers.Enqueue(d =>
            {
                d.Controls.OfType<TextBox>().Single().Text = word;
                d.Controls.OfType<Button>().Single().PerformClick();
            });
            return this;
        }

        /// <summary>The next message box is read into Caption and closed.</summary>
        public FormDriver Message()
        {
            answers.Enqueue(d =>
            {
                Caption = d.Text;
                d.Close();
            });
            return this;
        }

        public ToolStripMenuItem Item(string name)
        {
            return Find(Form.MainMenuStrip.Items, name);
        }

        private static ToolStripMenuItem Find(ToolStripItemCollection items, string name)
        {
            foreach (ToolStripMenuItem item in items.OfType<ToolStripMenuItem>())
            {
                ToolStripMenuItem found = item.Name == name ? item : Find(item.DropDownItems, name);
                if (found != null)
                {
                    return found;
                }
            }

            return null;
        }

        /// <summary>Clicks a menu item; every dialog queued for it must have been shown.</summary>
        public void Click(string name)
        {
            Item(name).PerformClick();
            Assert.Empty(answers);
            Assert.Null(unexpected);
        }

        public Control Find(string name)
        {
            return Form.Controls.Find(name, true).Single();
        }

        public PictureBox Picture(int n)
        {
            return (PictureBox)Find("PicBox" + n);
        }

        /// <summary>Pumps messages until done, or false when the given time runs out first.</summary>
        public bool Until(Func<bool> done, double seconds = 10)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!done() && watch.Elapsed.TotalSeconds < seconds)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(5);
            }

            return done();
        }

        /// <summary>The path of the next picture the title shows, or null when none comes in time.</summary>
        public string Next(double seconds = 10)
        {
            string before = Form.Text;
            return Until(() => Form.Text != before, seconds) ? Form.Text.Substring("Mslideshow:".Length) : null;
        }

        /// <summary>Plays the list again from its start at 0.2 s a picture; returns one round, sorted.</summary>
        public List<string> Round()
        {
            Click("toolStripMenuItem2");
            Click("MenyuControlRestart");
            List<string> seen = new List<string>();
            for (string p = Next(); p != null && !seen.Contains(p); p = Next())
            {
                seen.Add(p);
            }

            seen.Sort();
            return seen;
        }

        public List<string> Sorted(params string[] names)
        {
            List<string> paths = names.Select(InDir).ToList();
            paths.Sort();
            return paths;
        }

        /// <summary>The first columns x rows panels tile the main panel, row by row.</summary>
        public void AssertGrid(int columns, int rows)
        {
            Size main = Find("MainPanel").ClientSize;
            int w = main.Width / columns;
            int h = main.Height / rows;
            for (int i = 0; i < columns * rows; i++)
            {
                Control panel = Find("SubPanel" + (i + 1));
                Assert.True(panel.Visible);
                Assert.Equal(new Rectangle(i % columns * w, i / columns * h, w, h), panel.Bounds);
            }
        }

        public void Dispose()
        {
            timer.Dispose();
            Form.Dispose();
            // The emptied folder stays: it is the remembered one, and Mono's file dialog hangs on
            // 開く when both its start folder and its own last folder are gone.
            Directory.Delete(Dir, true);
            Directory.CreateDirectory(Dir);
        }
    }
}
