/*
 * Tests of window behaviour. Minimising hides the form to the tray and stops the tab timers, and a
 * tray click brings the form back. The exit dialog's minimise choice also hides the form. The
 * feedback dialog can be opened again after it is closed. The first start asks about autostart and
 * writes a Run value. Answer starts a timer that finds a modal form by type name while that form
 * is running and acts on it.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace Talriro.Tests
{
    public class WindowTests
    {
        /// <summary>Answers the next modal form whose type name holds the text, from inside its loop.</summary>
        private static Timer Answer(string type, Action<Form> answer)
        {
            // A modal form runs its own message loop, so this WinForms timer still ticks every 300
            // ms while the dialog is open. The timer stops before it answers, so each call handles
            // one form; the returned timer is not used by the tests.
            var timer = new Timer { Interval = 300 };
            timer.Tick += (s, e) =>
            {
                Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name.Contains(type));
                if (form != null)
                {
                    timer.Stop();
                    answer(form);
                }
            };
            timer.Start();
            return timer;
        }

        [Fact]
        public void MinimizeHidesToTheTrayAndTheTrayClickBringsItBackCentred()
        {
            using (var app = GalleryTests.Started())
            {
                GalleryTests.Click(app, 10);
                var timers = app.Get<Timer[,]>("TimerGif");
                Assert.True(app.Pump(() => timers[10, 1] != null, 10));
                // The minimise button hides the form, sets CloseMinimize to 1 and stops the
                // visible tab's timers.
                app.Call("button2_Click", app.Form, EventArgs.Empty);
                Assert.False(app.Form.Visible);
                Assert.Equal(1, app.Get<int>("CloseMinimize"));
                Assert.True(app.Pump(() => !timers[10, 1].Enabled, 5));
                // A tray click reverses all three and centres the form: with a working area 1920
                // wide and a form 800 wide, Left becomes 560.
                app.Call("notifyIcon1_MouseClick", app.Form, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                Assert.True(app.Form.Visible);
                Assert.Equal(0, app.Get<int>("CloseMinimize"));
                Assert.True(timers[10, 1].Enabled);
                Assert.Equal((Screen.GetWorkingArea(app.Form).Width - app.Form.Width) / 2, app.Form.Left);
            }
        }

        [Fact]
        public void ExitDialogsMinimizeChoiceHidesTheWindowToTheTray()
        {
            using (var app = new App("-s"))
            {
                app.Form.Show();
                // With CloseExit at "1", the close button shows Form3; its minimise choice sets
                // CloseExit to "0" and hides the form without disposing it.
                app.Form.CloseExit = "1";
                Answer("Form3", form => typeof(Form3).GetMethod("button_Minimize_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { form, EventArgs.Empty }));
                app.Call("button1_Click", app.Form, EventArgs.Empty);
                Assert.Equal("0", app.Form.CloseExit);
                Assert.False(app.Form.Visible);
                Assert.False(app.Form.IsDisposed);
                Assert.Equal(1, app.Get<int>("CloseMinimize"));
            }
        }

        [Fact]
        public void FeedbackDialogOpensAgainAfterItIsClosed()
        {
            using (var app = new App("-s"))
            {
                app.Form.Show();
                // Opening the dialog twice shows that closing it does not stop it from opening
                // again, and Setting stays false.
                for (int i = 0; i < 2; i++)
                {
                    bool shown = false;
                    Answer("Form2", form => { shown = true; form.Close(); });
                    app.Call("ToolStripMenuItem_feedback_Click", app.Form, EventArgs.Empty);
                    Assert.True(shown);
                    Assert.False(app.Get<bool>("Setting"));
                }
            }
        }

        [Fact]
        public void FirstStartAsksForAutostartAndYesWritesTheRunValue()
        {
            const string run = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Run";
            string name = "\u8da3\u9177\u58c1\u7eb8";
            // Passing false to DeleteValue makes it skip a missing value without throwing, so the
            // test always starts with no Run value.
            Registry.LocalMachine.CreateSubKey(run).DeleteValue(name, false);
            using (var quiet = new App("-s"))
            {
                quiet.Form.Show();
                quiet.Set("Complete", true);
                // With "-s" the start timer turns itself off without asking and writes no Run
                // value.
                quiet.Tick("timer_StartUp");
                Assert.False(quiet.Get<Timer>("timer_StartUp").Enabled);
            }
            Assert.Null(Registry.LocalMachine.OpenSubKey(run).GetValue(name));

            using (var app = new App())
            {
                app.Form.Show();
                app.Set("Complete", true);
                bool asked = false;
                // Without "-s" the form asks through its own message form; answering Yes writes a
                // Run value that ends in " -s", the same argument as the quiet start above.
                Answer("MessageBox", form => { asked = true; form.DialogResult = DialogResult.Yes; });
                app.Tick("timer_StartUp");
                Assert.True(asked);
                Assert.EndsWith(" -s", Convert.ToString(Registry.LocalMachine.OpenSubKey(run).GetValue(name)));
            }
            // The Run value is removed once the test is done.
            Registry.LocalMachine.OpenSubKey(run, true).DeleteValue(name);
        }
    }
}
