namespace Mslideshow
{
    partial class Mslideshow
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Mslideshow));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.MenyuFile = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuFileOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.検索して開くsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuFileClose = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSetting = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSettingSplit = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSettingSplit1 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSettingSplit2h = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSettingSplit2v = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSettingSplit3h = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSettingSplit3v = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSettingSplit4 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSettingSplit6h = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSettingSplit6v = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSettingSplit8h = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSettingSplit8v = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSettingSplit9 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSettingSplit16 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSettingTime = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem10 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem11 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenyuControl = new System.Windows.Forms.ToolStripMenuItem();
            this.MenyuControlStart = new System.Windows.Forms.ToolStripMenuItem();
            this.MenyuControlPause = new System.Windows.Forms.ToolStripMenuItem();
            this.MenyuControlRestart = new System.Windows.Forms.ToolStripMenuItem();
            this.MainPanel = new System.Windows.Forms.Panel();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.mslideshowについてToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.menuStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenyuFile,
            this.MenuSetting,
            this.MenyuControl,
            this.mslideshowについてToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(608, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // MenyuFile
            // 
            this.MenyuFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuFileOpen,
            this.検索して開くsToolStripMenuItem,
            this.MenuFileClose});
            this.MenyuFile.Name = "MenyuFile";
            this.MenyuFile.Size = new System.Drawing.Size(65, 20);
            this.MenyuFile.Text = "ファイル(&f)";
            // 
            // MenuFileOpen
            // 
            this.MenuFileOpen.Name = "MenuFileOpen";
            this.MenuFileOpen.Size = new System.Drawing.Size(180, 22);
            this.MenuFileOpen.Text = "開く(&o)";
            this.MenuFileOpen.Click += new System.EventHandler(this.MenuFileOpen_Click);
            // 
            // 検索して開くsToolStripMenuItem
            // 
            this.検索して開くsToolStripMenuItem.Name = "検索して開くsToolStripMenuItem";
            this.検索して開くsToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.検索して開くsToolStripMenuItem.Text = "検索して開く(&s)";
            this.検索して開くsToolStripMenuItem.Click += new System.EventHandler(this.検索して開くsToolStripMenuItem_Click);
            // 
            // MenuFileClose
            // 
            this.MenuFileClose.Name = "MenuFileClose";
            this.MenuFileClose.Size = new System.Drawing.Size(180, 22);
            this.MenuFileClose.Text = "終了(&x)";
            this.MenuFileClose.Click += new System.EventHandler(this.MenuFileClose_Click);
            // 
            // MenuSetting
            // 
            this.MenuSetting.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuSettingSplit,
            this.MenuSettingTime});
            this.MenuSetting.Name = "MenuSetting";
            this.MenuSetting.Size = new System.Drawing.Size(56, 20);
            this.MenuSetting.Text = "設定(&s)";
            // 
            // MenuSettingSplit
            // 
            this.MenuSettingSplit.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuSettingSplit1,
            this.MenuSettingSplit2h,
            this.MenuSettingSplit2v,
            this.MenuSettingSplit3h,
            this.MenuSettingSplit3v,
            this.MenuSettingSplit4,
            this.MenuSettingSplit6h,
            this.MenuSettingSplit6v,
            this.MenuSettingSplit8h,
            this.MenuSettingSplit8v,
            this.MenuSettingSplit9,
            this.MenuSettingSplit16});
            this.MenuSettingSplit.Name = "MenuSettingSplit";
            this.MenuSettingSplit.Size = new System.Drawing.Size(162, 22);
            this.MenuSettingSplit.Text = "分割数(&s)";
            this.MenuSettingSplit.Click += new System.EventHandler(this.MenuSettingSplit_Click);
            // 
            // MenuSettingSplit1
            // 
            this.MenuSettingSplit1.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.MenuSettingSplit1.Image = ((System.Drawing.Image)(resources.GetObject("MenuSettingSplit1.Image")));
            this.MenuSettingSplit1.Name = "MenuSettingSplit1";
            this.MenuSettingSplit1.Size = new System.Drawing.Size(162, 22);
            this.MenuSettingSplit1.Text = "1     1 x 1";
            this.MenuSettingSplit1.Click += new System.EventHandler(this.MenuSettingSplit1_Click);
            // 
            // MenuSettingSplit2h
            // 
            this.MenuSettingSplit2h.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.MenuSettingSplit2h.Image = ((System.Drawing.Image)(resources.GetObject("MenuSettingSplit2h.Image")));
            this.MenuSettingSplit2h.Name = "MenuSettingSplit2h";
            this.MenuSettingSplit2h.Size = new System.Drawing.Size(162, 22);
            this.MenuSettingSplit2h.Text = "2 横  1 x 2";
            this.MenuSettingSplit2h.Click += new System.EventHandler(this.MenuSettingSplit2h_Click);
            // 
            // MenuSettingSplit2v
            // 
            this.MenuSettingSplit2v.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.MenuSettingSplit2v.Image = ((System.Drawing.Image)(resources.GetObject("MenuSettingSplit2v.Image")));
            this.MenuSettingSplit2v.Name = "MenuSettingSplit2v";
            this.MenuSettingSplit2v.Size = new System.Drawing.Size(162, 22);
            this.MenuSettingSplit2v.Text = "2 縦  2 x 1";
            this.MenuSettingSplit2v.Click += new System.EventHandler(this.MenuSettingSplit2v_Click);
            // 
            // MenuSettingSplit3h
            // 
            this.MenuSettingSplit3h.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.MenuSettingSplit3h.Image = ((System.Drawing.Image)(resources.GetObject("MenuSettingSplit3h.Image")));
            this.MenuSettingSplit3h.Name = "MenuSettingSplit3h";
            this.MenuSettingSplit3h.Size = new System.Drawing.Size(162, 22);
            this.MenuSettingSplit3h.Text = "3 横  1 x 3";
            this.MenuSettingSplit3h.Click += new System.EventHandler(this.MenuSettingSplit3h_Click);
            // 
            // MenuSettingSplit3v
            // 
            this.MenuSettingSplit3v.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.MenuSettingSplit3v.Image = ((System.Drawing.Image)(resources.GetObject("MenuSettingSplit3v.Image")));
            this.MenuSettingSplit3v.Name = "MenuSettingSplit3v";
            this.MenuSettingSplit3v.Size = new System.Drawing.Size(162, 22);
            this.MenuSettingSplit3v.Text = "3 縦  3 x 1";
            this.MenuSettingSplit3v.Click += new System.EventHandler(this.MenuSettingSplit3v_Click);
            // 
            // MenuSettingSplit4
            // 
            this.MenuSettingSplit4.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.MenuSettingSplit4.Image = ((System.Drawing.Image)(resources.GetObject("MenuSettingSplit4.Image")));
            this.MenuSettingSplit4.Name = "MenuSettingSplit4";
            this.MenuSettingSplit4.Size = new System.Drawing.Size(162, 22);
            this.MenuSettingSplit4.Text = "4  　 2 x 2";
            this.MenuSettingSplit4.Click += new System.EventHandler(this.MenuSettingSplit4_Click);
            // 
            // MenuSettingSplit6h
            // 
            this.MenuSettingSplit6h.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.MenuSettingSplit6h.Image = ((System.Drawing.Image)(resources.GetObject("MenuSettingSplit6h.Image")));
            this.MenuSettingSplit6h.Name = "MenuSettingSplit6h";
            this.MenuSettingSplit6h.Size = new System.Drawing.Size(162, 22);
            this.MenuSettingSplit6h.Text = "6 横　3 x 2";
            this.MenuSettingSplit6h.Click += new System.EventHandler(this.MenuSettingSplit6h_Click);
            // 
            // MenuSettingSplit6v
            // 
            this.MenuSettingSplit6v.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.MenuSettingSplit6v.Image = ((System.Drawing.Image)(resources.GetObject("MenuSettingSplit6v.Image")));
            this.MenuSettingSplit6v.Name = "MenuSettingSplit6v";
            this.MenuSettingSplit6v.Size = new System.Drawing.Size(162, 22);
            this.MenuSettingSplit6v.Text = "6 縦　2 x 3";
            this.MenuSettingSplit6v.Click += new System.EventHandler(this.MenuSettingSplit6v_Click);
            // 
            // MenuSettingSplit8h
            // 
            this.MenuSettingSplit8h.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.MenuSettingSplit8h.Image = ((System.Drawing.Image)(resources.GetObject("MenuSettingSplit8h.Image")));
            this.MenuSettingSplit8h.Name = "MenuSettingSplit8h";
            this.MenuSettingSplit8h.Size = new System.Drawing.Size(162, 22);
            this.MenuSettingSplit8h.Text = "8 横　4 x 2";
            this.MenuSettingSplit8h.Click += new System.EventHandler(this.MenuSettingSplit8h_Click);
            // 
            // MenuSettingSplit8v
            // 
            this.MenuSettingSplit8v.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.MenuSettingSplit8v.Image = ((System.Drawing.Image)(resources.GetObject("MenuSettingSplit8v.Image")));
            this.MenuSettingSplit8v.Name = "MenuSettingSplit8v";
            this.MenuSettingSplit8v.Size = new System.Drawing.Size(162, 22);
            this.MenuSettingSplit8v.Text = "8 縦　2 x 4";
            this.MenuSettingSplit8v.Click += new System.EventHandler(this.MenuSettingSplit8v_Click);
            // 
            // MenuSettingSplit9
            // 
            this.MenuSettingSplit9.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.MenuSettingSplit9.Image = ((System.Drawing.Image)(resources.GetObject("MenuSettingSplit9.Image")));
            this.MenuSettingSplit9.Name = "MenuSettingSplit9";
            this.MenuSettingSplit9.Size = new System.Drawing.Size(162, 22);
            this.MenuSettingSplit9.Text = "9 　　3 x 3";
            this.MenuSettingSplit9.Click += new System.EventHandler(this.MenuSettingSplit9_Click);
            // 
            // MenuSettingSplit16
            // 
            this.MenuSettingSplit16.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.MenuSettingSplit16.Image = ((System.Drawing.Image)(resources.GetObject("MenuSettingSplit16.Image")));
            this.MenuSettingSplit16.Name = "MenuSettingSplit16";
            this.MenuSettingSplit16.Size = new System.Drawing.Size(162, 22);
            this.MenuSettingSplit16.Text = "16  　4 x 4";
            this.MenuSettingSplit16.Click += new System.EventHandler(this.MenuSettingSplit16_Click);
            // 
            // MenuSettingTime
            // 
            this.MenuSettingTime.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem2,
            this.toolStripMenuItem3,
            this.toolStripMenuItem4,
            this.toolStripMenuItem5,
            this.toolStripMenuItem6,
            this.toolStripMenuItem7,
            this.toolStripMenuItem8,
            this.toolStripMenuItem9,
            this.toolStripMenuItem10,
            this.toolStripMenuItem11});
            this.MenuSettingTime.Name = "MenuSettingTime";
            this.MenuSettingTime.Size = new System.Drawing.Size(162, 22);
            this.MenuSettingTime.Text = "表示間隔(秒）(&t)";
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(89, 22);
            this.toolStripMenuItem2.Text = "0.2";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(89, 22);
            this.toolStripMenuItem3.Text = "0.5";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(89, 22);
            this.toolStripMenuItem4.Text = "1.0";
            this.toolStripMenuItem4.Click += new System.EventHandler(this.toolStripMenuItem4_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(89, 22);
            this.toolStripMenuItem5.Text = "2.0";
            this.toolStripMenuItem5.Click += new System.EventHandler(this.toolStripMenuItem5_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(89, 22);
            this.toolStripMenuItem6.Text = "3.0";
            this.toolStripMenuItem6.Click += new System.EventHandler(this.toolStripMenuItem6_Click);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(89, 22);
            this.toolStripMenuItem7.Text = "5.0";
            this.toolStripMenuItem7.Click += new System.EventHandler(this.toolStripMenuItem7_Click);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(89, 22);
            this.toolStripMenuItem8.Text = "10";
            this.toolStripMenuItem8.Click += new System.EventHandler(this.toolStripMenuItem8_Click);
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Size = new System.Drawing.Size(89, 22);
            this.toolStripMenuItem9.Text = "20";
            this.toolStripMenuItem9.Click += new System.EventHandler(this.toolStripMenuItem9_Click);
            // 
            // toolStripMenuItem10
            // 
            this.toolStripMenuItem10.Name = "toolStripMenuItem10";
            this.toolStripMenuItem10.Size = new System.Drawing.Size(89, 22);
            this.toolStripMenuItem10.Text = "30";
            this.toolStripMenuItem10.Click += new System.EventHandler(this.toolStripMenuItem10_Click);
            // 
            // toolStripMenuItem11
            // 
            this.toolStripMenuItem11.Name = "toolStripMenuItem11";
            this.toolStripMenuItem11.Size = new System.Drawing.Size(89, 22);
            this.toolStripMenuItem11.Text = "60";
            this.toolStripMenuItem11.Click += new System.EventHandler(this.toolStripMenuItem11_Click);
            // 
            // MenyuControl
            // 
            this.MenyuControl.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenyuControlStart,
            this.MenyuControlPause,
            this.MenyuControlRestart});
            this.MenyuControl.Name = "MenyuControl";
            this.MenyuControl.Size = new System.Drawing.Size(57, 20);
            this.MenyuControl.Text = "制御(&c)";
            // 
            // MenyuControlStart
            // 
            this.MenyuControlStart.Name = "MenyuControlStart";
            this.MenyuControlStart.Size = new System.Drawing.Size(180, 22);
            this.MenyuControlStart.Text = "スタート";
            this.MenyuControlStart.Click += new System.EventHandler(this.MenyuControlStart_Click);
            // 
            // MenyuControlPause
            // 
            this.MenyuControlPause.Name = "MenyuControlPause";
            this.MenyuControlPause.Size = new System.Drawing.Size(180, 22);
            this.MenyuControlPause.Text = "一時停止";
            this.MenyuControlPause.Click += new System.EventHandler(this.MenyuControlPause_Click);
            // 
            // MenyuControlRestart
            // 
            this.MenyuControlRestart.Name = "MenyuControlRestart";
            this.MenyuControlRestart.Size = new System.Drawing.Size(180, 22);
            this.MenyuControlRestart.Text = "リスタート";
            this.MenyuControlRestart.Click += new System.EventHandler(this.MenyuControlRestart_Click);
            // 
            // MainPanel
            // 
            this.MainPanel.Location = new System.Drawing.Point(308, 138);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.Size = new System.Drawing.Size(738, 610);
            this.MainPanel.TabIndex = 1;
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // mslideshowについてToolStripMenuItem
            // 
            this.mslideshowについてToolStripMenuItem.Name = "mslideshowについてToolStripMenuItem";
            this.mslideshowについてToolStripMenuItem.Size = new System.Drawing.Size(119, 20);
            this.mslideshowについてToolStripMenuItem.Text = "Mslideshowについて";
            this.mslideshowについてToolStripMenuItem.Click += new System.EventHandler(this.mslideshowについてToolStripMenuItem_Click);
            // 
            // Mslideshow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(608, 379);
            this.Controls.Add(this.MainPanel);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Mslideshow";
            this.Text = "Mslideshow";
            this.Load += new System.EventHandler(this.Mslideshow_Load);
            this.Resize += new System.EventHandler(this.Mslideshow_Resize);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
