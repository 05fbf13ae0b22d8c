/*
 * Tests of wallpaper rotation over downloaded history entries. WithDownloads puts four entries and
 * a like list straight into the form's text boxes and writes files for three of them. Next and
 * Last step through the files and apply each one. The source list picks which entries
 * timer_RandPath puts into the path list. Play and Stop switch timer_AutoNext at the speed chosen
 * from the menu.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using WindowsClassIni;
using Xunit;

namespace Talriro.Tests
{
    public class RotationTests
    {
        /// <summary>Four history entries: A, B and C downloaded (B liked), D not.</summary>
        private static App WithDownloads()
        {
            var app = new App("-s");
            // The number after "#" is 1 for the liked entries 102 and 104, and the bracket holds
            // the class: 101 and 103 are class 2, 102 is class 3, 104 is class 5.
            app.Get<RichTextBox>("richTextBox_AllData12").Text = "@101#0$1%(2)zzz\n@102#1$1%(3)zzz\n@103#0$1%(2)zzz\n@104#1$1%(5)zzz\n";
            app.Get<RichTextBox>("richTextBox_DataLove").Text = "102\n104\n";
            // Entry 104 has no file, so it never appears in any rotation below.
            foreach (string key in new[] { "101", "102", "103" })
            {
                File.WriteAllText(Path(app, key), key);
            }
            return app;
        }

        private static string Path(App app, string key)
        {
            return app.File("Data\\max\\" + key + ".dat");
        }

        private static string Now(App app)
        {
            return ClassIni.INIGetStringValue(app.File("Data\\Config.ini"), "Desktop", "FilePath", "");
        }

        [Fact]
        public void NextAndLastStepThroughTheDownloadsAndApplyThem()
        {
            using (var app = WithDownloads())
            {
                // Index 12 rotates over all downloads. Next wraps from 103 back to 101, but Last
                // stops at 101 and goes no further: 103, 102, 101, 101.
                app.Get<ComboBox>("comboBox_Replace").SelectedIndex = 12;
                foreach (string key in new[] { "101", "102", "103", "101" })
                {
                    app.Call("pictureBox_Next_Click", app.Form, EventArgs.Empty);
                    Assert.Equal(Path(app, key), Now(app));
                }
                foreach (string key in new[] { "103", "102", "101", "101" })
                {
                    app.Call("pictureBox_Last_Click", app.Form, EventArgs.Empty);
                    Assert.Equal(Path(app, key), Now(app));
                }
                const string dream = @"Software\Microsoft\Windows\CurrentVersion\DreamScene";
                // The last applied file, 101, also reaches the DreamScene registry value, so the
                // key is removed afterwards.
                Assert.True(app.Pump(() => Convert.ToString(Registry.CurrentUser.OpenSubKey(dream)?.GetValue("FilePath")) == Path(app, "101"), 5));
                Registry.CurrentUser.DeleteSubKeyTree(dream);
            }
        }

        [Fact]
        public void SourceNarrowsTheListToLikedOrOneCategory()
        {
            using (var app = WithDownloads())
            {
                var paths = app.Get<RichTextBox>("richTextBox_RandPath");
                // Index 2 keeps class 2 only, giving 101 and 103. Index 0 keeps the liked entries
                // that have files, giving only 102, since 104 has none.
                app.Get<ComboBox>("comboBox_Replace").SelectedIndex = 2;
                app.Tick("timer_RandPath");
                Assert.Equal(new[] { Path(app, "101"), Path(app, "103") }, paths.Text.Trim().Split('\n'));
                app.Get<ComboBox>("comboBox_Replace").SelectedIndex = 0;
                app.Tick("timer_RandPath");
                Assert.Equal(new[] { Path(app, "102") }, paths.Text.Trim().Split('\n'));
            }
        }

        [Fact]
        public void PlayTurnsTheAutomaticChangeOnAtTheChosenSpeedAndStopTurnsItOff()
        {
            using (var app = WithDownloads())
            {
                var auto = app.Get<Timer>("timer_AutoNext");
                // This menu item sets the automatic interval to 10 minutes, 600000 ms.
                app.Call("toolStripMenuItem8_Click", app.Form, EventArgs.Empty);
                Assert.Equal(10 * 60000, auto.Interval);
                // Play and Stop share one button that turns the timer on and off in turn.
                app.Call("pictureBox_PlayStop_Click", app.Form, EventArgs.Empty);
                Assert.True(auto.Enabled);
                app.Call("pictureBox_PlayStop_Click", app.Form, EventArgs.Empty);
                Assert.False(auto.Enabled);
                app.Call("pictureBox_PlayStop_Click", app.Form, EventArgs.Empty);
                // After menu item 1, the timer is off and the next Play does not turn it on.
                app.Call("toolStripMenuItem1_Click", app.Form, EventArgs.Empty);
                Assert.False(auto.Enabled);
                app.Call("pictureBox_PlayStop_Click", app.Form, EventArgs.Empty);
                Assert.False(auto.Enabled);
            }
        }
    }
}
