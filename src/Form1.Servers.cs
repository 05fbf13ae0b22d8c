using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using WindowsClassIni;

namespace Talriro
{
    public partial class Form1 : Form
    {
        #region 服务器选择
        /// <summary>
        /// A fetched server list that names a server replaces Server.ini with its error count
        /// reset; a failed fetch leaves Server.ini as it was and moves on to the next list host.
        /// </summary>
        private void backgroundWorker_Server_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                INIPath = StrPath + "\\Data\\Server.ini";
                if (ClassIni.INIGetStringValue(ServerSave, "Server", "Server01", "") != "")
                {
                    File.Copy(ServerSave, INIPath, true);
                    ClassIni.INIWriteValue(INIPath, "Server", "ServerError", "0");
                }
                else
                {
                    SelectServer++;
                }
            }
            catch (Exception)
            {
            }
            timer_Select.Enabled = true;
        }

        //服务器预览图载入完毕：失败的服务器计入ServerError
        private void ServerLoadCompleted(PictureBox box, AsyncCompletedEventArgs e)
        {
            if (e.Error != null || e.Cancelled)
            {
                try
                {
                    INIPath = StrPath + "\\Data\\Server.ini";
                    int error = int.Parse(ClassIni.INIGetStringValue(INIPath, "Server", "ServerError", "0")) + 1;
                    ClassIni.INIWriteValue(INIPath, "Server", "ServerError", error.ToString());
                }
                catch (Exception)
                {
                }
            }
            else
            {
                timer_Server.Enabled = true;
            }
        }

        private void pictureBox_Server01_LoadCompleted(object sender, AsyncCompletedEventArgs e)
        {
            ServerLoadCompleted(pictureBox_Server01, e);
        }

        private void pictureBox_Server02_LoadCompleted(object sender, AsyncCompletedEventArgs e)
        {
            ServerLoadCompleted(pictureBox_Server02, e);
        }

        private void pictureBox_Server03_LoadCompleted(object sender, AsyncCompletedEventArgs e)
        {
            ServerLoadCompleted(pictureBox_Server03, e);
        }

        private void pictureBox_Server04_LoadCompleted(object sender, AsyncCompletedEventArgs e)
        {
            ServerLoadCompleted(pictureBox_Server04, e);
        }

        private void pictureBox_Server05_LoadCompleted(object sender, AsyncCompletedEventArgs e)
        {
            ServerLoadCompleted(pictureBox_Server05, e);
        }

        /// <summary>
        /// Tries the first server whose preview loaded: its wait.zip goes through DownloadFile,
        /// which makes it the working server in textBox_Server when it answers in full.
        /// </summary>
        private void timer_Server_Tick(object sender, EventArgs e)
        {
            timer_Server.Enabled = false;
            if (!ReplaceServer)
            {
                return;
            }
            PictureBox[] boxes = { pictureBox_Server01, pictureBox_Server02, pictureBox_Server03, pictureBox_Server04, pictureBox_Server05 };
            string[] servers = { Strserver01, Strserver02, Strserver03, Strserver04, Strserver05 };
            for (int i = 0; i < boxes.Length; i++)
            {
                if (boxes[i].Image != null && boxes[i].Image != boxes[i].ErrorImage && servers[i] != "")
                {
                    ReplaceServer = false;
                    boxes[i].Image = null;
                    try
                    {
                        BackgroundWorker_Array[0] = new BackgroundWorker();
                        BackgroundWorker_Array[0].WorkerReportsProgress = true;
                        BackgroundWorker_Array[0].WorkerSupportsCancellation = true;
                        BackgroundWorker_Array[0].DoWork += BackgroundWorker_Array_DoWork;
                        BackgroundWorker_Array[0].RunWorkerAsync("@" + servers[i] + "/wait.zip#" + DataPath + "\\Tempory\\wait.zip$0%wait^");
                    }
                    catch (Exception)
                    {
                    }
                    timer_Connect.Enabled = true;
                    return;
                }
            }
        }

        /// <summary>
        /// Without a working server the next one is tried; with one, a NowUpData date that differs
        /// from the one last taken queues the lists again at once.
        /// </summary>
        private void timer_Connect_Tick(object sender, EventArgs e)
        {
            timer_Connect.Enabled = false;
            if (textBox_Server.Text == "")
            {
                ReplaceServer = true;
                timer_Server.Enabled = true;
                return;
            }
            try
            {
                INIPath = StrPath + "\\Data\\Config.ini";
                TwoNowUpData = ClassIni.INIGetStringValue(INIPath, "Desktop", "NowUpData", "");
                if (OneNowUpData != "" && OneNowUpData != TwoNowUpData)
                {
                    ClassIni.INIWriteValue(INIPath, "Desktop", "NowUpData", OneNowUpData);
                    NowUpdata = "YES";
                    QueueDataClass();
                }
            }
            catch (Exception)
            {
            }
        }

        //统计使用时间（秒）
        private void timer_Cumulative_Tick(object sender, EventArgs e)
        {
            try
            {
                INIPath = StrPath + "\\Data\\Config.ini";
                NewCumulative = int.Parse(ClassIni.INIGetStringValue(INIPath, "Desktop", "CumulativeDate", "0")) + timer_Cumulative.Interval / 1000;
                CumulativeDate = NewCumulative.ToString();
                ClassIni.INIWriteValue(INIPath, "Desktop", "CumulativeDate", CumulativeDate);
            }
            catch (Exception)
            {
            }
        }

        //服务器消息：载入Message.htm，有内容则气泡提示
        private void timer_Message_Tick(object sender, EventArgs e)
        {
            try
            {
                if (webBrowser_Message.Url == null)
                {
                    webBrowser_Message.Navigate(textBox_Server.Text + "/Message.htm");
                    return;
                }
                timer_Message.Enabled = false;
                richTextBox_Message.Text = webBrowser_Message.Document.Body.InnerText;
                if (richTextBox_Message.Text != "")
                {
                    notifyIcon1.BalloonTipText = richTextBox_Message.Text;
                    notifyIcon1.ShowBalloonTip(10000);
                }
            }
            catch (Exception)
            {
                timer_Message.Enabled = false;
            }
        }

        private void linkLabel_Link_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start(Convert.ToString(linkLabel_Link.Tag));
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region 视频下载
        /// <summary>
        /// Starts the oldest queued download when none is active; once the active one has ended,
        /// its markers, queue line, bar and stop button go, and the next one starts.
        /// </summary>
        private void timer_DownVod_Tick(object sender, EventArgs e)
        {
            timer_DownVod.Interval = 1000;
            if (textBox_DownID.Text != "")
            {
                if (BackgroundWorker_Vod[VodPicId] != null && BackgroundWorker_Vod[VodPicId].IsBusy)
                {
                    return;
                }
                try
                {
                    richTextBox_DownWait.Text = richTextBox_DownWait.Text.Replace("@" + VodPicId + "#" + VodCRC32Id + "$" + VodClassId + "%\n", "");
                    ProgressBar_Vod[VodPicId].Dispose();
                    ButtonStop_Array[VodPicId].Dispose();
                }
                catch (Exception)
                {
                }
                richTextBox_DownVod.Clear();
                textBox_DownID.Clear();
            }
            string[] lines = richTextBox_DownWait.Text.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
            if (lines.Length == 0)
            {
                timer_DownVod.Enabled = false;
                return;
            }
            try
            {
                string line = lines[lines.Length - 1];
                VodPicId = int.Parse(line.Substring(1, line.IndexOf('#') - 1));
                VodCRC32Id = line.Substring(line.IndexOf('#') + 1, line.IndexOf('$') - line.IndexOf('#') - 1);
                VodClassId = int.Parse(line.Substring(line.IndexOf('$') + 1, line.IndexOf('%') - line.IndexOf('$') - 1));
                textBox_DownID.Text = VodPicId.ToString();
                richTextBox_DownVod.Text = "@" + VodPicId + "#" + VodCRC32Id + "$";
                BackgroundWorker_Vod[VodPicId] = new BackgroundWorker();
                BackgroundWorker_Vod[VodPicId].WorkerReportsProgress = true;
                BackgroundWorker_Vod[VodPicId].WorkerSupportsCancellation = true;
                BackgroundWorker_Vod[VodPicId].DoWork += BackgroundWorker_VOD_DoWork;
                BackgroundWorker_Vod[VodPicId].ProgressChanged += BackgroundWorker_VOD_ProgressChanged;
                BackgroundWorker_Vod[VodPicId].RunWorkerCompleted += BackgroundWorker_VOD_RunWorkerCompleted;
                BackgroundWorker_Vod[VodPicId].RunWorkerAsync("@" + textBox_Server.Text + "/" + VodClassId + "/" + VodCRC32Id + ".dat#" + DataPath + "\\Tempory\\" + VodCRC32Id + "_temp.dat$" + VodClassId + "%" + VodCRC32Id + "^");
            }
            catch (Exception)
            {
            }
        }

        //应用Config.ini中的壁纸到DreamScene
        private void timer_DESFile_Tick(object sender, EventArgs e)
        {
            timer_DESFile.Enabled = false;
            try
            {
                INIPath = StrPath + "\\Data\\Config.ini";
                string FilePath = ClassIni.INIGetStringValue(INIPath, "Desktop", "FilePath", "");
                regRead = Registry.CurrentUser.CreateSubKey(@"Software\Microsoft\Windows\CurrentVersion\DreamScene");
                regRead.SetValue("FilePath", FilePath);
                timer_SetDeskTop.Enabled = true;
            }
            catch (Exception)
            {
            }
        }
        #endregion
    }
}
