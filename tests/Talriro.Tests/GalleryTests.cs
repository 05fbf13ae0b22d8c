/*
 * Shared helpers and gallery tests. Started gives a shown form that has category lists 1 to 11
 * copied into Data and a server already set, and it returns once the form's Complete flag is true.
 * Tile polls the form's Pic array for a tile whose Tag holds the class and the key and whose
 * preview has loaded. Click calls a tab's click handler. The other test classes use these helpers.
 * The tests here cover tab building, liking, favourites, hover, panel timers, preview download
 * failures and the MD5 helper.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Talriro.Tests
{
    public class GalleryTests
    {
        /// <summary>The stand-in server's lists as local lists, the program started and shown.</summary>
        internal static App Started(string favourites = null)
        {
            // The "-s" argument starts the form without the autostart question, as WindowTests
            // shows by comparing a start with "-s" and one without.
            var app = new App("-s");
            if (favourites != null)
            {
                // Class 12 is the favourites history; the loop below copies only ids 1 to 11, so
                // the seeded text is kept.
                File.WriteAllText(app.File("Data\\DataClass12.txt"), favourites);
            }
            for (int id = 1; id <= 11; id++)
            {
                // Each DataClassNUp.zip is copied unchanged into DataClassN.txt.
                File.Copy(Path.Combine(App.RepoRoot, "stubs", "www", "server.wallpaper.example", "DataClass" + id + "Up.zip"), app.File("Data\\DataClass" + id + ".txt"));
            }
            // Setting the server box directly skips the server choice that ServerTests drives.
            app.Get<TextBox>("textBox_Server").Text = "http://img1.wallpaper.example";
            app.Form.Show();
            Assert.True(app.Pump(() => app.Get<bool>("Complete"), 10));
            return app;
        }

        internal static PictureBox Tile(App app, int classid, string key)
        {
            PictureBox tile = null;
            // A tile matches when its Tag holds "%" plus the class and "&", holds ")" plus the key
            // and "-", and has a loaded image; for class 2 and key 1480000201 those parts are
            // "%2&" and ")1480000201-". The result is polled for up to 30 because tiles are built
            // over time.
            app.Pump(() => (tile = app.Get<PictureBox[]>("Pic").FirstOrDefault(p => p != null && Convert.ToString(p.Tag).Contains("%" + classid + "&") && Convert.ToString(p.Tag).Contains(")" + key + "-") && p.Image != null)) != null, 30);
            Assert.NotNull(tile);
            return tile;
        }

        internal static void Click(App app, int classid)
        {
            // The class is formatted with two digits: 2 calls pictureBox_class02_Click and 12
            // calls pictureBox_class12_Click.
            app.Call("pictureBox_class" + classid.ToString("00") + "_Click", app.Form, EventArgs.Empty);
        }

        [Fact]
        public void CategoryTabShowsItsTilesWithFullPreviewsAndIsBuiltOnce()
        {
            using (var app = Started())
            {
                Click(app, 2);
                var panels = app.Get<NewFlowLayoutPanel.MyFlowLayoutPanel[]>("PanelClass");
                Assert.True(panels[2].Visible && !panels[1].Visible);
                string[] keys = { "1480000201", "1480000202", "1480000203" };
                // Each tile's preview GIF is saved under Gif by key; up to 90 is allowed because
                // previews load in turn.
                Assert.True(app.Pump(() => keys.All(k => File.Exists(app.File("Gif\\" + k + ".gif"))), 90));
                foreach (string key in keys)
                {
                    Assert.True(app.Pump(() => Tile(app, 2, key).Enabled, 10));
                }

                // Leaving the tab and coming back must not add controls or tab timers: the tab is
                // built only on its first visit.
                int built = panels[2].Controls.Count;
                int timers = app.Get<int>("TimerNewId2");
                Click(app, 3);
                app.Pump(() => false, 2);
                Click(app, 2);
                app.Pump(() => false, 2);
                Assert.Equal(built, panels[2].Controls.Count);
                Assert.Equal(timers, app.Get<int>("TimerNewId2"));
                // timer_wait is off after the tab is shown again.
                Assert.False(app.Get<Timer>("timer_wait").Enabled);

                // Each tick gives the download marker a new picture; the one it replaces is released.
                var marker = app.Get<Button[]>("ButtonYesDown_Array")[int.Parse(Tile(app, 2, keys[0]).Name)];
                var old = marker.BackgroundImage;
                Assert.True(app.Pump(() => marker.BackgroundImage != old, 5));
                // Reading Width of a disposed Image throws ArgumentException, which is how the
                // test checks that the old picture was released.
                Assert.Throws<ArgumentException>(() => old.Width);
            }
        }

        [Fact]
        public void LikeAndUnlikeWriteAndTakeBackTheLists()
        {
            using (var app = Started())
            {
                Click(app, 2);
                var tile = Tile(app, 2, "1480000202");
                var love = app.Get<RichTextBox>("richTextBox_LoveDigg");
                app.Call("PicNew_MouseEnter", tile, EventArgs.Empty);
                // The hover handler sets FrameTagId and InFrameTagId, and the pair picks the
                // hovered tile's like button.
                var button = app.Get<Button[,]>("ButtonLove_Array")[app.Get<int>("FrameTagId"), app.Get<int>("InFrameTagId")];
                Assert.True(button.Visible);
                var up = new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0);

                // The first release likes the entry. The key goes into DataLove.txt, the history
                // gets an entry with "#1$7%(2)zzz", and Digg.txt gets "class02%" plus the key and
                // "digg+1".
                app.Call("ButtonLove_Array_MouseUp", button, up);
                Assert.Contains("1480000202", File.ReadAllText(app.File("Data\\DataLove.txt")));
                Assert.Contains("@1480000202#1$7%(2)zzz", File.ReadAllText(app.File("Data\\DataClass12.txt")));
                Assert.Contains("class02%1480000202digg+1", File.ReadAllText(app.File("Data\\Digg.txt")));

                // The second release takes the like back: the key leaves both lists, and "digg-1"
                // is shown in the love text box.
                app.Call("ButtonLove_Array_MouseUp", button, up);
                Assert.DoesNotContain("1480000202", File.ReadAllText(app.File("Data\\DataLove.txt")));
                Assert.DoesNotContain("1480000202", File.ReadAllText(app.File("Data\\DataClass12.txt")));
                Assert.Contains("1480000202digg-1", love.Text);
            }
        }

        [Fact]
        public void LikingAClassTenTileFromTheFeaturedTabWritesItsTwoDigitClass()
        {
            using (var app = Started())
            {
                var tile = Tile(app, 1, "1480001001");
                app.Call("PicNew_MouseEnter", tile, EventArgs.Empty);
                var button = app.Get<Button[,]>("ButtonLove_Array")[app.Get<int>("FrameTagId"), app.Get<int>("InFrameTagId")];
                app.Call("ButtonLove_Array_MouseUp", button, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                // The class in Digg.txt comes from the entry, not from the tab: a class 10 tile on
                // tab 1 still writes "class10".
                Assert.Contains("class10%1480001001digg+1", File.ReadAllText(app.File("Data\\Digg.txt")));
            }
        }

        [Fact]
        public void FavouritesTabShowsALikedEntryAndItsDeleteButtonRemovesIt()
        {
            using (var app = Started())
            {
                Click(app, 2);
                var tile = Tile(app, 2, "1480000203");
                app.Call("PicNew_MouseEnter", tile, EventArgs.Empty);
                var button = app.Get<Button[,]>("ButtonLove_Array")[app.Get<int>("FrameTagId"), app.Get<int>("InFrameTagId")];
                app.Call("ButtonLove_Array_MouseUp", button, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                // Writing the file marks the liked entry as downloaded before the favourites tab
                // is opened.
                File.WriteAllText(app.File("Data\\max\\1480000203.dat"), "wallpaper");

                Click(app, 12);
                var favourite = Tile(app, 12, "1480000203");
                int id = int.Parse(favourite.Name);
                Assert.True(app.Pump(() => app.Get<Button[]>("ButtonDelete_Array")[id] != null, 10));
                app.Call("PicNew_MouseEnter", favourite, EventArgs.Empty);
                var delete = app.Get<Button[]>("ButtonDelete_Array")[id];
                app.Call("PanelNew_DelPicClick", delete, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                // Deleting hides the tile's container and removes the file and the entry from both
                // the history and the like list.
                Assert.False(favourite.Parent.Visible);
                Assert.False(File.Exists(app.File("Data\\max\\1480000203.dat")));
                Assert.DoesNotContain("1480000203", File.ReadAllText(app.File("Data\\DataClass12.txt")));
                Assert.DoesNotContain("1480000203", File.ReadAllText(app.File("Data\\DataLove.txt")));
            }
        }

        [Fact]
        public void ALeaveOntoTheTilesOwnButtonLeavesItsButtonsAsTheyAre()
        {
            using (var app = Started())
            {
                Click(app, 2);
                var tile = Tile(app, 2, "1480000202");
                app.Call("PicNew_MouseEnter", tile, EventArgs.Empty);
                var button = app.Get<Button[,]>("ButtonLove_Array")[app.Get<int>("FrameTagId"), app.Get<int>("InFrameTagId")];
                int changes = 0;
                // Every hide or show of the button is counted; a leave that reacts would change
                // this count.
                button.VisibleChanged += (s, e) => changes++;
                var home = Cursor.Position;
                // The pointer is put on the tile's own like button, so the leave handler sees the
                // pointer over that button.
                Cursor.Position = button.PointToScreen(new System.Drawing.Point(5, 5));
                app.Call("PicNew_MouseLeave", tile, EventArgs.Empty);
                // A pointer left on a later test's tiles would keep raising their hover events.
                Cursor.Position = home;
                // The leave neither hid nor reshowed the button.
                Assert.Equal(0, changes);
                Assert.True(button.Visible);
            }
        }

        [Fact]
        public void PanelTimersCoverEachListAndCarryTheTagsTheTileTimerParses()
        {
            // No Started here: the form's timers are ticked by hand so the counts can be checked
            // step by step.
            using (var app = new App("-s"))
            {
                for (int id = 1; id <= 11; id++)
                {
                    File.Copy(Path.Combine(App.RepoRoot, "stubs", "www", "server.wallpaper.example", "DataClass" + id + "Up.zip"), app.File("Data\\DataClass" + id + ".txt"));
                }
                app.Form.Show();
                // timer_Start builds the panels, and timer_Gif is ticked until it turns itself
                // off.
                app.Tick("timer_Start");
                var gif = app.Get<Timer>("timer_Gif");
                while (gif.Enabled)
                {
                    app.Tick("timer_Gif");
                }
                // Class 1 holds 13 entries: styles 1, 2 and 3 give 6 + 5 + 5 tiles.
                Assert.Equal(4, app.Get<int>("TimerNewId1"));
                // Class 2 needs two timers and the favourites class one.
                Assert.Equal(2, app.Get<int>("TimerNewId2"));
                Assert.Equal(1, app.Get<int>("TimerNewId12"));
                var timers = app.Get<Timer[,]>("TimerGif");
                // Class 1's second timer carries the exact tag text that the tile timer reads.
                Assert.Equal("(1)@2#$2%Run^1&NO", timers[1, 2].Tag);

                // One favourite is added through the add-data box and its timer.
                app.Get<RichTextBox>("richTextBox_AddData").Text = "@1480000201#1$4%(2)zzz\n";
                app.Tick("timer_AddData");
                while (gif.Enabled)
                {
                    app.Tick("timer_Gif");
                }
                // The favourites class grows from one timer to two, and the new tag ends with
                // "%Run^1&NOA1B". Class 1 keeps its 4 timers, so only the changed list is rebuilt.
                Assert.Equal(2, app.Get<int>("TimerNewId12"));
                Assert.EndsWith("%Run^1&NOA1B", Convert.ToString(timers[12, 1].Tag));
                Assert.Equal(4, app.Get<int>("TimerNewId1"));
            }
        }

        [Fact]
        public void PreviewDownloadsThatAreRefusedCannotBeWrittenOrComeBackEmptyEnd()
        {
            using (var app = new App("-s"))
            {
                app.Form.Show();
                // A value of 1 marks a preview download as busy.
                app.Set("PicDownGifIng", 1);
                Assert.NotNull(app.Work("BackgroundWorker_Array_DoWork", "@http://img1.wallpaper.example/2/1480009999.gif#" + app.File("Tempory\\1480009999_temp.gif") + "$1%1480009999^"));
                // A refused preview clears the busy mark back to 0.
                Assert.Equal(0, app.Get<int>("PicDownGifIng"));

                // An unwritable target still returns a result instead of throwing.
                Assert.NotNull(app.Work("BackgroundWorker_Array_DoWork", "@http://img1.wallpaper.example/2/1480000201.dat#/dev/full$1%1480000201^"));

                // The thirtieth empty answer starts the server choice again.
                var select = app.Get<Timer>("timer_Select");
                // The select timer is stopped with a short interval so that a restart shows up
                // quickly, and the count is set to 29 so that one more empty answer makes 30.
                select.Enabled = false;
                select.Interval = 100;
                app.Set("ReplaceServer", false);
                app.Set("PicDownNum", 29);
                Assert.NotNull(app.Work("BackgroundWorker_Array_DoWork", "@http://img1.wallpaper.example/empty.gif#" + app.File("Tempory\\empty.gif") + "$1%empty^"));
                // ReplaceServer turning true shows that the server choice has started again.
                Assert.True(app.Pump(() => app.Get<bool>("ReplaceServer"), 5));
            }
        }

        [Fact]
        public void AnEmptyFileHasTheMd5OfNoBytes()
        {
            // GetTempFileName creates an empty file, so the hash covers zero bytes.
            string path = Path.GetTempFileName();
            // The result is the standard MD5 of no input, written as upper-case hex.
            Assert.Equal("D41D8CD98F00B204E9800998ECF8427E", Form1.MD5File(path));
            File.Delete(path);
        }

        [Fact]
        public void PreviewDownloadStillMarkedBusyOnTheThirtiethTickIsLetGo()
        {
            using (var app = new App("-s"))
            {
                app.Set("PicDownGifIng", 1);
                // After 29 ticks of the error timer a busy preview is still marked busy; the 30th
                // tick lets it go.
                for (int i = 0; i < 29; i++)
                {
                    app.Tick("timer_Error");
                }
                Assert.Equal(1, app.Get<int>("PicDownGifIng"));
                app.Tick("timer_Error");
                Assert.Equal(0, app.Get<int>("PicDownGifIng"));
            }
        }
    }
}
