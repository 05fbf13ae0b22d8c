/*
 * Tests of the server and list exchange. Two rounds of timer_Select fill Server.ini and then
 * choose a server from the previews. Each timer_Data tick fetches one queued list, and
 * timer_NewAdd merges the fetched list updates into the local lists. WaitWorker lets a background
 * worker finish before the checks. The other tests cover a refused list, a list held back by
 * preview loads, the rules for taking a list update, and a server whose preview fails.
 */
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using WindowsClassIni;
using Xunit;

namespace Talriro.Tests
{
    public class ServerTests
    {
        private static void WaitWorker(App app, string name)
        {
            // The worker is waited on until it is idle, for up to 30; the extra short pump lets
            // the completion handler queued on the form's thread run before anything is checked.
            Assert.True(app.Pump(() => !app.Get<BackgroundWorker>(name).IsBusy, 30));
            app.Pump(() => false, 1);
        }

        [Fact]
        public void ServerListWorkingServerAndListsArriveFromTheStandInServer()
        {
            using (var app = new App("-s"))
            {
                app.Form.Show();
                app.Tick("timer_Select");
                // The first round fetches the server list and writes its first entry under
                // Server01 in Server.ini.
                WaitWorker(app, "backgroundWorker_Server");
                Assert.Equal("aHR0cDovL2ltZzEud2FsbHBhcGVyLmV4YW1wbGU=", ClassIni.INIGetStringValue(app.File("Data\\Server.ini"), "Server", "Server01", ""));

                // The second round reads Server.ini, loads the previews and chooses a server.
                app.Tick("timer_Select");
                var server = app.Get<TextBox>("textBox_Server");
                Assert.True(app.Pump(() => server.Text != "", 30));
                Assert.Equal("http://img1.wallpaper.example", server.Text);
                // NowUpdata becomes "YES" once a server is chosen; the list fetches wait for it.
                Assert.True(app.Pump(() => app.Get<string>("NowUpdata") == "YES", 10));

                var queue = app.Get<RichTextBox>("richTextBox_DataClass");
                // Each tick takes exactly one name from the queue, so the line count must drop by
                // one each round until no name with "Data" remains.
                while (queue.Text.IndexOf("Data") > -1)
                {
                    int lines = queue.Lines.Length;
                    app.Tick("timer_Data");
                    WaitWorker(app, "backgroundWorker_Data");
                    Assert.Equal(lines - 1, queue.Lines.Length);
                }
                // A tick with the queue empty records LastDate in Config.ini.
                app.Tick("timer_Data");
                Assert.NotEqual("", ClassIni.INIGetStringValue(app.File("Data\\Config.ini"), "Desktop", "LastDate", ""));
                // Fifteen ticks merge the fetched updates into the DataClassN.txt files and delete
                // each DataClassNUp.dat afterwards.
                for (int i = 0; i < 15; i++)
                {
                    app.Tick("timer_NewAdd");
                }
                Assert.Contains("@1480000501#0$3%(5)zzz", File.ReadAllText(app.File("Data\\DataClass5.txt")));
                Assert.Contains("END", File.ReadAllText(app.File("Data\\DataClass11.txt")));
                Assert.False(File.Exists(app.File("Data\\DataClass5Up.dat")));
            }
        }

        [Fact]
        public void AListTheServerRefusesIsReportedAsFailed()
        {
            using (var app = new App("-s"))
            {
                app.Form.Show();
                app.Set("NowUpdata", "YES");
                // Class 99 is a list name that the server refuses.
                app.Get<RichTextBox>("richTextBox_DataClass").Text = "DataClass99Up";
                app.Tick("timer_Data");
                WaitWorker(app, "backgroundWorker_Data");
                Assert.Equal("下载失败！", app.Get<string>("DownloadStatus"));
                // A failed fetch sets the failure status and sets timer_Data to a 10000 interval.
                Assert.Equal(10000, app.Get<Timer>("timer_Data").Interval);
            }
        }

