using System;
using System.Drawing;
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
            if (CloseExit == "1")
            {
                notifyIcon1.Visible = false;
                return;
            }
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
            Point offset = new Point(Cursor.Position.X - Left, Cursor.Position.Y - Top);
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
        }

        private void pictureBox4_MouseEnter(object sender, EventArgs e)
        {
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

        private void pictureBox_PlayStop_Click(object sender, EventArgs e)
        {
        }

        private void pictureBox_PlayStop_MouseEnter(object sender, EventArgs e)
        {
        }

        private void pictureBox_PlayStop_MouseLeave(object sender, EventArgs e)
        {
        }

        private void pictureBox3_MouseClick(object sender, MouseEventArgs e)
        {
            contextMenuStrip_speed.Show(pictureBox_Speed, 0, pictureBox_Speed.Height);
        }

        private void comboBox_Replace_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void timer_RandPath_Tick(object sender, EventArgs e)
        {
        }

        private void timer_AutoNext_Tick(object sender, EventArgs e)
        {
        }

        private void timer_AutoLast_Tick(object sender, EventArgs e)
        {
        }

        private void timer_HideDesktop_Tick(object sender, EventArgs e)
        {
        }

        private void timer_SetDeskTop_Tick(object sender, EventArgs e)
        {
        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e) { }
        private void toolStripMenuItem1_MouseDown(object sender, MouseEventArgs e) { }
        private void toolStripMenuItem1_MouseEnter(object sender, EventArgs e) { }
        private void toolStripMenuItem1_MouseLeave(object sender, EventArgs e) { }
        private void toolStripMenuItem2_Click(object sender, EventArgs e) { }
        private void toolStripMenuItem2_MouseDown(object sender, MouseEventArgs e) { }
        private void toolStripMenuItem2_MouseEnter(object sender, EventArgs e) { }
        private void toolStripMenuItem2_MouseLeave(object sender, EventArgs e) { }
        private void toolStripMenuItem3_Click(object sender, EventArgs e) { }
        private void toolStripMenuItem3_MouseDown(object sender, MouseEventArgs e) { }
        private void toolStripMenuItem3_MouseEnter(object sender, EventArgs e) { }
        private void toolStripMenuItem3_MouseLeave(object sender, EventArgs e) { }
        private void toolStripMenuItem4_Click(object sender, EventArgs e) { }
        private void toolStripMenuItem4_MouseDown(object sender, MouseEventArgs e) { }
        private void toolStripMenuItem4_MouseEnter(object sender, EventArgs e) { }
        private void toolStripMenuItem4_MouseLeave(object sender, EventArgs e) { }
        private void toolStripMenuItem5_Click(object sender, EventArgs e) { }
        private void toolStripMenuItem5_MouseDown(object sender, MouseEventArgs e) { }
        private void toolStripMenuItem5_MouseEnter(object sender, EventArgs e) { }
        private void toolStripMenuItem5_MouseLeave(object sender, EventArgs e) { }
        private void toolStripMenuItem6_Click(object sender, EventArgs e) { }
        private void toolStripMenuItem6_MouseDown(object sender, MouseEventArgs e) { }
        private void toolStripMenuItem6_MouseEnter(object sender, EventArgs e) { }
        private void toolStripMenuItem6_MouseLeave(object sender, EventArgs e) { }
        private void toolStripMenuItem7_Click(object sender, EventArgs e) { }
        private void toolStripMenuItem7_MouseDown(object sender, MouseEventArgs e) { }
        private void toolStripMenuItem7_MouseEnter(object sender, EventArgs e) { }
        private void toolStripMenuItem7_MouseLeave(object sender, EventArgs e) { }
        private void toolStripMenuItem8_Click(object sender, EventArgs e) { }
        private void toolStripMenuItem8_MouseDown(object sender, MouseEventArgs e) { }
        private void toolStripMenuItem8_MouseEnter(object sender, EventArgs e) { }
        private void toolStripMenuItem8_MouseLeave(object sender, EventArgs e) { }
        #endregion

        #region 其它
        private void timer_Point_Tick(object sender, EventArgs e)
        {
        }

        private void timer_Error_Tick(object sender, EventArgs e)
        {
        }

        private void timer_ClearMemory_Tick(object sender, EventArgs e)
        {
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

        private void trackBar_Replace_Scroll(object sender, EventArgs e)
        {
        }

        private void trackBar_Replace_MouseEnter(object sender, EventArgs e)
        {
        }

        private void trackBar_Replace_MouseLeave(object sender, EventArgs e)
        {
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
