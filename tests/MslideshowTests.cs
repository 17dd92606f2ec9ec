[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Mslideshow
{
    using System.Diagnostics;
    using System.Drawing;
    using System.Reflection;
    using System.Windows.Forms;
    using Xunit;

    public class MslideshowTests
    {
        [Fact]
        public void OpenLoadsTheFoldersPicturesAndStartsThereNextTime()
        {
            using (FormDriver d = new FormDriver())
            {
                d.Make("a.jpg", "b.JPEG", "c.Png", "d.gif", "sub/e.BMP", "f.txt", "g.jpg.bak", "h.tif");
                d.FileName(d.InDir("このフォルダ")).Click("MenuFileOpen");
                Assert.Equal(d.Sorted("a.jpg", "b.JPEG", "c.Png", "d.gif", "sub/e.BMP"), d.Round());

                // Accepting the preset name at once reads the remembered folder again.
                d.Make("i.png");
                d.FileName("このフォルダ").Click("MenuFileOpen");
                Assert.Contains(d.InDir("i.png"), d.Round());

                // Another file name is refused, and the list stays as it was.
                d.Make("j.png");
                d.FileName(d.InDir("other")).Message().Click("MenuFileOpen");
                Assert.Equal("フォルダ指定エラー", d.Caption);
                Assert.DoesNotContain(d.InDir("j.png"), d.Round());

                // A subfolder that cannot be read is named in a message, and the list stays.
                d.Make("locked/k.png");
                d.Unreadable("locked", () => d.FileName(d.InDir("このフォルダ")).Message().Click("MenuFileOpen"));
                Assert.Equal("フォルダ読み込みエラー", d.Caption);
                Assert.DoesNotContain(d.InDir("j.png"), d.Round());
            }
        }

        [Fact]
        public void StartFillsPanelAfterPanelPauseStopsAndRestartBeginsAgain()
        {
            using (FormDriver d = new FormDriver())
            {
                d.Make("a.png", "b.png", "c.png");
                d.FileName(d.InDir("このフォルダ")).Click("MenuFileOpen");
                d.Click("toolStripMenuItem2");
                d.Click("MenyuControlStart");
                string first = d.Next();
                string second = d.Next();
                Assert.Equal(first, d.Picture(1).ImageLocation);
                Assert.Equal(second, d.Picture(2).ImageLocation);

                d.Click("MenyuControlPause");
                Assert.Null(d.Next(2));

                // The first picture comes again, in the first panel.
                d.Click("MenyuControlRestart");
                Assert.Equal(first, d.Next());
                Assert.Equal(first, d.Picture(1).ImageLocation);
                Assert.Null(d.Picture(3).ImageLocation);
            }
        }

        [Fact]
        public void EachLayoutTilesTheWindowWithTheGridItsMenuNames()
        {
            using (FormDriver d = new FormDriver())
            {
                d.AssertGrid(2, 2);
                foreach (ToolStripItem item in d.Item("MenuSettingSplit").DropDownItems)
                {
                    item.PerformClick();
                    // Each text ends in "columns x rows", for example "6 横　3 x 2".
                    string text = item.Text;
                    d.AssertGrid(text[text.Length - 5] - '0', text[text.Length - 1] - '0');
                }
            }
        }

        [Fact]
        public void TheChosenIntervalSetsThePace()
        {
            using (FormDriver d = new FormDriver())
            {
                d.Make("a.png", "b.png");
                d.FileName(d.InDir("このフォルダ")).Click("MenuFileOpen");
                d.Click("toolStripMenuItem11");
                d.Click("MenyuControlStart");
                Assert.Null(d.Next(2));

                d.Click("toolStripMenuItem2");
                Stopwatch watch = Stopwatch.StartNew();
                for (int i = 0; i < 5; i++)
                {
                    Assert.NotNull(d.Next());
                }

                Assert.True(watch.Elapsed.TotalSeconds < 3.5, watch.Elapsed.ToString());

                // Every item sets the seconds it shows.
                Timer timer = (Timer)typeof(Mslideshow).GetField("timer1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(d.Form);
                foreach (ToolStripItem item in d.Item("MenuSettingTime").DropDownItems)
                {
                    item.PerformClick();
                    Assert.Equal((int)(double.Parse(item.Text) * 1000), timer.Interval);
                }
            }
        }

        [Fact]
        public void ResizingLaysTheGridOutAgainAboutShowsItsMessageAndExitCloses()
        {
            using (FormDriver d = new FormDriver())
            {
                d.Form.ClientSize = new Size(900, 500);
                Application.DoEvents();
                Assert.Equal(900, d.Find("MainPanel").Width);
                d.AssertGrid(2, 2);

                d.Message().Click("mslideshowについてToolStripMenuItem");
                Assert.Equal("Mslideshowについて", d.Caption);

                d.Click("MenuFileClose");
                Assert.True(d.Until(() => d.Form.IsDisposed));
            }
        }

        [Fact]
        public void SearchOpensThePicturesWhosePathHoldsTheWordInAnyCase()
        {
            using (FormDriver d = new FormDriver())
            {
                d.Make("Cat1.jpg", "dog.png", "Cats/x.gif", "Cats/y.txt", "other/bigCAT.bmp", "other/z.png");
                d.Word("cAt").FileName(d.InDir("このフォルダ")).Click("検索して開くsToolStripMenuItem");
                Assert.Equal(d.Sorted("Cat1.jpg", "Cats/x.gif", "other/bigCAT.bmp"), d.Round());

                d.Word("cat").FileName(d.InDir("else")).Message().Click("検索して開くsToolStripMenuItem");
                Assert.Equal("検索文字指定エラー", d.Caption);
            }
        }
    }
}
