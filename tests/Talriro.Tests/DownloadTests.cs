/*
 * Covers the full-size download path. Hovering and then pressing a tile queues a transfer into
 * Data\max, and transfers run one at a time with a progress bar per tile. Stopping a transfer, a
 * server that lacks the file, or an unwritable target leaves no file behind. Pressing a tile whose
 * file already exists applies it as the wallpaper. Each test starts the form through
 * GalleryTests.Started, opens a tab and finds a tile by class and key, then calls the form's
 * handlers by name.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using WindowsClassIni;
using Xunit;

namespace Talriro.Tests
{
    public class DownloadTests
    {
        /// <summary>
        /// One left-button press at the origin with a click count of one, shared by every simulated
        /// press in this class.
        /// </summary>
        private static readonly MouseEventArgs LeftClick = new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0);

        /// <summary>
        /// The hover handler runs before the press handler, the same order a real pointer produces.
        /// </summary>
        private static void Press(App app, PictureBox tile)
        {
            app.Call("PicNew_MouseEnter", tile, EventArgs.Empty);
            app.Call("PicGif_MouseDown", tile, LeftClick);
        }

        [Fact]
        public void TwoClickedTilesDownloadOneAfterTheOther()
        {
            // The favourites history is seeded with one entry ending in "zzz" and a newline, so
            // the later check for "zzz\n@1480000201#0$" shows that new history lines are appended
            // after what was already there.
            using (var app = GalleryTests.Started("@1480009999#1$4%(2)zzz\n"))
            {
                GalleryTests.Click(app, 2);
                var first = GalleryTests.Tile(app, 2, "1480000201");
                var second = GalleryTests.Tile(app, 2, "1480000202");
                Press(app, first);
                Press(app, second);
                // A tile's Name is its slot number in the form's per-download arrays, so the same
                // number picks its progress bar, worker and buttons.
                var bar = app.Get<ProgressBar[]>("ProgressBar_Vod")[int.Parse(first.Name)];
                Assert.True(app.Pump(() => File.Exists(app.File("Data\\max\\1480000201.dat")), 20));
                // When the first file appears the second must still be missing, which shows the
                // two presses run in sequence rather than together.
                Assert.False(File.Exists(app.File("Data\\max\\1480000202.dat")));
                // The bar shows the finished first transfer: its value has reached its maximum of
                // 16384.
                Assert.Equal(16384, bar.Maximum);
                Assert.Equal(16384, bar.Value);
                Assert.True(app.Pump(() => File.Exists(app.File("Data\\max\\1480000202.dat")), 20));
                // After the last transfer the download timer turns itself off, and the waiting
                // list is left empty.
                Assert.True(app.Pump(() => !app.Get<Timer>("timer_DownVod").Enabled, 10));
                Assert.Equal("", app.Get<RichTextBox>("richTextBox_DownWait").Text.Trim());
                Assert.True(bar.IsDisposed);
                // Each downloaded key is written to the history with "#0$" after it.
                string history = File.ReadAllText(app.File("Data\\DataClass12.txt"));
                Assert.Contains("zzz\n@1480000201#0$", history);
                Assert.Contains("@1480000202#0$", history);
            }
        }

        [Fact]
        public void StoppingARunningDownloadRemovesItsBarAndLeavesNoFile()
        {
            using (var app = GalleryTests.Started())
            {
                GalleryTests.Click(app, 2);
                var tile = GalleryTests.Tile(app, 2, "1480000203");
                // More than three preview loads in the list hold the transfer back.
                var loads = app.Get<ListBox>("listBox_ImageLocation");
                loads.Items.AddRange(new object[] { "1", "2", "3", "4" });
                // The timer that empties the load list is stopped, so the hold lasts until the
                // test clears the list itself.
                app.Get<Timer>("timer_DelImageNet").Enabled = false;
                Press(app, tile);
                int id = int.Parse(tile.Name);
                // The worker slot is filled only once the queued transfer starts, so the test
                // waits for it before reading the bar from the same slot.
                Assert.True(app.Pump(() => app.Get<System.ComponentModel.BackgroundWorker[]>("BackgroundWorker_Vod")[id] != null, 10));
                var bar = app.Get<ProgressBar[]>("ProgressBar_Vod")[id];
                // The held transfer waits without spinning.
                Assert.False(app.Spins(3));
                // Stop is pressed while the transfer is still held back; clearing the list then
                // lets the worker notice the stop.
                app.Call("ButtonStop_Array_MouseDown", app.Get<Button[]>("ButtonStop_Array")[id], LeftClick);
                loads.Items.Clear();
                app.Pump(() => false, 5);
                Assert.True(bar.IsDisposed);
                // Neither the finished file nor the temporary part in Tempory may remain.
                Assert.False(File.Exists(app.File("Data\\max\\1480000203.dat")));
                Assert.False(File.Exists(app.File("Tempory\\1480000203_temp.dat")));
                Assert.Equal("", app.Get<RichTextBox>("richTextBox_DownWait").Text.Trim());
            }
        }

        [Fact]
        public void ARefusedOrUnwritableDownloadEndsCancelledAndKeepsNoFile()
        {
            using (var app = GalleryTests.Started())
            {
                GalleryTests.Click(app, 2);
                var tile = GalleryTests.Tile(app, 2, "1480000201");
                // A transfer cut off in an earlier run left its part behind; this server lacks the file.
                File.WriteAllText(app.File("Tempory\\1480000201_temp.dat"), "part");
                // The second server lacks the file, so the transfer is refused.
                app.Get<TextBox>("textBox_Server").Text = "http://img2.wallpaper.example";
                Press(app, tile);
                // The earlier part is removed when the refused transfer ends, and no finished file
                // is made.
                Assert.True(app.Pump(() => !File.Exists(app.File("Tempory\\1480000201_temp.dat")), 20));
                Assert.False(File.Exists(app.File("Data\\max\\1480000201.dat")));

                // The worker body is run directly; the text between "#" and "$" is the output path
                // (GalleryTests passes a Tempory path there), and here it is a path that cannot be
                // written.
                var full = app.Work("BackgroundWorker_VOD_DoWork", "@http://img1.wallpaper.example/2/1480000202.dat#/dev/full$2%1480000202^");
                Assert.NotNull(full);
                // The unwritable target ends as a cancelled run rather than as an error result.
                Assert.True(full.Cancelled);
            }
        }

        [Fact]
        public void ADownloadFromTheFeaturedTabIsAFavouriteOfItsOwnClassThatDeleteRemoves()
        {
            using (var app = GalleryTests.Started())
            {
                // No tab is clicked first, so the tile comes from the featured tab, class 1, which
                // is the one shown at start.
                Press(app, GalleryTests.Tile(app, 1, "1480000201"));
                // The transfer waits until the featured tab's preview queue is down to three.
                Assert.True(app.Pump(() => File.Exists(app.File("Data\\max\\1480000201.dat")), 90));
                // Tab 12 is the favourites tab; the downloaded entry appears there.
                GalleryTests.Click(app, 12);
                var favourite = GalleryTests.Tile(app, 12, "1480000201");
                int id = int.Parse(favourite.Name);
                // The delete button is created some time after the tile, so the test waits for it
                // before using it.
                Assert.True(app.Pump(() => app.Get<Button[]>("ButtonDelete_Array")[id] != null, 10));
                app.Call("PicNew_MouseEnter", favourite, EventArgs.Empty);
                app.Call("PanelNew_DelPicClick", app.Get<Button[]>("ButtonDelete_Array")[id], LeftClick);
                Assert.DoesNotContain("1480000201", File.ReadAllText(app.File("Data\\DataClass12.txt")));
            }
        }

        [Fact]
        public void ClickingADownloadedTileAppliesItAsTheWallpaper()
        {
            using (var app = GalleryTests.Started())
            {
                GalleryTests.Click(app, 2);
                var tile = GalleryTests.Tile(app, 2, "1480000201");
                string path = app.File("Data\\max\\1480000201.dat");
                // A file already at the download path makes the press apply the wallpaper instead
                // of downloading.
                File.WriteAllText(path, "wallpaper");
                Press(app, tile);
                // Config.ini records the applied path right away under Desktop, FilePath.
                Assert.Equal(path, ClassIni.INIGetStringValue(app.File("Data\\Config.ini"), "Desktop", "FilePath", ""));
                const string key = @"Software\Microsoft\Windows\CurrentVersion\DreamScene";
                // The registry value is written later, so it is polled for up to 5.
                Assert.True(app.Pump(() => Convert.ToString(Registry.CurrentUser.OpenSubKey(key)?.GetValue("FilePath")) == path, 5));
                // The key is removed so the next run starts without it.
                Registry.CurrentUser.DeleteSubKeyTree(key);
            }
        }
    }
}
