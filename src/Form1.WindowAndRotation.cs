using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using WindowsClassIni;

namespace Talriro
{
    public partial class Form1 : Form
    {
        #region 窗口
        //关闭时最小化到托盘，Form3选择退出时（CloseExit为"1"）才结束
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The tray icon is hidden before Environment.Exit so it does not stay in the tray
            // after the process ends.
            if (CloseExit == "1")
            {
                notifyIcon1.Visible = false;
                Environment.Exit(0);
            }
            // Cancelling the close keeps the form and its timers alive; only the exit path above
            // ends the program.
            e.Cancel = true;
            CloseMinimize = 1;
            Hide();
        }

        private void Form1_Activated(object sender, EventArgs e)
        {
        }

        //无边框窗口：按住鼠标拖动
        private void MoveForm()
        {
            // The offset is the grab point inside the window, which keeps it under the cursor.
            // With the cursor at (500,300) and the window at (400,250), the offset is (100,50).
            // When the cursor moves to (600,320), the window goes to (500,270).
            Point offset = new Point(Cursor.Position.X - Left, Cursor.Position.Y - Top);
            // The loop runs inside MouseDown until the left button is released. DoEvents keeps the
            // form painting and handling messages, and Sleep keeps the loop from spinning the CPU.
            while (Control.MouseButtons == MouseButtons.Left)
            {
                Location = new Point(Cursor.Position.X - offset.X, Cursor.Position.Y - offset.Y);
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }

        private void panel1_MouseDown(object sender, MouseEventArgs e)
        {
            MoveForm();
        }

        private void pictureBox2_MouseDown(object sender, MouseEventArgs e)
        {
            MoveForm();
        }

        private void pictureBox1_MouseDown(object sender, MouseEventArgs e)
        {
            MoveForm();
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
        }

        private void pictureBox1_DoubleClick(object sender, EventArgs e)
        {
        }

        private void pictureBox2_DoubleClick(object sender, EventArgs e)
        {
        }

        //关闭按钮
        private void button1_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem_Exit_Click(sender, e);
        }

        /// <summary>
        /// Each button has three images in imageList_system36x32, for normal, under the mouse and
        /// pressed. button1 uses 6/7/8, button2 uses 3/4/5 and button3 uses 0/1/2.
        /// </summary>
        private void button1_MouseMove(object sender, MouseEventArgs e)
        {
            button1.Image = imageList_system36x32.Images[7];
        }

        private void button1_MouseDown(object sender, MouseEventArgs e)
        {
            button1.Image = imageList_system36x32.Images[8];
        }

        private void button1_MouseUp(object sender, MouseEventArgs e)
        {
            button1.Image = imageList_system36x32.Images[7];
        }

        private void button1_MouseLeave(object sender, EventArgs e)
        {
            button1.Image = imageList_system36x32.Images[6];
        }

        //最小化按钮：隐藏到托盘
        private void button2_Click(object sender, EventArgs e)
        {
            CloseMinimize = 1;
            Hide();
        }

        private void button2_MouseMove(object sender, MouseEventArgs e)
        {
            button2.Image = imageList_system36x32.Images[4];
        }

        private void button2_MouseDown(object sender, MouseEventArgs e)
        {
            button2.Image = imageList_system36x32.Images[5];
        }

        private void button2_MouseUp(object sender, MouseEventArgs e)
        {
            button2.Image = imageList_system36x32.Images[4];
        }

        private void button2_MouseLeave(object sender, EventArgs e)
        {
            button2.Image = imageList_system36x32.Images[3];
        }

        //菜单按钮
        private void button3_Click(object sender, EventArgs e)
        {
            // The menu opens just below the button's bottom edge.
            contextMenuStrip1.Show(button3, 0, button3.Height);
        }

        private void button3_MouseMove(object sender, MouseEventArgs e)
        {
            button3.Image = imageList_system36x32.Images[1];
        }

        private void button3_MouseDown(object sender, MouseEventArgs e)
        {
            button3.Image = imageList_system36x32.Images[2];
        }

        private void button3_MouseUp(object sender, MouseEventArgs e)
        {
            button3.Image = imageList_system36x32.Images[1];
        }

        private void button3_MouseLeave(object sender, EventArgs e)
        {
            button3.Image = imageList_system36x32.Images[0];
        }
        #endregion

