/*
 * Shows the pictures from a chosen folder as a timed slideshow in a grid of up to 16 picture
 * boxes. Load builds all 16 panels once, and DeployPanel sizes and places the first SplitCountX ×
 * SplitCountY of them over MainPanel; the layout menu items and window resizes run it again.
 * Opening a folder, with or without a search word, rebuilds FileList with the image paths it
 * finds. While StartStopFlag is set, each timer tick loads the next path into the next panel, and
 * both counters wrap. The interval items set the tick period, and the last folder opened is kept
 * in a text file beside the executable.
 */
namespace Mslideshow
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Reflection;
    using System.Text;
    using System.Windows.Forms;

    public partial class Mslideshow : System.Windows.Forms.Form
    {
        /// <summary>
        /// These controls are created and wired up in InitializeComponent, which must run before
        /// any handler here can touch them.
        /// </summary>
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem MenyuFile;
        private System.Windows.Forms.ToolStripMenuItem MenuFileOpen;
        private System.Windows.Forms.ToolStripMenuItem MenuFileClose;
        private System.Windows.Forms.ToolStripMenuItem MenuSetting;
        private System.Windows.Forms.ToolStripMenuItem MenuSettingSplit;
        private System.Windows.Forms.ToolStripMenuItem MenuSettingSplit1;
        private System.Windows.Forms.ToolStripMenuItem MenuSettingSplit2v;
        private System.Windows.Forms.ToolStripMenuItem MenuSettingSplit4;
        private System.Windows.Forms.ToolStripMenuItem MenuSettingSplit9;
        private System.Windows.Forms.ToolStripMenuItem MenuSettingSplit16;
        private System.Windows.Forms.ToolStripMenuItem MenuSettingTime;
        private System.Windows.Forms.Panel MainPanel;
        /// <summary>
        /// Must equal SplitCountX × SplitCountY. The timer tick uses it as the modulus that picks a
        /// panel, so a mismatch would fill panels outside the grid or skip panels inside it.
        /// </summary>
        private int NumberOfPanel = 16;

        /// <summary>
        /// Sized for the largest layout, 4 × 4. Every layout only uses the first SplitCountX ×
        /// SplitCountY entries, counted row by row.
        /// </summary>
        private Panel[] SubPanel = new System.Windows.Forms.Panel[16];
        private PictureBox[] PicBox = new System.Windows.Forms.PictureBox[16];
        private Label[] PicLabel = new System.Windows.Forms.Label[16];

        /// <summary>
        /// Index of the panel the next tick fills. It stays in 0 to NumberOfPanel − 1.
        /// </summary>
        private int DisplyCount;
        /// <summary>
        /// Index in FileList of the next picture to show. It is reset to 0 whenever the list is
        /// rebuilt or the slideshow is restarted.
        /// </summary>
        private int ListCount;

        private List<string> FileList = new List<string>();
        /// <summary>
        /// Holds the title the form had at load, so each tick can show the current file path after
        /// it without the paths piling up.
        /// </summary>
        private string FormName = "";
        private System.Windows.Forms.ToolStripMenuItem MenyuControl;
        private System.Windows.Forms.ToolStripMenuItem MenyuControlStart;
        private System.Windows.Forms.ToolStripMenuItem MenyuControlPause;
        private System.Windows.Forms.ToolStripMenuItem MenyuControlRestart;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem8;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem9;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem10;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem11;
        private System.Windows.Forms.ToolStripMenuItem MenuSettingSplit2h;
        private System.Windows.Forms.ToolStripMenuItem MenuSettingSplit3h;
        private System.Windows.Forms.ToolStripMenuItem MenuSettingSplit3v;
        private System.Windows.Forms.ToolStripMenuItem MenuSettingSplit6h;
        private System.Windows.Forms.ToolStripMenuItem MenuSettingSplit6v;
        private System.Windows.Forms.ToolStripMenuItem MenuSettingSplit8h;
        private System.Windows.Forms.ToolStripMenuItem MenuSettingSplit8v;

        /// <summary>
        /// Grid columns (X) and rows (Y) that DeployPanel uses. They start at 4 × 4 but Load
        /// changes them to 2 × 2.
        /// </summary>
        private int SplitCountX = 4;
        private int SplitCountY = 4;

        /// <summary>
        /// Only gates the tick handler. The timer itself keeps running once Load has started it.
        /// </summary>
        private bool StartStopFlag = false;
        private System.Windows.Forms.ToolStripMenuItem 検索して開くsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mslideshowについてToolStripMenuItem;
        /// <summary>
        /// Set only after Load has filled SubPanel. A Resize that arrives earlier, as the designer
        /// sets the client size, would otherwise index null panels.
        /// </summary>
        private bool inzFlag = false;

        public Mslideshow()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        private void Mslideshow_Load(object sender, System.EventArgs e)
        {
            // Kept off while the panels are built and the interval is set, so no tick can run
            // against a half-built form.
            timer1.Enabled = false;
            // Docking overrides the designer's position and size, so MainPanel follows the client
            // area and DeployPanel's divisions follow the window.
            MainPanel.Dock = DockStyle.Fill;
            FormName = Text;
            menuStrip1.ForeColor = Color.White;

            for (int a = 0; a < 16; a++)
            {
                SubPanel[a] = new Panel();
                SubPanel[a].Location = new Point(0, 0);
                SubPanel[a].Name = "SubPanel" + (a + 1).ToString();
                SubPanel[a].Size = new Size(1, 1);
                SubPanel[a].Visible = false;
                SubPanel[a].TabIndex = a + 1;
                // Each panel gets its own grey, running from black at index 0 to (240, 240, 240)
                // at index 15. This shows as the background around a zoomed picture.
                SubPanel[a].BackColor = Color.FromArgb((a * 16), (a * 16), (a * 16));
                MainPanel.Controls.Add(SubPanel[a]);

                PicBox[a] = new PictureBox();
                PicBox[a].Location = new Point(0, 0);
                PicBox[a].Name = "PicBox" + (a + 1).ToString();
                PicBox[a].Size = new Size(1, 1);
                PicBox[a].Visible = true;
                PicBox[a].TabIndex = a + 17;
                // The picture box fills its panel, and Zoom keeps the picture's aspect ratio.
                // Resizing a panel is therefore enough to rescale its picture.
                PicBox[a].Dock = DockStyle.Fill;
                PicBox[a].SizeMode = PictureBoxSizeMode.Zoom;
                SubPanel[a].Controls.Add(PicBox[a]);
            }

            // The starting layout is 2 × 2. It is set together with the flag so that the first
            // DeployPanel already sees a matching count and grid.
            NumberOfPanel = 4;
            SplitCountX = 2;
            SplitCountY = 2;
            inzFlag = true;
            DeployPanel();
            // 1000 ms is the same value the 1.0 second interval item would set.
            timer1.Interval = 1000;
            timer1.Enabled = true;
        }

        /// <summary>
        /// Divides MainPanel into equal cells with integer division and places panels row by row.
        /// For example, a 600 × 355 panel at 2 × 2 gives cells of 300 × 177 and leaves the last
        /// pixel row bare. It does nothing until Load has set inzFlag.
        /// </summary>
        private void DeployPanel()
        {
            if (inzFlag == true)
            {
                int Width = MainPanel.Width / SplitCountX;
                int Height = MainPanel.Height / SplitCountY;
                int a = 0;

                for (int y = 0; y < SplitCountY; y++)
                {
                    for (int x = 0; x < SplitCountX; x++)
                    {
                        SubPanel[a].Size = new Size(Width, Height);
                        // The column loop is the inner one, so panel a lands at row a /
                        // SplitCountX and column a % SplitCountX.
                        SubPanel[a].Location = new Point(x * Width, y * Height);
                        SubPanel[a].Visible = true;
                        a++;
                    }
                }

                for (int c = 0; c < (SplitCountX * SplitCountY); c++)
                {
                    SubPanel[c].Size = new Size(Width, Height);
                }
            }
        }

        /// <summary>
        /// Picks a square-ish grid from a sheet count and lays out panels the same way as
        /// DeployPanel. 1 gives 1 × 1, 2 gives 2 × 1, 3–4 give 2 × 2, 5–9 give 3 × 3 and 10 or more
        /// give 4 × 4. For example, 5 sheets give 3 × 3 cells, each a third of MainPanel. It
        /// changes neither NumberOfPanel nor the split fields.
        /// </summary>
        private void DeployPanelx(int NumberOfSheets)
        {
            int max_x = 1;
            int max_y = 1;

            if (NumberOfSheets > 1)
            {
                max_x = 2;
                max_y = 1;
            }

            if (NumberOfSheets > 2)
            {
                max_x = 2;
                max_y = 2;
            }

            if (NumberOfSheets > 4)
            {
                max_x = 3;
                max_y = 3;
            }

            if (NumberOfSheets > 9)
            {
                max_x = 4;
                max_y = 4;
            }

            int Width = MainPanel.Width / max_x;
            int Height = MainPanel.Height / max_y;
            int a = 0;

            for (int y = 0; y < max_y; y++)
            {
                for (int x = 0; x < max_x; x++)
                {
                    SubPanel[a].Size = new Size(Width, Height);
                    SubPanel[a].Location = new Point(x * Width, y * Height);
                    SubPanel[a].Visible = true;
                    a++;
                }
            }

            for (int c = 0; c < (max_x * max_y); c++)
            {
                SubPanel[c].Size = new Size(Width, Height);
            }
        }

        private void MenuFileClose_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Any exception from laying out during a resize is swallowed, so a resize can never stop
        /// the form.
        /// </summary>
        private void Mslideshow_Resize(object sender, System.EventArgs e)
        {
            try
            {
                DeployPanel();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Pauses the slideshow and then lets the user pick a folder through a file dialog. Every
        /// image in that folder and its subfolders replaces FileList. The slideshow stays paused
        /// until Start or Restart is chosen.
        /// </summary>
        private void MenuFileOpen_Click(object sender, System.EventArgs e)
        {
            StartStopFlag = false;
            // Lets pending window messages, such as a queued tick, be handled after the pause flag
            // is cleared.
            Application.DoEvents();
            OpenFileDialog sfd = new OpenFileDialog();
            // The dialog can only return a file name, so this fixed name is entered as a marker.
            // The text before it in the returned path is taken as the chosen folder.
            sfd.FileName = "このフォルダ";
            // LoadPath returns an empty string when nothing has been saved, and the dialog then
            // opens at its own default folder.
            sfd.InitialDirectory = LoadPath();
            sfd.Filter = "Folder |.";
            sfd.FilterIndex = 1;
            sfd.Title = "指定するフォルダまで移動して、何も選択せずに開くボタンをクリックしてください。";
            sfd.RestoreDirectory = false;
            // Without this, the dialog would refuse the marker name, because no such file exists.
            sfd.CheckFileExists = false;
            sfd.CheckPathExists = true;

            if (sfd.ShowDialog() == DialogResult.OK)
            {
                Console.WriteLine(sfd.FileName);

                // If the user picked a real file or typed another name, the marker is missing and
                // the error message below is shown instead.
                int splitCharPoint = sfd.FileName.IndexOf("このフォルダ");
                if (splitCharPoint >= 0)
                {
                    string fPath = sfd.FileName.Substring(0, splitCharPoint);
                    // The folder is saved before listing, so it is kept for next time even if the
                    // listing fails.
                    SavePath(fPath);
                    DirectoryInfo di = new DirectoryInfo(fPath);
                    // AllDirectories includes pictures from every subfolder, listed in the order
                    // the file system returns them. A subfolder that cannot be read stops the
                    // listing with a message, and the list stays as it was.
                    System.IO.FileInfo[] files;
                    try
                    {
                        files = di.GetFiles("*.*", System.IO.SearchOption.AllDirectories);
                    }
                    catch (UnauthorizedAccessException ex)
                    {
                        MessageBox.Show("フォルダを読み込めませんでした。" + "\n" + ex.Message, "フォルダ読み込みエラー");
                        return;
                    }

                    // Both resets happen only after GetFiles succeeds. A failed read leaves the
                    // previous list and position as they were.
                    ListCount = 0;
                    FileList.Clear();
                    foreach (FileInfo file in files)
                    {
                        // The extension is lowercased so that ".JPG" and ".jpg" both match. Files
                        // without an extension give an empty string and are skipped.
                        string ext = System.IO.Path.GetExtension(file.FullName).ToLower();
                        if (ext == ".jpg" || ext == ".jpeg" || ext == ".png" || ext == ".gif" || ext == ".bmp")
                        {
                            FileList.Add(file.FullName);
                        }
                    }
                }
                else
                {
                    MessageBox.Show("フォルダ指定に誤りがあります。" + "\n" + "ファイル名が、必ず「このフォルダ」になる様に指定して下さい。", "フォルダ指定エラー");
                }
            }
        }

        /// <summary>
        /// Overwrites the file beside the executable with the folder path in Shift_JIS, the same
        /// encoding LoadPath reads with.
        /// </summary>
        private void SavePath(string path)
        {
            StreamWriter sw = new StreamWriter(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + @"\regDirectory.txt", false, System.Text.Encoding.GetEncoding("shift_jis"));
            sw.Write(path);
            sw.Close();
        }

        /// <summary>
        /// Returns the saved folder, or an empty string when the file is missing or cannot be read.
        /// </summary>
        private string LoadPath()
        {
            string path = "";
            string LoadFile = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + @"\regDirectory.txt";

            try
            {
                StreamReader rs = new StreamReader(LoadFile, Encoding.GetEncoding("shift_jis"));
                path = rs.ReadToEnd();
                rs.Close();
            }
            catch
            {
            }

            return path;
        }

        /// <summary>
        /// Each tick shows one picture and moves both counters. For example, with 3 files and 4
        /// panels, the ticks put file 0, 1, 2, 0 into panels 0, 1, 2, 3, and then file 1 into panel
        /// 0.
        /// </summary>
        private void timer1_Tick(object sender, System.EventArgs e)
        {
            if (StartStopFlag == true && FileList.Count > 0)
            {
                string LoadFile = FileList[ListCount];
                PicBox[DisplyCount % NumberOfPanel].ImageLocation = LoadFile;
                Text = FormName + ":" + LoadFile;

                DisplyCount++;
                // DisplyCount wraps at the current panel count. With 4 panels it goes 0, 1, 2, 3,
                // 0, so each new picture replaces the oldest one on screen. A count left from a
                // larger layout is wrapped above before it picks the panel.
                DisplyCount = DisplyCount % NumberOfPanel;

                ListCount++;
                // Wrapping makes the list loop forever. Because the Count check above runs first,
                // the modulus is never zero.
                ListCount = ListCount % FileList.Count;
            }
        }

        private void MenyuControlStart_Click(object sender, System.EventArgs e)
        {
            StartStopFlag = true;
        }

        private void MenyuControlPause_Click(object sender, System.EventArgs e)
        {
            StartStopFlag = false;
        }

        /// <summary>
        /// Unlike Start, this also rewinds, so the first file goes back into the first panel.
        /// </summary>
        private void MenyuControlRestart_Click(object sender, System.EventArgs e)
        {
            StartStopFlag = true;
            ListCount = 0;
            DisplyCount = 0;
        }

        private void toolStripMenuItem2_Click(object sender, System.EventArgs e)
        {
            // The seconds on the menu item become milliseconds. For example, "0.2" gives 200 and
            // "60" gives 60000. The other interval handlers do the same with their own item.
            timer1.Interval = (int)(float.Parse(toolStripMenuItem2.Text) * 1000);
        }

        private void toolStripMenuItem3_Click(object sender, System.EventArgs e)
        {
            timer1.Interval = (int)(float.Parse(toolStripMenuItem3.Text) * 1000);
        }

        private void toolStripMenuItem4_Click(object sender, System.EventArgs e)
        {
            timer1.Interval = (int)(float.Parse(toolStripMenuItem4.Text) * 1000);
        }

        private void toolStripMenuItem5_Click(object sender, System.EventArgs e)
        {
            timer1.Interval = (int)(float.Parse(toolStripMenuItem5.Text) * 1000);
        }

        private void toolStripMenuItem6_Click(object sender, System.EventArgs e)
        {
            timer1.Interval = (int)(float.Parse(toolStripMenuItem6.Text) * 1000);
        }

        private void toolStripMenuItem7_Click(object sender, System.EventArgs e)
        {
            timer1.Interval = (int)(float.Parse(toolStripMenuItem7.Text) * 1000);
        }

        private void toolStripMenuItem8_Click(object sender, System.EventArgs e)
        {
            timer1.Interval = (int)(float.Parse(toolStripMenuItem8.Text) * 1000);
        }

        private void toolStripMenuItem9_Click(object sender, System.EventArgs e)
        {
            timer1.Interval = (int)(float.Parse(toolStripMenuItem9.Text) * 1000);
        }

        private void toolStripMenuItem10_Click(object sender, System.EventArgs e)
        {
            timer1.Interval = (int)(float.Parse(toolStripMenuItem10.Text) * 1000);
        }

        private void toolStripMenuItem11_Click(object sender, System.EventArgs e)
        {
            timer1.Interval = (int)(float.Parse(toolStripMenuItem11.Text) * 1000);
        }

        /// <summary>
        /// Each layout handler sets the panel count and a grid whose product equals it, and then
        /// re-lays out. The tick starts using the new count at once.
        /// </summary>
        private void MenuSettingSplit1_Click(object sender, System.EventArgs e)
        {
            NumberOfPanel = 1;
            SplitCountX = 1;
            SplitCountY = 1;
            DeployPanel();
        }

        /// <summary>
        /// One column and two rows, so the two panels are stacked one above the other.
        /// </summary>
        private void MenuSettingSplit2h_Click(object sender, System.EventArgs e)
        {
            NumberOfPanel = 2;
            SplitCountX = 1;
            SplitCountY = 2;
            DeployPanel();
        }

        private void MenuSettingSplit2v_Click(object sender, System.EventArgs e)
        {
            NumberOfPanel = 2;
            SplitCountX = 2;
            SplitCountY = 1;
            DeployPanel();
        }

        private void MenuSettingSplit3h_Click(object sender, System.EventArgs e)
        {
            NumberOfPanel = 3;
            SplitCountX = 1;
            SplitCountY = 3;
            DeployPanel();
        }

        private void MenuSettingSplit3v_Click(object sender, System.EventArgs e)
        {
            NumberOfPanel = 3;
            SplitCountX = 3;
            SplitCountY = 1;
            DeployPanel();
        }

        private void MenuSettingSplit4_Click(object sender, System.EventArgs e)
        {
            NumberOfPanel = 4;
            SplitCountX = 2;
            SplitCountY = 2;
            DeployPanel();
        }

        private void MenuSettingSplit6h_Click(object sender, System.EventArgs e)
        {
            NumberOfPanel = 6;
            SplitCountX = 3;
            SplitCountY = 2;
            DeployPanel();
        }

        private void MenuSettingSplit6v_Click(object sender, System.EventArgs e)
        {
            NumberOfPanel = 6;
            SplitCountX = 2;
            SplitCountY = 3;
            DeployPanel();
        }

        private void MenuSettingSplit8h_Click(object sender, System.EventArgs e)
        {
            NumberOfPanel = 8;
            SplitCountX = 4;
            SplitCountY = 2;
            DeployPanel();
        }

        private void MenuSettingSplit8v_Click(object sender, System.EventArgs e)
        {
            NumberOfPanel = 8;
            SplitCountX = 2;
            SplitCountY = 4;
            DeployPanel();
        }

        private void MenuSettingSplit9_Click(object sender, System.EventArgs e)
        {
            NumberOfPanel = 9;
            SplitCountX = 3;
            SplitCountY = 3;
            DeployPanel();
        }

        private void MenuSettingSplit16_Click(object sender, System.EventArgs e)
        {
            NumberOfPanel = 16;
            SplitCountX = 4;
            SplitCountY = 4;
            DeployPanel();
        }

        /// <summary>
        /// Works like the plain open, but first asks for a search word. Only image paths containing
        /// that word, ignoring case, go into FileList. The folder picked here is not saved for next
        /// time.
        /// </summary>
        private void 検索して開くsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                StartStopFlag = false;
                Application.DoEvents();
                Serch sr = new Serch();
                sr.ShowDialog();
                // The search text is read only after the search dialog closes, because ShowDialog
                // blocks until then.
                string wSerch = DataClass.SerchText.ToLower();

                OpenFileDialog sfd = new OpenFileDialog();
                sfd.FileName = "このフォルダ";
                // Always opens at the root of drive C rather than at the saved folder.
                sfd.InitialDirectory = @"C:\";
                sfd.Filter = "Folder |.";
                sfd.FilterIndex = 1;
                sfd.Title = "指定するフォルダまで移動して、何も選択せずに開くボタンをクリックしてください。";
                sfd.RestoreDirectory = false;
                sfd.CheckFileExists = false;
                sfd.CheckPathExists = true;

                if (sfd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    Console.WriteLine(sfd.FileName);

                    int i = sfd.FileName.IndexOf("このフォルダ");
                    DirectoryInfo di = new DirectoryInfo(sfd.FileName.Substring(0, i));
                    System.IO.FileInfo[] files = di.GetFiles("*.*", System.IO.SearchOption.AllDirectories);
                    ListCount = 0;
                    FileList.Clear();
                    foreach (FileInfo file in files)
                    {
                        string ext = System.IO.Path.GetExtension(file.FullName).ToLower();
                        if (ext == ".jpg" || ext == ".jpeg" || ext == ".png" || ext == ".gif" || ext == ".bmp")
                        {
                            // The whole lowercased path is searched, so a match in a folder name
                            // includes every image in that folder.
                            if (file.FullName.ToLower().IndexOf(wSerch) >= 0)
                            {
                                FileList.Add(file.FullName);
                            }
                        }
                    }
                }
            }
            catch (UnauthorizedAccessException ex)
            {
                MessageBox.Show("フォルダを読み込めませんでした。" + "\n" + ex.Message, "フォルダ読み込みエラー");
            }
            catch
            {
                MessageBox.Show("検索文字指定に誤りがあります。", "検索文字指定エラー");
            }
        }

        private void MenuSettingSplit_Click(object sender, EventArgs e)
        {
        }

        private void mslideshowについてToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show("MslideshowはMult Slide showの略で、" + "\n" + "ウィンドウを複数に分割してスライド" + "\n" + "ショウを行います。" + "\n" + "制作:dradetia" + "\n" + "Website:http://www.dallenex.jp" + "\n" + "詳しいマニュアルはWebsiteにて参照ください。", "Mslideshowについて");
        }
    }
}