        [Fact]
        public void AListHeldBackByPreviewLoadsWaitsWithoutSpinningAndThenArrives()
        {
            using (var app = new App("-s"))
            {
                app.Form.Show();
                app.Set("NowUpdata", "YES");
                app.Get<RichTextBox>("richTextBox_DataClass").Text = "DataClass5Up";
                // More than ten preview loads in the list hold the transfer back.
                var loads = app.Get<ListBox>("listBox_ImageLocation");
                loads.Items.AddRange(new object[] { "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11" });
                // The timer that empties the load list is stopped, so the hold lasts until the
                // test clears the list itself.
                app.Get<Timer>("timer_DelImageNet").Enabled = false;
                app.Tick("timer_Data");
                app.Pump(() => false, 1);
                Assert.False(app.Spins(3));
                loads.Items.Clear();
                WaitWorker(app, "backgroundWorker_Data");
                // The held fetch goes ahead once the list is cleared and ends with the success
                // status.
                Assert.Equal("下载成功！", app.Get<string>("DownloadStatus"));
            }
        }

        [Fact]
        public void ListUpdateIsTakenOnlyWithNewVersionAndEnd()
        {
            using (var app = new App("-s"))
            {
                // Classes 1 to 4 each start at version 1 with a closing END line.
                for (int id = 1; id <= 4; id++)
                {
                    File.WriteAllText(app.File("Data\\DataClass" + id + ".txt"), "1\n@11#0$1%(" + id + ")zzz\nEND\n");
                }
                // An update is taken only when its version is higher and it ends with END. Class 1
                // (version 2 with END) is replaced, class 2 (the same version 1) is kept, class 3
                // (version 2 without END) is kept, and class 6, which has no local list, takes its
                // update.
                File.WriteAllText(app.File("Data\\DataClass1Up.dat"), "2\n@12#0$1%(1)zzz\nEND\n");
                File.WriteAllText(app.File("Data\\DataClass2Up.dat"), "1\n@13#0$1%(2)zzz\nEND\n");
                File.WriteAllText(app.File("Data\\DataClass3Up.dat"), "2\n@14#0$1%(3)zzz\n");
                File.WriteAllText(app.File("Data\\DataClass6Up.dat"), "2\n@15#0$1%(6)zzz\nEND\n");
                for (int i = 0; i < 15; i++)
                {
                    app.Tick("timer_NewAdd");
                }
                Assert.Contains("@12#", File.ReadAllText(app.File("Data\\DataClass1.txt")));
                Assert.Contains("@11#", File.ReadAllText(app.File("Data\\DataClass2.txt")));
                Assert.Contains("@11#", File.ReadAllText(app.File("Data\\DataClass3.txt")));
                Assert.Contains("@15#", File.ReadAllText(app.File("Data\\DataClass6.txt")));
                // The merge timer turns itself off once the updates are handled.
                Assert.False(app.Get<Timer>("timer_NewAdd").Enabled);
            }
        }

        [Fact]
        public void ServerWhosePreviewFailsIsNotChosenAndCountsAnError()
        {
            using (var app = new App("-s"))
            {
                app.Form.Show();
                // The first address lacks the preview, so its load fails; the second loads.
                app.Set("Strserver01", "http://img2.wallpaper.example");
                app.Set("Strserver02", "http://img1.wallpaper.example");
                var first = app.Get<PictureBox>("pictureBox_Server01");
                var second = app.Get<PictureBox>("pictureBox_Server02");
                first.LoadAsync("http://img2.wallpaper.example/Desktop.jpg");
                second.LoadAsync("http://img1.wallpaper.example/Desktop.jpg");
                // The choice timer is enabled once both loads end, and the failed one has raised
                // ServerError to 1.
                Assert.True(app.Pump(() => app.Get<Timer>("timer_Server").Enabled, 20));
                Assert.Equal("1", ClassIni.INIGetStringValue(app.File("Data\\Server.ini"), "Server", "ServerError", ""));
                // A tick then chooses the server whose preview loaded.
                app.Tick("timer_Server");
                var server = app.Get<TextBox>("textBox_Server");
                Assert.True(app.Pump(() => server.Text != "", 20));
                Assert.Equal("http://img1.wallpaper.example", server.Text);
            }
        }
    }
}
