/*
 * Runs three timer-driven jobs on the main form: a one-time startup prompt that can add a Run
 * registry entry, a step-by-step vote submitter that works through the lines of
 * richTextBox_LoveDigg with a hidden WebBrowser, and a weekly download queue served by a
 * BackgroundWorker. timer_Data_Tick takes the first line of richTextBox_DataClass, maps it to a
 * source URL and save path in the shared DataSour and DataSave fields, and starts a worker whose
 * DoWork calls DownloadFile_Data. The completion handler restarts timer_Data, drops that first
 * line and renames a finished "_temp" file. When no "Data" line is left, the tick stores today's
 * date, stops itself and enables the message, vote and new-item timers. The vote and download jobs
 * keep their progress in form-level state (DiggNum, the rich text boxes) between ticks, so each
 * tick does only one step.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using System.Runtime.InteropServices; //通过dllimport引入API，需要引用的命名空间
using System.Net;
using System.IO.Compression;
using Microsoft.Win32;
using WindowsClassIni;
using System.Security.Cryptography;
using System.Reflection;
using System.Management;
using System.Security.Principal;

namespace Talriro
{
    public partial class Form1 : Form
    {
        #region Gif并发投票
        /// <summary>
        /// Polls once a second until the form is visible, Setting is false and Complete is true. It
        /// then notes an autostart launch, offers to add the Run entry when none exists, or just
        /// stops. Every path past the wait disables the timer, so the prompt appears at most once
        /// per run.
        /// </summary>
        private void timer_StartUp_Tick(object sender, EventArgs e)
        {
            try
            {
                if ((this.Visible==false)||Setting||(!Complete))
                {
                   timer_StartUp.Interval = 1000;
                    return;
                }
                // Any command-line argument counts as an autostart launch, because the Run value
                // written below ends in " -s". Such launches never see the prompt.
                if (args.Length > 0)
                {
                    timer_StartUp.Enabled = false;
                    richTextBox_Temp.AppendText(DateTime.Now.ToString() + "---" + "注册表开机启动：趣酷壁纸\n");
                }
                else if (IsRegeditExit("趣酷壁纸") == false)
                {
                    timer_StartUp.Enabled = false;
                    DialogResult R = MessageBox.Show("开机显示动态壁纸？", "趣酷壁纸", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (R == DialogResult.Yes)
                    {
                        try
                        {
                            // The entry goes under HKEY_LOCAL_MACHINE, which normally needs
                            // administrator rights. A refused write ends up in the catch below.
                            // The value is the assembly path plus " -s", so the next autostart
                            // takes the argument branch above.
                            RegistryKey R_local = Registry.LocalMachine;
                            RegistryKey R_run = R_local.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run", true);
                            // OpenSubKey returns null when the key is missing, so CreateSubKey
                            // makes it first and SetValue then has a key to write to.
                            if (R_run == null)
                            {
                                R_run = R_local.CreateSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run");
                                R_run.SetValue("趣酷壁纸", this.GetType().Assembly.Location + " -s");
                            }
                            else
                            {
                                R_run.SetValue("趣酷壁纸", this.GetType().Assembly.Location + " -s");
                            }
                            R_run.Close();
                            timer_StartUp.Enabled = false;
                        }
                        catch (Exception)
                        {
                            // The timer is turned off before the message so the failure is
                            // reported only once. TopMost is cleared before Form2 opens modally
                            // with this form as its owner.
                            timer_StartUp.Enabled = false;
                           MessageBox.Show("开机启动设置失败，被安全软件阻止，关闭安全软件后再试！", "趣酷壁纸");  
                           try
                            {
                                this.TopMost = false;
                                base.OnShown(e);
                                Form2 FB = new Form2(this);
                               FB.ShowDialog();
                            }
                            catch (Exception)
                            {
                            }
                        }
                    }
                }
                else
                {
                    timer_StartUp.Enabled = false;
                }
            }
            catch (Exception)
            {
            }
        }

        

        /// <summary>
        /// Advances one vote across several ticks, with DiggNum as the state. In state 1 it builds
        /// a page URL from the first line and navigates there. In state 2 it reads the loaded page
        /// and follows the vote link. In state 3 it checks the reply and drops the line. The
        /// interval is reset to ten seconds on every tick, which gives the browser that long to
        /// load between steps.
        /// </summary>
        private void timer_Digg_Tick(object sender, EventArgs e)
        {
            try
            {
                timer_Digg.Interval = 10000;
                // The job continues only while some text in the list still contains "digg".
                // Otherwise the else branch blanks the browser, clears the list and stops the
                // timer.
                if (richTextBox_LoveDigg.Text.IndexOf("digg") > -1)
                {
                    if (DiggNum == 1)
                    {
                        string messageS = richTextBox_LoveDigg.Lines[0];
                        // A first line without "digg" is not a vote entry. It is removed and the
                        // list is saved, so the next tick sees the following line while DiggNum
                        // stays 1.
                        if (messageS.IndexOf("digg") > -1)
                        {
                            try
                            {
                                // Turns an entry into a relative page path: every "%" becomes "/",
                                // and "digg+1" or "digg-1" becomes ".html". For example,
                                // "a%b%12digg+1" becomes "a/b/12.html", which is appended to the
                                // data site root.
                                messageS = messageS.Replace("%", "/");
                            }
                            catch (Exception)
                            {
                            }
                            try
                            {
                                messageS = messageS.Replace("digg+1", ".html");
                            }
                            catch (Exception)
                            {
                            }
                            try
                            {
                                messageS = messageS.Replace("digg-1", ".html");
                            }
                            catch (Exception)
                            {
                            }

                            try
                            {
                                webBrowser_Data.Navigate("http://data.wallpaper.example/" + messageS);
                                // DiggNum moves to 2 only if Navigate did not throw.
                                DiggNum = 2;
                            }
                            catch (Exception)
                            {
                            }
                        }
                        else
                        {
                            try
                            {
                                String[] LineData = richTextBox_LoveDigg.Lines;
                                String[] LineDataX = new String[LineData.Length - 1];
                                Array.Copy(LineData, 1, LineDataX, 0, LineDataX.Length);
                                richTextBox_LoveDigg.Lines = LineDataX;
                            }
                            catch
                            {
                            }
                            try
                            {
                                // Keeps Digg.txt on disk matching the shortened list.
                                richTextBox_LoveDigg.SaveFile(StrPath + "\\Data\\Digg.txt", RichTextBoxStreamType.PlainText);
                            }
                            catch (Exception)
                            {
                            }
                        }
                    }
                    // These are separate ifs, not else-ifs. After a step-1 navigation, the same
                    // tick already runs step 2 against whatever the browser holds. Without both
                    // markers, step 2 does nothing and is retried on the next tick.
                    if (DiggNum == 2)
                    {
                        try
                        {
                            richTextBox_DiggHtml.Text = webBrowser_Data.Document.Body.OuterHtml;
                        }
                        catch (Exception)
                        {
                        }
                        // The vote URL is the text between these two markers, so both must be
                        // present before anything is cut.
                        if ((richTextBox_DiggHtml.Text.IndexOf("/e/public/digg/") > -1) & (richTextBox_DiggHtml.Text.IndexOf("','EchoReturnedText") > -1))
                        {
                            try
                            {
                                string HtmlTemp = richTextBox_DiggHtml.Text;
                                string BeginOne = "/e/public/digg/";
                                string EndOne = "','EchoReturnedText";
                                int BeginOnePlace = HtmlTemp.IndexOf(BeginOne);
                                int EndOnePlace = HtmlTemp.IndexOf(EndOne);
                                // Cuts from one character past the start of "/e/public/digg/" up
                                // to the end marker, which drops the leading slash so the result
                                // can be appended to the site root. Example:
                                // "('/e/public/digg/?a=1&amp;b=2','EchoReturnedText" yields
                                // "e/public/digg/?a=1&amp;b=2". If the cut throws, CutMiddle keeps
                                // its previous value.
                                CutMiddle = HtmlTemp.Substring(BeginOnePlace + 1, EndOnePlace - BeginOnePlace - 1);
                            }
                            catch (Exception)
                            {
                            }
                            try
                            {
                                // Undoes HTML escaping of ampersands, so "&amp;b=2" becomes "&b=2"
                                // and the query string works as a URL.
                                CutMiddle = CutMiddle.Replace("amp;", "");
                            }
                            catch (Exception)
                            {
                            }
                            // For a "digg-1" entry the "&dotop=1" parameter is removed from the
                            // link. A "digg+1" entry keeps it.
                            if (richTextBox_LoveDigg.Lines[0].IndexOf("digg-1") > -1)
                            {
                                try
                                {
                                    CutMiddle = CutMiddle.Replace("&dotop=1", "");
                                }
                                catch (Exception)
                                {
                                }
                            }
                            // The link is followed only when it holds both "classid=" and
                            // "diggnu". Otherwise DiggNum stays 2 and the page is read again on
                            // the next tick.
                            if ((CutMiddle.IndexOf("classid=") > -1) & (CutMiddle.IndexOf("diggnu") > -1))
                            {
                                DiggNum = 3;
                                webBrowser_Data.Navigate("http://data.wallpaper.example/" + CutMiddle);
                            }
                        
                        }
                    }
                    // As with step 2, this runs in the same tick that moved DiggNum to 3. If the
                    // reply has not loaded yet, the check simply repeats on later ticks.
                    if (DiggNum == 3)
                    {
                        richTextBox_DiggHtml.Text = webBrowser_Data.Document.Body.OuterHtml;
                        // Either the thank-you text or the already-submitted text ends the entry:
                        // the state returns to 1, the first line is removed and the file is saved.
                        // Any other page leaves DiggNum at 3.
                        if ((richTextBox_DiggHtml.Text.IndexOf("谢谢您") > -1) || (richTextBox_DiggHtml.Text.IndexOf("您已提交过") > -1))
                        {
                            DiggNum = 1;
                            try
                            {
                                String[] LineData = richTextBox_LoveDigg.Lines;
                                String[] LineDataX = new String[LineData.Length - 1];
                                Array.Copy(LineData, 1, LineDataX, 0, LineDataX.Length);
                                richTextBox_LoveDigg.Lines = LineDataX;
                            }
                            catch
                            {
                            }
                            try
                            {
                                richTextBox_LoveDigg.SaveFile(StrPath + "\\Data\\Digg.txt", RichTextBoxStreamType.PlainText);
                            }
                            catch (Exception)
                            {
                            }
                        }
                    }
                }
                else
                {
                    try
                    {
                        // Nothing is left to vote on, so the browser is blanked, the list is
                        // cleared and the timer stays off until timer_Data_Tick enables it again.
                        webBrowser_Data.Navigate("about:blank");
                    }
                    catch (Exception)
                    {
                    }
                    richTextBox_LoveDigg.Clear();
                    timer_Digg.Enabled = false;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 求子字符串在字符串中出现的次数 
        /// </summary>
        /// <param name="str">源字符串</param>
        /// <param name="substring">子字符串</param>
        /// <returns></returns>
        private static int SubstringCount(string str, string substring)
        {
            // Counts non-overlapping occurrences from the number of characters lost when all of
            // them are removed. Example: "a#b#c" with "#" loses 2 characters, and 2 / 1 = 2. "aaa"
            // with "aa" loses 2 characters, and 2 / 2 = 1.
            if (str.Contains(substring))
            {
                string strReplaced = str.Replace(substring, "");
                return (str.Length - strReplaced.Length) / substring.Length;
            }
            return 0;
        }

        /// <summary>
        /// Runs once per enable, because it switches itself off on every tick.
        /// </summary>
        private void timer_AddData_Tick(object sender, EventArgs e)
        {

            if ((richTextBox_AddData.Text != ""))
            {
                // Each "#" in the pending text counts as one new entry. With TimerNewId12 = 40 and
                // three "#", DataMaxList12 becomes 43.
                int addCount = SubstringCount(richTextBox_AddData.Text, "#");
                DataMaxList12 = TimerNewId12 + addCount;
                richTextBox_Data12.AppendText(richTextBox_AddData.Text);
                richTextBox_AddData.Clear();
                // ClassNextId and MaxLengClassOK12 are reset before timer_Gif restarts at 10 ms to
                // process the appended entries.
                ClassNextId = 11;
                MaxLengClassOK12 = "";
                timer_Gif.Interval=10;
                timer_Gif.Enabled = true;

            }
            timer_AddData.Enabled = false;
        }
        #endregion


        #region Data数据下载核心代码
        /// <summary>
        /// 下载文件(path指定的绝对路径，也可以是本机相对路径)，参数obj表示异步操作，参数flag是控制却操作是否成功的，参数filelength，是该文件的大小，通过filelength来计算下
        /// 载进度
        /// </summary>
        /// <param name="URL"></param>
        /// <param name="filename"></param>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <param name="flag"></param>
        /// <param name="filelength"></param>
        private void DownloadFile_Data(string URL, string filename, object sender, DoWorkEventArgs e, ref bool flag, ref int filelength)
        {
            // Streams the response into filename in 1024-byte chunks and reports the running byte
            // total as progress. Failure and cancellation are reported only through e.Cancel; the
            // flag and filelength parameters are not touched. A ContentLength of 0 skips the
            // download, while -1 (length unknown) still downloads.
            BackgroundWorker bw = sender as BackgroundWorker;
            try
            {
                HttpWebRequest httprequest = (HttpWebRequest)WebRequest.Create(URL);
                HttpWebResponse httpresponse = (HttpWebResponse)httprequest.GetResponse();
                if (httpresponse.ContentLength != 0)
                {
                    Stream ReadFrom = httpresponse.GetResponseStream();
                    Stream SaveTo = new FileStream(filename, FileMode.Create);
                    long total = 0;
                    byte[] bufferbyte = new byte[1024];
                    // The first chunk is read before the loop. Each pass writes the current chunk
                    // and then reads the next one, so the loop ends when Read returns 0.
                    int bytegetsize = ReadFrom.Read(bufferbyte, 0, bufferbyte.Length);

                    while (bytegetsize > 0)
                    {
                        try
                        {
                            if (bw.CancellationPending)//是否取消了后台操作
                            {
                                e.Cancel = true;
                                break;
                            }
                            // A chunk is written only while richTextBox_DownWait and
                            // richTextBox_DownVod are empty and listBox_ImageLocation holds at
                            // most ten items. Until then nothing is read, so the transfer pauses.
                            if ((richTextBox_DownWait.Text=="")&(richTextBox_DownVod.Text=="")&(listBox_ImageLocation.Items.Count<=10))
    {
                            total = bytegetsize + total;
                            SaveTo.Write(bufferbyte, 0, bytegetsize);
                            bytegetsize = ReadFrom.Read(bufferbyte, 0, bufferbyte.Length);

                            bw.ReportProgress((int)total);//报告进度
}
                            else
                            {
                                // Wallpaper downloads and preview loads go first; this one waits without spinning.
                                System.Threading.Thread.Sleep(100);
                            }
                        }
                        catch (Exception)
                        {
                            // A failed read or write ends the transfer as a cancelled one.
                            e.Cancel = true;
                            break;
                        }
                    }    
                    try
                    {
                        // CancelAsync runs after every loop exit, including a normal finish. It
                        // only sets CancellationPending, so a run that never set e.Cancel still
                        // completes as a success.
                        bw.CancelAsync();//取消操作
                        SaveTo.Close();
                        ReadFrom.Close();
                        httpresponse.Close();
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            catch (Exception)
            {
                // A failed request or response, including an HTTP error status (GetResponse raises
                // it as a WebException), is reported as cancelled. The completion handler then
                // treats it as a failed download.
                bw.CancelAsync();//取消操作
                e.Cancel = true;
            }

        }


        /// <summary>
        /// Sets the bar's range to 0..filelength and its value to the reported number, then
        /// PerformStep adds one. The reported value must not exceed filelength, or the Value setter
        /// throws.
        /// </summary>
        private void ProgressChanged(ProgressBar progressBar, object sender, ProgressChangedEventArgs e, ref int filelength)
        {
            progressBar.Minimum = 0;
            progressBar.Maximum = filelength;
            progressBar.Step = 1;
            progressBar.Value = e.ProgressPercentage;
            progressBar.PerformStep();
        }


        /// <summary>
        /// 下载完成
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <param name="progressBar"></param>
        private void RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e, ProgressBar progressBar)
        {
            // Decides how soon timer_Data runs again: after 10 seconds following a cancelled or
            // failed run, and after 20 seconds following a success. The bar is hidden in every
            // case, and DownloadStatus holds the result text.
            if (e.Cancelled)
            {
                progressBar.Visible = false;
                DownloadStatus = "下载失败！";
                    timer_Data.Interval = 10000;
                timer_Data.Enabled = true;
            }
            //它由操作完成时引发,如果为True操作被取消，下载未成功完成
            else if (e.Error != null)//e.Error:获取一个值，该值指示操作过程中发生的错误
            {
                MessageBox.Show("Error: " + e.Error.Message);
                progressBar.Visible = false;
                DownloadStatus = "下载失败！";
                    timer_Data.Interval = 10000;
                timer_Data.Enabled = true;
            }
            else
            {
                progressBar.Visible = false;
                DownloadStatus = "下载成功！";
                    timer_Data.Interval = 20000;
                timer_Data.Enabled = true;
            }
            // With Maximum at 0, PerformStep cannot move the value above 0, so the bar is fully
            // reset for the next download.
            progressBar.Value = 0;
            progressBar.Maximum = 0;
            progressBar.PerformStep();
        }
        /// <summary>
        /// 停止当前异步下载操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <param name="backgroundwork"></param>
        private void stopdownload(object sender, EventArgs e, BackgroundWorker backgroundwork)
        {
            // CancelAsync throws InvalidOperationException on a worker that does not support
            // cancellation, so the flag is checked first.
            if (backgroundwork.WorkerSupportsCancellation)
            {
                backgroundwork.CancelAsync();
            }
        }

        private void richTextBox_Data6_TextChanged(object sender, EventArgs e)
        {
        }

        private void backgroundWorker_Data_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // DataSour and DataSave must already be set by timer_Data_Tick before
                // RunWorkerAsync, because the worker reads them from the form.
                DownloadFile_Data(DataSour, DataSave, sender, e, ref flag1, ref filelength1);
            }
            catch (Exception)
            {
            }

        }





        private void backgroundWorker_Data_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
        }

        private void backgroundWorker_Data_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The first queue line is dropped whatever the outcome, so a failed item is not
            // retried. The restarted timer moves on to the next line.
            RunWorkerCompleted(sender, e, progressBar1);
            try
            {
                string[] LineData = richTextBox_DataClass.Lines;
                string[] LineDataX = new string[LineData.Length - 1];
                Array.Copy(LineData, 1, LineDataX, 0, LineDataX.Length);
                richTextBox_DataClass.Lines = LineDataX;
            }
            catch
            {
            }
            // Only a download that ended whole takes its final name.
            if (DataSave.IndexOf("_temp") > -1 && !e.Cancelled)
            {
                try
                {
                    // Replace removes every "_temp" in the path, so ProgramData\UpDataBag_temp.dat
                    // becomes ProgramData\UpDataBag.dat. If the target already exists, File.Move
                    // throws and the catch leaves the temp file in place.
                    string finalPath = DataSave.Replace("_temp", "");
                    System.IO.File.Move(DataSave, finalPath);
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Compares today with the LastDate stored Base64-encoded in Config.ini. A gap of 7 days or
        /// more, or NowUpdata equal to "YES", starts or continues the download queue. Both dates
        /// come from date-only strings, so the gap is in whole days. If the read or decode fails,
        /// Date1 stays today and the gap is 0.
        /// </summary>
        private void timer_Data_Tick(object sender, EventArgs e)
        {
            // Without a connection nothing happens and the timer stays enabled, so the check
            // repeats at the current interval.
            if (isConnected())
            {
                Date1 = DateTime.Parse(System.DateTime.Now.ToString("yyyy-MM-dd"));
                Date2 = DateTime.Parse(System.DateTime.Now.ToString("yyyy-MM-dd"));
                try
                {
                    INIPath = StrPath + "\\Data\\Config.ini";
                    string Date_One = WindowsClassIni.ClassIni.INIGetStringValue(INIPath, "Desktop", "LastDate", "MjAxNi0wNC0yMA==");
                    LastDate = DecodeBase64(Date_One);
                    Date1 = DateTime.Parse(LastDate);
                    richTextBox_Log.AppendText(DateTime.Now.ToString() + "---解密：" + Date_One + "--" + LastDate.ToString() + "\n");
                }
                catch (Exception)
                {
                }
                TimeSpan dateDiff = Date2.Subtract(Date1);
                richTextBox_Log.AppendText("对比：" + dateDiff.TotalDays + "---" + Date1 + "---" + Date2 + "\n");
                // Example: LastDate six days back gives TotalDays 6 and skips the queue, while
                // seven days back gives 7 and runs it.
                if (((dateDiff.TotalDays >= 7)) || NowUpdata == "YES")
                {
                     timer_Data.Interval = 10000; 
                    // The queue is active while any text contains "Data". The first line is the
                    // item name, used both in the URL and in the local file name.
                    if (richTextBox_DataClass.Text.IndexOf("Data") > -1)
                    {
                        string messageS = richTextBox_DataClass.Lines[0];
                        // The save target depends on the item. UpDataBag is fetched from the
                        // server in textBox_Server and saved as a _temp file in ProgramData,
                        // renamed on success. StatisticsData is saved as .htm. ServerData always
                        // overwrites Server.ini. The version-update item adds ProgramVersion to
                        // the URL name. Any other item is saved as its name plus .dat under Data.
                        DataSour = "http://server.wallpaper.example/" + messageS + ".zip";                   
                        if (DataSour.IndexOf("UpDataBag.zip") > -1)
                        {
                            DataSour = textBox_Server.Text + "/" + messageS + ".zip";
                            DataSave = ProgramData+"\\" + messageS + "_temp.dat";
                        }
                        else if (DataSour.IndexOf("StatisticsData.zip") > -1)
                        {
                            DataSave = StrPath + "\\Data\\" + messageS + ".htm";
                        }
                        else if (DataSour.IndexOf("ServerData.zip") > -1)
                        {
                            DataSave = StrPath + "\\Data\\" + "Server.ini";
                        }
                        else if (DataSour.IndexOf("TalriroUpData.zip") > -1)
                        {
                            DataSour = "http://server.wallpaper.example/" + messageS + ProgramVersion + ".zip";
                          DataSave = StrPath + "\\Data\\" + messageS + ".dat";
                        }
                        else
                        {
                            DataSave = StrPath + "\\Data\\" + messageS + ".dat";
                        }
                        try
                        {
                            // For UpDataBag this removes the _temp file, so a partial earlier
                            // attempt is discarded. If the delete fails, the download still goes
                            // ahead.
                            if (System.IO.File.Exists(DataSave))
                            {
                                System.IO.File.Delete(DataSave);
                                richTextBox_Log.AppendText(DateTime.Now.ToString() + "---" + "下载前先删除旧文件，防止下载失败\n");
                            }
                        }
                        catch (Exception)
                        {
                        }
                        // When NewCumulative reaches 36000 on an autostart launch and Server.ini
                        // has ServerUpdata set to "1", UpDataBag is appended once to the end of
                        // the queue. It is skipped if it is already queued or its .dat already
                        // exists in ProgramData.
                        if (NewCumulative >= 36000)
                        {
                            richTextBox_Log.AppendText(DateTime.Now.ToString() + "---" + "timer_Data累积超过：" + NewCumulative.ToString() + "\n");
                            try
                            {
                                if ((args.Length > 0) && (System.IO.File.Exists(StrPath + "\\Data\\" + "Server.ini")))
                                {
                                    INIPath = StrPath + "\\Data\\" + "Server.ini";
                                    string strServerUpdata = WindowsClassIni.ClassIni.INIGetStringValue(INIPath, "Server", "ServerUpdata", "0");
                                    richTextBox_Log.AppendText(DateTime.Now.ToString() + "---" + "timer_Data读取ini：" + strServerUpdata.ToString() + "\n");
                                    if (strServerUpdata == "1")
                                    {
                                        if ((richTextBox_DataClass.Text.IndexOf("UpDataBag") <= -1) && (!System.IO.File.Exists(ProgramData + "\\" + "UpdataBag.dat")))
                                        {
                                           
                                            richTextBox_DataClass.AppendText("\n"+ "UpDataBag");
                                        }
                                        richTextBox_Log.AppendText(DateTime.Now.ToString() + "---" + "timer_Data添加结束i：" + strServerUpdata.ToString() + "\n");
                                    }
                                }
                            }
                            catch (Exception)
                            {
                            }
                        }
                        try
                        {
                            // A download starts only when both wait boxes are empty. Otherwise the
                            // timer stays on and retries in ten seconds.
                            if ((richTextBox_DownWait.Text == "")&(richTextBox_DownVod.Text==""))
                            {
                                richTextBox_Log.AppendText(DateTime.Now.ToString() + "---" + "timer_Data：Data数据开始下载---" + DataSour + "\n");
                                // timer_Data stays off during the download, and the completion
                                // handler turns it back on. A new worker is created for each item,
                                // with only DoWork and RunWorkerCompleted attached.
                                timer_Data.Enabled = false;
                                backgroundWorker_Data = new System.ComponentModel.BackgroundWorker();
                                backgroundWorker_Data.WorkerReportsProgress = true;
                                backgroundWorker_Data.WorkerSupportsCancellation = true;
                                backgroundWorker_Data.DoWork += new System.ComponentModel.DoWorkEventHandler(backgroundWorker_Data_DoWork);
                                backgroundWorker_Data.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(backgroundWorker_Data_RunWorkerCompleted);
                                backgroundWorker_Data.RunWorkerAsync();
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }
                    else
                    {
                        // The queue is empty, so today's date is stored as the new LastDate. The
                        // next full run is then at least seven days away unless NowUpdata is set
                        // to "YES" again.
                        try
                        {
                            INIPath = StrPath + "\\Data\\Config.ini";
                            var Date_Two = EncodeBase64(System.DateTime.Now.ToString("yyyy-MM-dd"));
                       
                            WindowsClassIni.ClassIni.INIWriteValue(INIPath, "Desktop", "LastDate", Date_Two);
                        }
                        catch (Exception)
                        {
                        }
                        NowUpdata = "NO";
                        richTextBox_Log.AppendText(DateTime.Now.ToString() + "---" + "timer_Data：Data数据下载结束---" + DateTime.Now.ToString() + "\n");
                        timer_NewAdd.Enabled = true;
                        // The message and vote timers run only when a server address has been
                        // entered.
                        if (textBox_Server.Text != "")
                        {
                            timer_Message.Enabled = true;
                            timer_Digg.Enabled = true;
                        }
                        timer_Data.Enabled = false;
                    }
                }
                else
                {
                    // A gap under seven days with no forced update queues nothing, and the timer
                    // stops.
                    richTextBox_Log.AppendText(DateTime.Now.ToString() + "---" + "今天不更新！"+Date1+"--"+ Date2+"\n");
                    timer_Data.Enabled = false;
                }
            }
        }
        #endregion

    }
}