        #region 底栏
        private void panel_bottom_MouseEnter(object sender, EventArgs e)
        {
            PublicUse_MouseEnter(sender, e);
        }

        private void pictureBox_Last_Click(object sender, EventArgs e)
        {
            // The click runs the tick handler directly, which also switches timer_AutoLast off.
            timer_AutoLast_Tick(sender, e);
        }

        private void pictureBox4_MouseEnter(object sender, EventArgs e)
        {
            // pictureBox_Last uses images 0 normal, 1 under the mouse and 2 pressed from
            // imageList_22x22; pictureBox_Next uses 3/4/5.
            pictureBox_Last.Image = imageList_22x22.Images[1];
        }

        private void pictureBox4_MouseLeave(object sender, EventArgs e)
        {
            pictureBox_Last.Image = imageList_22x22.Images[0];
        }

        private void pictureBox4_MouseDown(object sender, MouseEventArgs e)
        {
            pictureBox_Last.Image = imageList_22x22.Images[2];
        }

        private void pictureBox_Last_MouseUp(object sender, MouseEventArgs e)
        {
            pictureBox_Last.Image = imageList_22x22.Images[1];
        }

        private void pictureBox_Next_Click(object sender, EventArgs e)
        {
            timer_AutoNext_Tick(sender, e);
        }

        private void pictureBox_Next_MouseEnter(object sender, EventArgs e)
        {
            pictureBox_Next.Image = imageList_22x22.Images[4];
        }

        private void pictureBox_Next_MouseLeave(object sender, EventArgs e)
        {
            pictureBox_Next.Image = imageList_22x22.Images[3];
        }

        private void pictureBox_Next_MouseDown(object sender, MouseEventArgs e)
        {
            pictureBox_Next.Image = imageList_22x22.Images[5];
        }

        private void pictureBox_Next_MouseUp(object sender, MouseEventArgs e)
        {
            pictureBox_Next.Image = imageList_22x22.Images[4];
        }

        //自动换壁纸开关：AutoReplace为"1"时按所选速度换
        private void pictureBox_PlayStop_Click(object sender, EventArgs e)
        {
            // With speed 0 there is no interval, so play cannot be switched on.
            if (trackBar_Replace.Value == 0)
            {
                return;
            }
            AutoReplace = AutoReplace == "1" ? "0" : "1";
            timer_AutoNext.Enabled = AutoReplace == "1";
            // imageList_24x22 holds 0 stopped and 1 stopped under the mouse, 2 playing and 3
            // playing under the mouse. The click uses the under-the-mouse image.
            pictureBox_PlayStop.Image = imageList_24x22.Images[AutoReplace == "1" ? 3 : 1];
        }

        private void pictureBox_PlayStop_MouseEnter(object sender, EventArgs e)
        {
            pictureBox_PlayStop.Image = imageList_24x22.Images[AutoReplace == "1" ? 3 : 1];
        }

        private void pictureBox_PlayStop_MouseLeave(object sender, EventArgs e)
        {
            pictureBox_PlayStop.Image = imageList_24x22.Images[AutoReplace == "1" ? 2 : 0];
        }

        private void pictureBox3_MouseClick(object sender, MouseEventArgs e)
        {
            contextMenuStrip_speed.Show(pictureBox_Speed, 0, pictureBox_Speed.Height);
        }

        private void comboBox_Replace_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The list rebuild is left to timer_RandPath, so it runs once on the next tick after a
            // change.
            timer_RandPath.Enabled = true;
        }

        /// <summary>
        /// Lists the downloaded wallpapers of the chosen source, in the order of DataClass12: liked
        /// (0), one category (1 to 11) or all (12).
        /// </summary>
        private void timer_RandPath_Tick(object sender, EventArgs e)
        {
            // The timer switches itself off, so the list is rebuilt once per enable; it is also
            // called directly from timer_AutoNext_Tick.
            timer_RandPath.Enabled = false;
            richTextBox_RandPath.Clear();
            int source = comboBox_Replace.SelectedIndex;
            foreach (string line in richTextBox_AllData12.Lines)
            {
                try
                {
                    // Line format: the key lies between '@' and '#', the class id between '(' and
                    // ')'. A line with no '#', or with '#' before '@', gets a negative length and
                    // throws, so the catch skips it.
                    string key = line.Substring(line.IndexOf('@') + 1, line.IndexOf('#') - line.IndexOf('@') - 1);
                    string classid = line.Substring(line.IndexOf('(') + 1, line.IndexOf(')') - line.IndexOf('(') - 1);
                    string path = DataPath + "\\Data\\" + CurrentScreen + "\\" + key + ".dat";
                    // An index outside 1 to 11 takes every line. This covers 12, and -1 when
                    // nothing is selected.
                    bool take = source == 0 ? richTextBox_DataLove.Text.IndexOf(key) > -1 : source < 1 || source > 11 || classid == source.ToString();
                    // The path is added only once even when several lines share a key, and only if
                    // its .dat file exists for the current screen.
                    if (take && File.Exists(path) && richTextBox_RandPath.Text.IndexOf(path) < 0)
                    {
                        // Entries end with "\n", the separator that timer_AutoNext_Tick splits on.
                        richTextBox_RandPath.AppendText(path + "\n");
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        //下一张：列表中当前壁纸的下一张（末尾回到第一张），当前壁纸记入listBox_Last
        private void timer_AutoNext_Tick(object sender, EventArgs e)
        {
            // The list is rebuilt on every step, so wallpapers added or deleted since the last
            // change are counted.
            timer_RandPath_Tick(sender, e);
            string[] paths = richTextBox_RandPath.Text.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
            if (paths.Length == 0)
            {
                return;
            }
            INIPath = StrPath + "\\Data\\Config.ini";
            string now = ClassIni.INIGetStringValue(INIPath, "Desktop", "FilePath", "");
            if (now != "")
            {
                listBox_Last.Items.Add(now);
            }
            // If the current path is not in the list, IndexOf gives -1 and the first path is
            // taken. The last path wraps to the first: with 3 paths and the current at index 2, (2
            // + 1) % 3 = 0.
            ClassIni.INIWriteValue(INIPath, "Desktop", "FilePath", paths[(Array.IndexOf(paths, now) + 1) % paths.Length]);
            // The new path reaches timer_DESFile only through the FilePath value in Config.ini, so
            // that value must be written before the timer is enabled.
            timer_DESFile.Interval = 500;
            timer_DESFile.Enabled = true;
        }

        //上一张：回到listBox_Last中最近的一张
        private void timer_AutoLast_Tick(object sender, EventArgs e)
        {
            // The timer switches itself off so one enable steps back only once.
            timer_AutoLast.Enabled = false;
            if (listBox_Last.Items.Count == 0)
            {
                return;
            }
            INIPath = StrPath + "\\Data\\Config.ini";
            // listBox_Last works as a stack: the newest entry is restored and removed. Going back
            // does not push the current path, so Next then continues from the restored one.
            ClassIni.INIWriteValue(INIPath, "Desktop", "FilePath", listBox_Last.Items[listBox_Last.Items.Count - 1].ToString());
            listBox_Last.Items.RemoveAt(listBox_Last.Items.Count - 1);
            timer_DESFile.Interval = 500;
            timer_DESFile.Enabled = true;
        }

        //隐藏桌面图标
        private void timer_HideDesktop_Tick(object sender, EventArgs e)
        {
            timer_HideDesktop.Enabled = false;
            // EnumWindowsCallback reads HideDeskTop, so it must be set before EnumWindows runs.
            HideDeskTop = 0;
            try
            {
                EnumWindows(EnumWindowsCallback, IntPtr.Zero);
            }
            catch (Exception)
            {
            }
        }

        //显示桌面图标（换壁纸后）
        private void timer_SetDeskTop_Tick(object sender, EventArgs e)
        {
            timer_SetDeskTop.Enabled = false;
            HideDeskTop = 1;
            try
            {
                EnumWindows(EnumWindowsCallback, IntPtr.Zero);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// A speed item n (1 to 8) sets trackBar_Replace to n - 1 and how often the wallpaper
        /// changes; item 1 stops the automatic change.
        /// </summary>
        private void SetSpeed(int n)
        {
            // Setting Value in code does not raise Scroll, so the handler is called here to update
            // the interval and icon.
            trackBar_Replace.Value = n - 1;
            trackBar_Replace_Scroll(trackBar_Replace, EventArgs.Empty);
        }

        //速度菜单图标：A为常态，B为鼠标所在或按下
        private void SpeedIcon(object sender, int n, int state)
        {
            ((ToolStripMenuItem)sender).Image = imageList_26x26.Images[2 * (n - 1) + state];
        }

        /// <summary>
        /// Speed item n uses images 2*(n-1) and 2*(n-1)+1. Item 3, for example, uses 4 normal and 5
        /// under the mouse or pressed.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            SetSpeed(1);
        }

        private void toolStripMenuItem1_MouseDown(object sender, MouseEventArgs e)
        {
            SpeedIcon(sender, 1, 1);
        }

        private void toolStripMenuItem1_MouseEnter(object sender, EventArgs e)
        {
            SpeedIcon(sender, 1, 1);
        }

        private void toolStripMenuItem1_MouseLeave(object sender, EventArgs e)
        {
            SpeedIcon(sender, 1, 0);
        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            SetSpeed(2);
        }

        private void toolStripMenuItem2_MouseDown(object sender, MouseEventArgs e)
        {
            SpeedIcon(sender, 2, 1);
        }

        private void toolStripMenuItem2_MouseEnter(object sender, EventArgs e)
        {
            SpeedIcon(sender, 2, 1);
        }

        private void toolStripMenuItem2_MouseLeave(object sender, EventArgs e)
        {
            SpeedIcon(sender, 2, 0);
        }

        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            SetSpeed(3);
        }

        private void toolStripMenuItem3_MouseDown(object sender, MouseEventArgs e)
        {
            SpeedIcon(sender, 3, 1);
        }

        private void toolStripMenuItem3_MouseEnter(object sender, EventArgs e)
        {
            SpeedIcon(sender, 3, 1);
        }

        private void toolStripMenuItem3_MouseLeave(object sender, EventArgs e)
        {
            SpeedIcon(sender, 3, 0);
        }

        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            SetSpeed(4);
        }

        private void toolStripMenuItem4_MouseDown(object sender, MouseEventArgs e)
        {
            SpeedIcon(sender, 4, 1);
        }

        private void toolStripMenuItem4_MouseEnter(object sender, EventArgs e)
        {
            SpeedIcon(sender, 4, 1);
        }

        private void toolStripMenuItem4_MouseLeave(object sender, EventArgs e)
        {
            SpeedIcon(sender, 4, 0);
        }

        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
            SetSpeed(5);
        }

        private void toolStripMenuItem5_MouseDown(object sender, MouseEventArgs e)
        {
            SpeedIcon(sender, 5, 1);
        }

        private void toolStripMenuItem5_MouseEnter(object sender, EventArgs e)
        {
            SpeedIcon(sender, 5, 1);
        }

        private void toolStripMenuItem5_MouseLeave(object sender, EventArgs e)
        {
            SpeedIcon(sender, 5, 0);
        }

        private void toolStripMenuItem6_Click(object sender, EventArgs e)
        {
            SetSpeed(6);
        }

        private void toolStripMenuItem6_MouseDown(object sender, MouseEventArgs e)
        {
            SpeedIcon(sender, 6, 1);
        }

        private void toolStripMenuItem6_MouseEnter(object sender, EventArgs e)
        {
            SpeedIcon(sender, 6, 1);
        }

        private void toolStripMenuItem6_MouseLeave(object sender, EventArgs e)
        {
            SpeedIcon(sender, 6, 0);
        }

        private void toolStripMenuItem7_Click(object sender, EventArgs e)
        {
            SetSpeed(7);
        }

        private void toolStripMenuItem7_MouseDown(object sender, MouseEventArgs e)
        {
            SpeedIcon(sender, 7, 1);
        }

        private void toolStripMenuItem7_MouseEnter(object sender, EventArgs e)
        {
            SpeedIcon(sender, 7, 1);
        }

        private void toolStripMenuItem7_MouseLeave(object sender, EventArgs e)
        {
            SpeedIcon(sender, 7, 0);
        }

        private void toolStripMenuItem8_Click(object sender, EventArgs e)
        {
            SetSpeed(8);
        }

        private void toolStripMenuItem8_MouseDown(object sender, MouseEventArgs e)
        {
            SpeedIcon(sender, 8, 1);
        }

        private void toolStripMenuItem8_MouseEnter(object sender, EventArgs e)
        {
            SpeedIcon(sender, 8, 1);
        }

        private void toolStripMenuItem8_MouseLeave(object sender, EventArgs e)
        {
            SpeedIcon(sender, 8, 0);
        }
        #endregion

        #region 其它
        private void timer_Point_Tick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// GIF download reconnect: a preview download that is still marked busy on the 30th tick
        /// (a transfer that hangs without ending) is let go, so the next tile can start.
        /// </summary>
        private void timer_Error_Tick(object sender, EventArgs e)
        {
            // While no download is busy the counter stays at 1, so only consecutive busy ticks
            // count toward the limit.
            if (PicDownGifIng == 0)
            {
                ErrorResInst = 1;
                return;
            }
            ErrorResInst++;
            if (ErrorResInst > 30)
            {
                ErrorResInst = 1;
                PicDownGifIng = 0;
            }
        }

        private void timer_ClearMemory_Tick(object sender, EventArgs e)
        {
            // Errors are swallowed so the timer keeps running on later ticks.
            try
            {
                ClearMemory();
            }
            catch (Exception)
            {
            }
        }

        private void timer_Close_Tick(object sender, EventArgs e)
        {
        }

        private void timer_Need_Tick(object sender, EventArgs e)
        {
        }

        private void timer_Install_Tick(object sender, EventArgs e)
        {
        }

        private void timer_Installing_Tick(object sender, EventArgs e)
        {
        }

        private void timer_Winexec_Tick(object sender, EventArgs e)
        {
        }

        private void timer_Performan_Tick(object sender, EventArgs e)
        {
        }

        private void timer_SetPerforman_Tick(object sender, EventArgs e)
        {
        }

        private void timer_WallpaperSource_Tick(object sender, EventArgs e)
        {
        }

        private void timer_ADS_Tick(object sender, EventArgs e)
        {
        }

        private void toolTip_Replace_Draw(object sender, DrawToolTipEventArgs e)
        {
        }

        //换壁纸速度：0停止，1至7为24小时至10分钟
        private void trackBar_Replace_Scroll(object sender, EventArgs e)
        {
            // The index is the trackBar value, so the trackBar must stay in 0 to 7. Value 1 is
            // 1440 min (86,400,000 ms) and value 7 is 10 min (600,000 ms); minutes[0] is never
            // used as an interval.
            int[] minutes = { 0, 1440, 720, 360, 120, 60, 30, 10 };
            pictureBox_Speed.Image = imageList_90x22.Images[trackBar_Replace.Value];
            if (trackBar_Replace.Value == 0)
            {
                AutoReplace = "0";
                timer_AutoNext.Enabled = false;
                pictureBox_PlayStop.Image = imageList_24x22.Images[0];
                return;
            }
            // A nonzero speed only sets the interval. The timer starts only when play is switched
            // on.
            timer_AutoNext.Interval = minutes[trackBar_Replace.Value] * 60000;
        }

        private void trackBar_Replace_MouseEnter(object sender, EventArgs e)
        {
            toolTip_Replace.Active = true;
            // The tooltip uses the speed menu item at the trackBar's index, so the menu items must
            // stay in trackBar order.
            toolTip_Replace.SetToolTip(trackBar_Replace, contextMenuStrip_speed.Items[trackBar_Replace.Value].Text);
        }

        private void trackBar_Replace_MouseLeave(object sender, EventArgs e)
        {
            toolTip_Replace.Active = false;
        }

        private void richTextBox_Log_TextChanged(object sender, EventArgs e)
        {
        }

        private void webBrowser1_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
        }

        private void contextMenuStrip1_Opening_1(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        private void ToolStripMenuItem_UploadWallpaper_Click(object sender, EventArgs e)
        {
        }

        private void Panel_Log_DoubleClick(object sender, EventArgs e)
        {
        }

        private void Panel_Log_MouseDown(object sender, MouseEventArgs e)
        {
        }

        private void button8_Click(object sender, EventArgs e)
        {
        }

        private void button9_Click(object sender, EventArgs e)
        {
        }

        private void button15_Click(object sender, EventArgs e)
        {
        }

        private void button16_Click(object sender, EventArgs e)
        {
        }

        private void button17_Click(object sender, EventArgs e)
        {
        }

        private void button18_Click(object sender, EventArgs e)
        {
        }

        private void button18_MouseMove(object sender, MouseEventArgs e)
        {
        }
        #endregion
    }
}
