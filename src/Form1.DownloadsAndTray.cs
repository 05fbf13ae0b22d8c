/*
 * Runs the wallpaper download queue and the tray and restore behaviour of the main form. A left
 * click on a preview parses the preview's tag. If the wallpaper's .dat file is already present,
 * its path is written to Config.ini. Otherwise an @id#key$class% line is queued in
 * richTextBox_DownWait, and a progress bar and a stop button are attached to the preview. The stop
 * button's tag repeats that queue line, so its handler can remove the line and stop the worker of
 * an active download. When a worker ends, its Tempory _temp.dat file is moved into the Data folder
 * of CurrentScreen and recorded, while timer_Select_Tick reloads Server.ini settings and fetches
 * server data on a background worker.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Media;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Management;
using BitmapRegionTest;
using WindowsClassIni;

namespace Talriro
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Reveals the hover buttons for the current preview, using the FrameTagId/InFrameTagId and
        /// PicboxTagId fields rather than the sender or the mouse position.
        /// </summary>
        private void PicGif_MouseMove(object sender, MouseEventArgs e)
        {
            // Each control is set in its own try, so a null slot or an out-of-range index only
            // skips that one control and the other buttons are still shown.
            try
            {
                ButtonLove_Array[FrameTagId, InFrameTagId].Visible = true;
                if (ButtonLove_Array[FrameTagId, InFrameTagId].Visible == true)
                {
                    LabelLove_Array[FrameTagId, InFrameTagId].Visible = true;
                }
                else
                {
                    LabelLove_Array[FrameTagId, InFrameTagId].Visible = false;
                }
            }
            catch (Exception)
            {
            }
            try
            {
                ButtonStop_Array[PicboxTagId].Visible = true;
            }
            catch (Exception)
            {
            }
            try
            {
                ButtonYesDown_Array[PicboxTagId].Visible = true;
            }
            catch (Exception)
            {
            }
            try
            {
                ButtonDelete_Array[PicboxTagId].Visible = true;
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// A left click either applies an already downloaded wallpaper or queues a new download and
        /// builds its progress bar and stop button. Any parse or lookup failure falls into the
        /// outer catch, and the click then does nothing.
        /// </summary>
        private void PicGif_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                try
                {
                    // If the sender is not a PictureBox, the cast yields null and the next line
                    // throws. A null Tag converts to an empty string, which has no markers, so the
                    // first Substring with -1 throws.
                    PictureBox PictureBoxImage = sender as PictureBox;
                    string strTag = System.Convert.ToString(PictureBoxImage.Tag);
                    //@PicIdArray#远程图Id$boxtag%
                    //提取PicId
                    // The tag is a chain of fields, each opened by its own marker character, read
                    // as "text after the first marker up to the next closing marker". For
                    // "@3#12$1%" this gives PicId 3, and the next block gives Vodid 12. IndexOf
                    // always takes the first occurrence, so no field value may contain any marker
                    // character. If a closing marker is missing, Substring gets -1 and throws, the
                    // outer catch swallows it, and the click does nothing.
                    string strPicIdTail = strTag.Substring(strTag.IndexOf('@') + 1);
                    string strPicId = strPicIdTail.Substring(0, strPicIdTail.IndexOf('#'));
                    // int.Parse accepts only a plain integer here. A field with spaces or letters
                    // throws, and the whole click is dropped.
                    int PicId_Ret = int.Parse(strPicId);
                    //提取Vodid
                    string strVodidTail = strTag.Substring(strTag.IndexOf('#') + 1);
                    string strVodid = strVodidTail.Substring(0, strVodidTail.IndexOf('$'));
                    // This id is the index into Pic, ProgressBar_Vod and ButtonStop_Array. The
                    // PicId parsed above only selects the PanelNew panel.
                    long Vodid_Ret = long.Parse(strVodid);
                    //提取远程下载DES{
                    // The download key sits between ')' and '-'. Because ')' also closes the
                    // panely field, the key must follow that field in the tag, so the first ')' is
                    // the one in front of it.
                    string strDesTail = strTag.Substring(strTag.IndexOf(')') + 1);
                    string Vodid_Ret_DES = strDesTail.Substring(0, strDesTail.IndexOf('-'));
                    //}提取远程下载DES
                    //提取远程下载Top{
                    // Width, height and panel offset are chained as &width*height^x(y), and each
                    // field ends where the next one starts. Reordering them in the tag breaks all
                    // four parses.
                    string strWidthTail = strTag.Substring(strTag.IndexOf('&') + 1);
                    string strWidth = strWidthTail.Substring(0, strWidthTail.IndexOf('*'));
                    int PicWidth = int.Parse(strWidth);
                    string strHeightTail = strTag.Substring(strTag.IndexOf('*') + 1);
                    string strHeight = strHeightTail.Substring(0, strHeightTail.IndexOf('^'));
                    int PicHeight = int.Parse(strHeight);
                    string strPanelXTail = strTag.Substring(strTag.IndexOf('^') + 1);
                    string strPanelX = strPanelXTail.Substring(0, strPanelXTail.IndexOf('('));
                    int panelx = int.Parse(strPanelX);
                    string strPanelYTail = strTag.Substring(strTag.IndexOf('(') + 1);
                    string strPanelY = strPanelYTail.Substring(0, strPanelYTail.IndexOf(')'));
                    int panely = int.Parse(strPanelY);
                    //}提取远程下载Top
                    //提取标示Useage
                    string strUseageTail = strTag.Substring(strTag.IndexOf('$') + 1);
                    string strUseage = strUseageTail.Substring(0, strUseageTail.IndexOf('%'));

                    //提取图Picbox
                    if ((Pic[Vodid_Ret].Image == null) & (Pic[Vodid_Ret].ImageLocation == null))
                    {
                        // A preview with neither a loaded image nor a pending ImageLocation is
                        // ignored, so clicks before the picture exists do nothing. Both sides are
                        // evaluated because the operator is the non-short-circuit &.
                        return;
                    }

                    // A .dat file already in the Data folder of CurrentScreen, named by the key,
                    // counts as downloaded. This is the same path that
                    // BackgroundWorker_VOD_RunWorkerCompleted moves finished files into. In that
                    // case no queue entry or progress bar is created.
                    if (File.Exists(DataPath + "\\Data\\" + CurrentScreen + "\\" + Vodid_Ret_DES + ".dat"))
                    {
                        try
                        {
                            // INIPath is a shared field that other handlers also reassign, so it
                            // is set again right before each INI call.
                            INIPath = StrPath + "\\Data\\Config.ini";
                            WindowsClassIni.ClassIni.INIWriteValue(INIPath, "Desktop", "FilePath", DataPath + "\\Data\\" + CurrentScreen + "\\" + Vodid_Ret_DES + ".dat");
                        }
                        catch (Exception)
                        {
                        }

                        //发往服务器Add数据
                        if (ClassId >= 2 & ClassId <= 11)
                        {
                            // This is a plain substring test over the whole text, so a key that
                            // appears inside any stored line counts as recorded, and no second
                            // entry is added.
                            if (richTextBox_AllData12.Text.IndexOf(Vodid_Ret_DES.ToString()) > -1)
                            {
                            }
                            else
                            {
                                // The vote comes from the tag of the current love label. A null
                                // tag converts to 0, and negative values are clamped to 0. A
                                // non-numeric tag throws and skips the rest of the branch.
                                int intvote = System.Convert.ToInt32(this.LabelLove_Array[FrameTagId, InFrameTagId].Tag);
                                if (intvote <= 0)
                                {
                                    intvote = 0;
                                }

                                // Entry layout: @key#0$vote%(class)zzz. For key "ab12", vote 3 and
                                // class 5 the line is "@ab12#0$3%(5)zzz". timer_AddData is enabled
                                // afterwards to pick up the appended line.
                                richTextBox_AddData.AppendText("@" + Vodid_Ret_DES.ToString() + "#" + "0" + "$" + intvote.ToString() + "%(" + ClassId.ToString() + ")zzz\n");
                                timer_AddData.Enabled = true;

                                if (richTextBox_AllData12.Lines.Length >= 200)
                                {
                                    try
                                    {
                                        //文字数组
                                        string[] tmp = richTextBox_AllData12.Lines;
                                        //新的文字数组
                                        string[] newtxt = new string[tmp.Length - 1];
                                        //从数组1索引的开始新的文字数组[0],长度:数组1的长度;
                                        Array.Copy(tmp, 1, newtxt, 0, newtxt.Length);
                                        //赋值给富文本文字
                                        richTextBox_AllData12.Lines = newtxt;
                                    }
                                    catch
                                    {
                                    }
                                }

                                try
                                {
                                    // The appended entry is saved to DataClass12.txt straight
                                    // away, so the file always mirrors the box. A save failure is
                                    // ignored, and the in-memory text still holds the entry.
                                    richTextBox_AllData12.AppendText("@" + Vodid_Ret_DES.ToString() + "#" + "0" + "$" + intvote.ToString() + "%(" + ClassId.ToString() + ")zzz\n");
                                    richTextBox_AllData12.SaveFile(StrPath + "\\Data\\DataClass12.txt", RichTextBoxStreamType.PlainText);
                                }
                                catch (Exception)
                                {
                                }
                            }
                        }

                        // timer_DESFile is started with a 500 ms interval only after Config.ini
                        // has been given the new FilePath.
                        timer_DESFile.Interval = 500;
                        timer_DESFile.Enabled = true;
                    }
                    else
                    {
                        // The key is matched with its surrounding @…#…$ markers, so only the exact
                        // id and key pair counts. If it is already in richTextBox_DownVod, the
                        // click adds nothing.
                        if (richTextBox_DownVod.Text.IndexOf("@" + Vodid_Ret.ToString() + "#" + Vodid_Ret_DES.ToString() + "$") > -1)
                        {
                            return;
                        }

                        // A pair already waiting in richTextBox_DownWait also returns early, so
                        // repeated clicks never queue the same wallpaper twice or create a second
                        // progress bar.
                        if (richTextBox_DownWait.Text.IndexOf("@" + Vodid_Ret.ToString() + "#" + Vodid_Ret_DES.ToString() + "$") == -1)
                        {
                            //远程下载列表等待补充
                            if (ClassId == 1 | ClassId == 12)
                            {
                                // New requests are inserted at the top of the wait list. The third
                                // field is PicLoveClass when the current class is 1 or 12, and
                                // ClassId for every other class.
                                richTextBox_DownWait.Text = richTextBox_DownWait.Text.Insert(0, "@" + Vodid_Ret.ToString() + "#" + Vodid_Ret_DES.ToString() + "$" + PicLoveClass.ToString() + "%" + "\n");
                            }
                            else
                            {
                                richTextBox_DownWait.Text = richTextBox_DownWait.Text.Insert(0, "@" + Vodid_Ret.ToString() + "#" + Vodid_Ret_DES.ToString() + "$" + ClassId.ToString() + "%" + "\n");
                            }
                        }
                        else
                        {
                            return;//重复添加不在下班执行
                        }

                        // Any bar already stored at this id is replaced in the array. The bar
                        // starts on a 0 to 100 scale, and BackgroundWorker_VOD_ProgressChanged
                        // later resets Maximum to the file length.
                        ProgressBar_Vod[Vodid_Ret] = new ProgressBar();
                        ProgressBar_Vod[Vodid_Ret].Name = Vodid_Ret.ToString();
                        ProgressBar_Vod[Vodid_Ret].Minimum = 0;
                        ProgressBar_Vod[Vodid_Ret].Maximum = 100;
                        ProgressBar_Vod[Vodid_Ret].Value = 0;
                        // The bar is parented to the preview's panel, so the panel coordinates
                        // taken from the tag (panelx, panely) place it over the picture.
                        PanelNew[PicId_Ret].Controls.Add(ProgressBar_Vod[Vodid_Ret]);//Picbox父窗体赋值给 ProgressBar绑定

                        //调整进度条Size
                        int progresswidth = PicWidth / 3;
                        // The bar is a third of the picture's width with a floor of 100. For width
                        // 450 that gives 150, and for width 240 it gives 80, which is raised to
                        // 100.
                        if (progresswidth < 100)
                        {
                            progresswidth = 100;
                        }
                        // The location below centres the bar horizontally on the picture at half
                        // its height. With panelx 10, PicWidth 450, bar width 150, panely 20 and
                        // PicHeight 300, it lands at (10 + 300/2, 20 + 150), which is (160, 170).
                        ProgressBar_Vod[Vodid_Ret].Size = new Size(progresswidth, 5);

                        //进度条位置
                        ProgressBar_Vod[Vodid_Ret].Location = new Point((panelx + (PicWidth - ProgressBar_Vod[Vodid_Ret].Width) / 2), (panely + PicHeight / 2));
                        ProgressBar_Vod[Vodid_Ret].BringToFront();//显示在最前端
                        // Sending the picture back keeps the progress bar drawn above the image
                        // inside the panel.
                        Pic[Vodid_Ret].SendToBack();//显示在最后端

                        // The stop button is indexed by the same id as the progress bar, so
                        // ButtonStop_Array_MouseDown can find both through the first tag field.
                        ButtonStop_Array[Vodid_Ret] = new Button();
                        ButtonStop_Array[Vodid_Ret].Width = 15;
                        ButtonStop_Array[Vodid_Ret].Height = 15;
                        // The button sits 5 px to the right of the centred bar, in the picture's
                        // own coordinates. For a 450 px picture and a 150 px bar: 225 + 75 + 5 =
                        // 305.
                        ButtonStop_Array[Vodid_Ret].Left = Pic[Vodid_Ret].Width / 2 + ProgressBar_Vod[Vodid_Ret].Width / 2 + 5;
                        // The button is centred vertically with a 2 px offset, using integer
                        // halves. For a 300 px picture: 150 - 7 + 2 = 143.
                        ButtonStop_Array[Vodid_Ret].Top = Pic[Vodid_Ret].Height / 2 - ButtonStop_Array[Vodid_Ret].Height / 2 + 2;
                        Pic[Vodid_Ret].Controls.Add(ButtonStop_Array[Vodid_Ret]);
                        ButtonStop_Array[Vodid_Ret].Cursor = System.Windows.Forms.Cursors.Hand;
                        // The stop tag uses the same @id#key$x% layout that
                        // ButtonStop_Array_MouseDown parses, with the class queued above as its
                        // third field, so the stop removes exactly the queued line.
                        ButtonStop_Array[Vodid_Ret].Tag = "@" + Vodid_Ret.ToString() + "#" + Vodid_Ret_DES.ToString() + "$" + (ClassId == 1 | ClassId == 12 ? PicLoveClass : ClassId).ToString() + "%";
                        // The handler is attached once per new button. Because a new Button is
                        // created for each queued download, the handlers do not stack.
                        ButtonStop_Array[Vodid_Ret].MouseDown += new MouseEventHandler(ButtonStop_Array_MouseDown);
                        ShowTip.SetToolTip(this.ButtonStop_Array[Vodid_Ret], "停止下载");
                        ButtonStop_Array[Vodid_Ret].FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                        //属性 点击按钮各种状态时的前景色 
                        ButtonStop_Array[Vodid_Ret].ForeColor = System.Drawing.Color.Transparent;
                        //属性 点击按钮各种状态时的背景色
                        ButtonStop_Array[Vodid_Ret].BackColor = System.Drawing.Color.Transparent;
                        //FlatAppearance 属性 按钮边框大小 
                        ButtonStop_Array[Vodid_Ret].FlatAppearance.BorderSize = 0;
                        //属性 设定各种状态的背景色
                        ButtonStop_Array[Vodid_Ret].FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
                        //属性 鼠标按下时的背景色
                        ButtonStop_Array[Vodid_Ret].FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
                        // The stop image is loaded from the Skin folder on every queueing. If the
                        // file is missing, this throws, and the remaining steps, including
                        // starting timer_DownVod, are skipped.
                        System.Drawing.Bitmap image1 = new Bitmap(StrPath + "\\Skin\\Stop.png");
                        BitmapRegion.CreateControlRegion(ButtonStop_Array[Vodid_Ret], image1);
                        ButtonStop_Array[Vodid_Ret].Parent = Pic[Vodid_Ret];
                        ButtonStop_Array[Vodid_Ret].BringToFront();//显示在最前端
                        Pic[Vodid_Ret].SendToBack();//显示在最后端

                        // An empty textBox_DownID, which the stop handler also clears, is what
                        // triggers the start of timer_DownVod here. Otherwise the new line simply
                        // waits in the queue.
                        if (textBox_DownID.Text == "")
                        {
                            // The balloon hint (10-second timeout) appears only while listBox_Last
                            // holds at most three items.
                            if (listBox_Last.Items.Count <= 3)
                            {
                                notifyIcon1.BalloonTipText = "开始下载壁纸，数据较大耐心等待哦~~";
                                notifyIcon1.ShowBalloonTip(10000);
                            }

                            timer_DownVod.Enabled = true;
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
        }


        private void ButtonStop_Array_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                Button ButtonDown = sender as Button;

                // The tag is parsed outside any try, so a malformed tag makes this handler throw
                // instead of being ignored.
                string strTag = System.Convert.ToString(ButtonDown.Tag);
                //@PicIdArray#远程图Id$boxtag%
                string strPicIdTail = strTag.Substring(strTag.IndexOf('@') + 1);
                string strPicId = strPicIdTail.Substring(0, strPicIdTail.IndexOf('#'));
                // The first field is the id that PicGif_MouseDown used to index the bar, the
                // button and the worker arrays, so it is used as that index below.
                int PicId = int.Parse(strPicId);

                string strVodidTail = strTag.Substring(strTag.IndexOf('#') + 1);
                string Vodid_Ret_Des = strVodidTail.Substring(0, strVodidTail.IndexOf('$'));

                //获取标示Useage
                string strUseageTail = strTag.Substring(strTag.IndexOf('$') + 1);
                string Useage_Ret = strUseageTail.Substring(0, strUseageTail.IndexOf('%'));

                try
                {
                    // The bar and the button are disposed before the queue is edited. Their array
                    // slots still hold the disposed objects until a later click replaces them.
                    ProgressBar_Vod[PicId].Visible = false;
                    ProgressBar_Vod[PicId].Dispose();
                    ButtonStop_Array[PicId].Visible = false;
                    ButtonStop_Array[PicId].Dispose();
                    richTextBox_Log.AppendText("结束销毁传参对象" + PicId.ToString() + "\n");
                }
                catch (Exception)
                {
                }

                try
                {
                    try
                    {
                        // The exact queue line without its newline is removed. For "@7#ab$3%", the
                        // text "x\n@7#ab$3%\ny\n" becomes "x\n\ny\n".
                        richTextBox_DownWait.Text = richTextBox_DownWait.Text.Replace("@" + PicId.ToString() + "#" + Vodid_Ret_Des + "$" + Useage_Ret + "%", "");
                        // The blank line left behind is collapsed: any newline, optional
                        // whitespace and another newline become a single newline, so "x\n\ny\n"
                        // becomes "x\ny\n".
                        richTextBox_DownWait.Text = System.Text.RegularExpressions.Regex.Replace(richTextBox_DownWait.Text, @"(?s)\n\s*\n", "\n");
                        richTextBox_Log.AppendText("删除*停止等待下载一行：" + "@" + PicId.ToString() + "#" + Vodid_Ret_Des + "$" + Useage_Ret + "%" + "\n");
                    }
                    catch
                    {
                    }

                    // richTextBox_DownVod containing the key means this download is the active
                    // one, so the running transfer is also torn down, not just the queue entry.
                    if (richTextBox_DownVod.Text.IndexOf(Vodid_Ret_Des.ToString()) > -1)
                    {
                        try
                        {
                            // The active-download state is cleared first, which leaves
                            // textBox_DownID empty, the same condition PicGif_MouseDown checks.
                            richTextBox_DownVod.Clear();
                            textBox_DownID.Clear();

                            // timer_DownVod is restarted with a 3-second interval, so the next
                            // waiting line is picked up after a pause instead of immediately.
                            timer_DownVod.Interval = 3000;
                            timer_DownVod.Enabled = true;

                            // Vodstopdownload is given the worker for this id before it is
                            // disposed. If the slot is null, the call throws, and the dispose and
                            // log line are skipped.
                            Vodstopdownload(sender, e, BackgroundWorker_Vod[PicId]);
                            BackgroundWorker_Vod[PicId].Dispose();
                            richTextBox_Log.AppendText("停删除*停止正在下载:" + PicId.ToString() + "\n");
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
        }



        /// <summary>
        /// Runs on the worker thread. It splits the argument into URL, target file, class index and
        /// key, then passes them to VodDownloadFile along with this worker and its event args.
        /// </summary>
        private void BackgroundWorker_VOD_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // The argument layout is @URL#file$class%key^. Each field is read from the first
                // occurrence of its opening marker, so no field may itself contain any of these
                // marker characters.
                string DownParam = (string)e.Argument;
                Application.DoEvents();
                //提取URL
                string strURLTail = DownParam.Substring(DownParam.IndexOf('@') + 1);
                string URL = strURLTail.Substring(0, strURLTail.IndexOf('#'));

                //提取保存路径
                string strFileNameTail = DownParam.Substring(DownParam.IndexOf('#') + 1);
                string filename = strFileNameTail.Substring(0, strFileNameTail.IndexOf('$'));

                string strClassIdTail = DownParam.Substring(DownParam.IndexOf('$') + 1);
                string strClassId = strClassIdTail.Substring(0, strClassIdTail.IndexOf('%'));
                int Vodid_ClassId = int.Parse(strClassId);

                // The connect flag for this class index is raised before the transfer and passed
                // by reference with filelength, so VodDownloadFile can update both shared slots
                // while it runs.
                VodConnect[Vodid_ClassId] = true;

                //提取DES
                string strCRC32IDTail = DownParam.Substring(DownParam.IndexOf('%') + 1);
                string CRC32ID = strCRC32IDTail.Substring(0, strCRC32IDTail.IndexOf('^'));

                VodDownloadFile(URL, filename, sender, e, ref VodConnect[Vodid_ClassId], ref filelength[Vodid_ClassId], Vodid_ClassId, CRC32ID);

                Application.DoEvents();
            }
            catch (Exception)
            {
                // A request that fails ends as a cancelled download, so its temp file is not kept.
                e.Cancel = true;
            }
        }
        /// <summary>
        /// Applies a worker's progress report to the progress bar whose index is the text in
        /// textBox_DownID. If that text is empty or not a number, int.Parse throws, and the update
        /// is silently skipped.
        /// </summary>
        private void BackgroundWorker_VOD_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            try
            {
                VodProgressValue = e.ProgressPercentage;
                // textBox_DownID is parsed again on each line. Changing it while reports arrive
                // redirects the remaining lines to another bar.
                ProgressBar_Vod[int.Parse(textBox_DownID.Text)].Minimum = 0;
                // Maximum is the file length that the download stored under its class index
                // (VodClassId), so the reported progress value is on that scale rather than 0 to
                // 100. A value above Maximum makes the setter throw, and that update is dropped.
                ProgressBar_Vod[int.Parse(textBox_DownID.Text)].Maximum = filelength[VodClassId];
                ProgressBar_Vod[int.Parse(textBox_DownID.Text)].Step = 1;
                ProgressBar_Vod[int.Parse(textBox_DownID.Text)].Value = e.ProgressPercentage;
                ProgressBar_Vod[int.Parse(textBox_DownID.Text)].PerformStep();
            }
            catch
            {
            }
        }
        /// <summary>
        /// Finishes a download. A cancelled one has its temp file deleted, an errored one is left
        /// as it is, and a successful one is moved into place, marked on its button and recorded
        /// once in the class-12 list.
        /// </summary>
        private void BackgroundWorker_VOD_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The file names come from the VodCRC32Id field, not from the worker's argument, so
            // that field must still name the download that just ended.
            if (e.Cancelled)
            {
                try
                {
                    File.Delete(DataPath + "\\Tempory\\" + VodCRC32Id + "_temp.dat");
                }
                catch (Exception)
                {
                }
            }
            else
            {
                // On an error the temp file is neither deleted nor moved.
                if (e.Error != null) return;

                try
                {
                    // The temp file is moved into the same Data folder of CurrentScreen that
                    // PicGif_MouseDown checks. If the destination already exists, File.Move
                    // throws, and the outer catch skips all the button and list updates.
                    if (File.Exists(DataPath + "\\Tempory\\" + VodCRC32Id + "_temp.dat"))
                    {
                        File.Move(DataPath + "\\Tempory\\" + VodCRC32Id + "_temp.dat", DataPath + "\\Data\\" + CurrentScreen + "\\" + VodCRC32Id + ".dat");
                    }

                    // The check is made on the final path, so a file that was already there before
                    // this run also shows as downloaded.
                    if (File.Exists(DataPath + "\\Data\\" + CurrentScreen + "\\" + VodCRC32Id + ".dat"))
                    {
                        try
                        {
                            // The region of the per-picture "downloaded" button is reshaped from
                            // DownOk.png, and it gets the matching tooltip. VodPicId selects the
                            // button.
                            Bitmap Images = new Bitmap(StrPath + "\\Skin\\DownOk.png");
                            BitmapRegion.CreateControlRegion(ButtonYesDown_Array[VodPicId], Images);
                            ShowTip.SetToolTip(this.ButtonYesDown_Array[VodPicId], "已下载");
                        }
                        catch (Exception)
                        {
                        }

                        // The condition here is ClassId up to 11, which includes class 1, unlike
                        // the 2 to 11 range in PicGif_MouseDown. A key already present anywhere in
                        // richTextBox_AllData12 is not added again.
                        if (ClassId <= 11 && richTextBox_AllData12.Text.IndexOf(VodCRC32Id.ToString()) == -1)
                        {
                            // The vote is read from the label currently selected by FrameTagId and
                            // InFrameTagId, not from the finished picture, and is clamped at 0 as
                            // in PicGif_MouseDown.
                            int vote = System.Convert.ToInt32(this.LabelLove_Array[FrameTagId, InFrameTagId].Tag);
                            if (vote <= 0)
                            {
                                vote = 0;
                            }

                            // The class recorded is VodClassId, the download's own class, while
                            // the gate above used the class currently on screen.
                            richTextBox_AddData.AppendText("@" + VodCRC32Id.ToString() + "#" + "0" + "$" + vote.ToString() + "%(" + VodClassId.ToString() + ")zzz\n");
                            timer_AddData.Enabled = true;

                            // This is the same 200-line cap as in PicGif_MouseDown: the oldest
                            // first line is dropped before the new entry is appended.
                            if (richTextBox_AllData12.Lines.Length >= 200)
                            {
                                try
                                {
                                    string[] oldLines = richTextBox_AllData12.Lines;
                                    string[] keptLines = new string[oldLines.Length - 1];
                                    Array.Copy(oldLines, 1, keptLines, 0, keptLines.Length);
                                    richTextBox_AllData12.Lines = keptLines;
                                }
                                catch
                                {
                                }
                            }

                            try
                            {
                                // The entry is appended and DataClass12.txt is rewritten as plain
                                // text. A failed save leaves only the in-memory copy.
                                richTextBox_AllData12.AppendText("@" + VodCRC32Id.ToString() + "#" + "0" + "$" + vote.ToString() + "%(" + VodClassId.ToString() + ")zzz\n");
                                richTextBox_AllData12.SaveFile(StrPath + "\\Data\\DataClass12.txt", RichTextBoxStreamType.PlainText);
                            }
                            catch (Exception)
                            {
                            }
                        }
                    }
                    else
                    {
                        try
                        {
                            // When no final file exists, the button is reshaped from DownNo.png
                            // and given the "not downloaded" tooltip.
                            Bitmap ImagesNo = new Bitmap(StrPath + "\\Skin\\DownNo.png");
                            BitmapRegion.CreateControlRegion(ButtonYesDown_Array[VodPicId], ImagesNo);
                            ShowTip.SetToolTip(this.ButtonYesDown_Array[VodPicId], "末下载");
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
                catch
                {
                }
            }
        }



        private void button5_Click(object sender, EventArgs e)
        {

        }

        private void label1_MouseEnter(object sender, EventArgs e)
        {

        }

        private void toolTip1_Popup(object sender, PopupEventArgs e)
        {

        }

        private void label1_Click(object sender, EventArgs e)
        {

        }

        private void pictureBox3_MouseEnter(object sender, EventArgs e)
        {

        }

        private void pictureBox3_MouseLeave(object sender, EventArgs e)
        {

        }

        private void button7_Click(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// A left click on the tray icon restarts the animation timers of the current class, then
        /// recentres and restores the window. Other buttons do nothing.
        /// </summary>
        private void notifyIcon1_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                try
                {
                    // CloseMinimize is reset to 0 and LastClassId is set to ClassId before any
                    // timer is touched, so these fields are updated even if a timer loop throws.
                    CloseMinimize = 0;


                    LastClassId = ClassId;

                    // Only the branch matching ClassId runs. Each class has its own TimerNewIdN
                    // bound, and a class outside 1 to 12 restarts no timers.
                    if (ClassId == 1)
                    {
                        // Timer slots start at 1 for every class. Each TimerNewIdN is one past the
                        // last used slot.
                        for (int id = 1; id < TimerNewId1; id++)
                        {
                            TimerGif[ClassId, id].Interval = 100;
                            TimerGif[ClassId, id].Enabled = true;
                        }
                    }
                    if (ClassId == 2)
                    {
                        for (int id = 1; id < TimerNewId2; id++)
                        {
                            TimerGif[ClassId, id].Interval = 100;
                            TimerGif[ClassId, id].Enabled = true;
                        }
                    }
                    if (ClassId == 3)
                    {
                        for (int id = 1; id < TimerNewId3; id++)
                        {
                            TimerGif[ClassId, id].Interval = 100;
                            TimerGif[ClassId, id].Enabled = true;
                        }
                    }
                    if (ClassId == 4)
                    {
                        for (int id = 1; id < TimerNewId4; id++)
                        {
                            TimerGif[ClassId, id].Interval = 100;
                            TimerGif[ClassId, id].Enabled = true;
                        }
                    }
                    if (ClassId == 5)
                    {
                        for (int id = 1; id < TimerNewId5; id++)
                        {
                            TimerGif[ClassId, id].Interval = 100;
                            TimerGif[ClassId, id].Enabled = true;
                        }
                    }
                    if (ClassId == 6)
                    {
                        for (int id = 1; id < TimerNewId6; id++)
                        {
                            TimerGif[ClassId, id].Interval = 100;
                            TimerGif[ClassId, id].Enabled = true;
                        }
                    }
                    if (ClassId == 7)
                    {
                        for (int id = 1; id < TimerNewId7; id++)
                        {
                            TimerGif[ClassId, id].Interval = 100;
                            TimerGif[ClassId, id].Enabled = true;
                        }
                    }
                    if (ClassId == 8)
                    {
                        for (int id = 1; id < TimerNewId8; id++)
                        {
                            TimerGif[ClassId, id].Interval = 100;
                            TimerGif[ClassId, id].Enabled = true;
                        }
                    }
                    if (ClassId == 9)
                    {
                        for (int id = 1; id < TimerNewId9; id++)
                        {
                            TimerGif[ClassId, id].Interval = 100;
                            TimerGif[ClassId, id].Enabled = true;
                        }
                    }
                    if (ClassId == 10)
                    {
                        for (int id = 1; id < TimerNewId10; id++)
                        {
                            TimerGif[ClassId, id].Interval = 100;
                            TimerGif[ClassId, id].Enabled = true;
                        }
                    }
                    if (ClassId == 11)
                    {
                        for (int id = 1; id < TimerNewId11; id++)
                        {
                            TimerGif[ClassId, id].Interval = 100;
                            TimerGif[ClassId, id].Enabled = true;
                        }
                    }
                    if (ClassId == 12)
                    {
                        for (int id = 1; id < TimerNewId12; id++)
                        {
                            // Class 12 timers are staggered: slot id gets id × 100 ms up to slot
                            // 50, so slot 7 gets 700 ms and slot 50 gets 5000 ms. Slots from 100
                            // on get 3000 ms, and slots 51 to 99 keep whatever interval they
                            // already had.
                            if (id <= 50)
                            {
                                TimerGif[ClassId, id].Interval = id * 100;
                            }
                            if (id >= 100)
                            {
                                TimerGif[ClassId, id].Interval = 3 * 1000;
                            }
                            TimerGif[ClassId, id].Enabled = true;
                        }
                    }
                }
                catch (Exception)
                {
                }

                // The form is centred using only the working area's width and height. With a 1920
                // × 1040 area and a 1000 × 600 form, it is placed at (460, 220).
                Rectangle rect = Screen.GetWorkingArea(this);
                int width = rect.Width;
                int height = rect.Height;

                Left = (width - FormWidth) / 2;
                Top = (height - FormHeight) / 2;
                // The window is shown, put back in the taskbar, restored from minimized and then
                // activated, in that order.
                this.Show();
                ShowInTaskbar = true;
                WindowState = FormWindowState.Normal;
                Activate();
            }
        }

        /// <summary>
        /// Does the same restore as the tray click, but shows the window first and restarts the
        /// class timers afterwards. Here a timer failure cannot stop the window from appearing.
        /// </summary>
        private void ToolStripMenuItem_Show_Click(object sender, EventArgs e)
        {
            Rectangle rect = Screen.GetWorkingArea(this);
            int width = rect.Width;
            int height = rect.Height;

            Left = (width - FormWidth) / 2;
            Top = (height - FormHeight) / 2;
            this.Show();
            ShowInTaskbar = true;
            WindowState = FormWindowState.Normal;
            Activate();
            try
            {
                CloseMinimize = 0;

                LastClassId = ClassId;

                // The per-class loops and the class 12 stagger match notifyIcon1_MouseClick slot
                // for slot.
                if (ClassId == 1)
                {
                    for (int id = 1; id < TimerNewId1; id++)
                    {
                        TimerGif[ClassId, id].Interval = 100;
                        TimerGif[ClassId, id].Enabled = true;
                    }
                }
                if (ClassId == 2)
                {
                    for (int id = 1; id < TimerNewId2; id++)
                    {
                        TimerGif[ClassId, id].Interval = 100;
                        TimerGif[ClassId, id].Enabled = true;
                    }
                }
                if (ClassId == 3)
                {
                    for (int id = 1; id < TimerNewId3; id++)
                    {
                        TimerGif[ClassId, id].Interval = 100;
                        TimerGif[ClassId, id].Enabled = true;
                    }
                }
                if (ClassId == 4)
                {
                    for (int id = 1; id < TimerNewId4; id++)
                    {
                        TimerGif[ClassId, id].Interval = 100;
                        TimerGif[ClassId, id].Enabled = true;
                    }
                }
                if (ClassId == 5)
                {
                    for (int id = 1; id < TimerNewId5; id++)
                    {
                        TimerGif[ClassId, id].Interval = 100;
                        TimerGif[ClassId, id].Enabled = true;
                    }
                }
                if (ClassId == 6)
                {
                    for (int id = 1; id < TimerNewId6; id++)
                    {
                        TimerGif[ClassId, id].Interval = 100;
                        TimerGif[ClassId, id].Enabled = true;
                    }
                }
                if (ClassId == 7)
                {
                    for (int id = 1; id < TimerNewId7; id++)
                    {
                        TimerGif[ClassId, id].Interval = 100;
                        TimerGif[ClassId, id].Enabled = true;
                    }
                }
                if (ClassId == 8)
                {
                    for (int id = 1; id < TimerNewId8; id++)
                    {
                        TimerGif[ClassId, id].Interval = 100;
                        TimerGif[ClassId, id].Enabled = true;
                    }
                }
                if (ClassId == 9)
                {
                    for (int id = 1; id < TimerNewId9; id++)
                    {
                        TimerGif[ClassId, id].Interval = 100;
                        TimerGif[ClassId, id].Enabled = true;
                    }
                }
                if (ClassId == 10)
                {
                    for (int id = 1; id < TimerNewId10; id++)
                    {
                        TimerGif[ClassId, id].Interval = 100;
                        TimerGif[ClassId, id].Enabled = true;
                    }
                }
                if (ClassId == 11)
                {
                    for (int id = 1; id < TimerNewId11; id++)
                    {
                        TimerGif[ClassId, id].Interval = 100;
                        TimerGif[ClassId, id].Enabled = true;
                    }
                }
                if (ClassId == 12)
                {
                    for (int id = 1; id < TimerNewId12; id++)
                    {
                        if (id <= 50)
                        {
                            TimerGif[ClassId, id].Interval = id * 100;
                        }
                        if (id >= 100)
                        {
                            TimerGif[ClassId, id].Interval = 3 * 1000;
                        }
                        TimerGif[ClassId, id].Enabled = true;
                    }
                }
            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// Asks through Form3 how to leave, then closes the form and clears memory.
        /// </summary>
        private void ToolStripMenuItem_Exit_Click(object sender, EventArgs e)
        {
            try
            {
                // Form3 is shown modally; once it closes, the window closes as its CloseExit
                // says, and ClearMemory runs after that.
                base.OnShown(e);
                Form3 form = new Form3(this);
                form.ShowDialog();
                Close();
            }
            catch (Exception)
            {
            }
            // ClearMemory runs in its own try, so it still runs when the dialog or the Close call
            // threw.
            try
            {
                Application.DoEvents();
                ClearMemory(); //after MainSoftware Close Click
            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// Selects and refreshes the server. It reruns housekeeping on each tick, and while online
        /// it reloads the server settings from Server.ini and may start backgroundWorker_Server. It
        /// stops itself after one online pass and retries every 10 seconds while offline.
        /// </summary>
        private void timer_Select_Tick(object sender, EventArgs e)
        {
            // ReplaceServer is raised on every tick, before any check, including ticks while
            // offline.
            ReplaceServer = true;
            try
            {
                // Click sounds are disabled and memory is cleared on every tick. Each step is in
                // its own try, so a failure in one does not block the server logic.
                DisableClickSounds();
            }
            catch (Exception)
            {
            }
            try
            {
                Application.DoEvents();
                ClearMemory();
            }
            catch (Exception)
            {
            }
            try
            {
                //view connect
                if (isConnected()) // if connect is true
                {
                    #region  read server
                    // Each of the five Server.ini values is read in its own try and passed through
                    // DecodeBase64. An empty or failing entry leaves the previous Strserver value
                    // unchanged.
                    try
                    {
                        INIPath = StrPath + "\\Data\\Server.ini";
                        string read1 = ClassIni.INIGetStringValue(INIPath, "Server", "Server01", "");
                        if (read1 != "")
                        {
                            Strserver01 = DecodeBase64(read1);
                        }
                    }
                    catch (Exception)
                    {
                    }
                    try
                    {
                        INIPath = StrPath + "\\Data\\Server.ini";
                        string read2 = ClassIni.INIGetStringValue(INIPath, "Server", "Server02", "");
                        if (read2 != "")
                        {
                            Strserver02 = DecodeBase64(read2);
                        }
                    }
                    catch (Exception)
                    {
                    }
                    try
                    {
                        INIPath = StrPath + "\\Data\\Server.ini";
                        string read3 = ClassIni.INIGetStringValue(INIPath, "Server", "Server03", "");
                        if (read3 != "")
                        {
                            Strserver03 = DecodeBase64(read3);
                        }
                    }
                    catch (Exception)
                    {
                    }
                    try
                    {
                        INIPath = StrPath + "\\Data\\Server.ini";
                        string read4 = ClassIni.INIGetStringValue(INIPath, "Server", "Server04", "");
                        if (read4 != "")
                        {
                            Strserver04 = DecodeBase64(read4);
                        }
                    }
                    catch (Exception)
                    {
                    }
                    try
                    {
                        INIPath = StrPath + "\\Data\\Server.ini";
                        string read5 = ClassIni.INIGetStringValue(INIPath, "Server", "Server05", "");
                        if (read5 != "")
                        {
                            Strserver05 = DecodeBase64(read5);
                        }
                    }
                    catch (Exception)
                    {
                    }
                    #endregion

                    #region  NowUpData
                    try
                    {
                        INIPath = StrPath + "\\Data\\Server.ini";
                        // NowUpData falls back to today's date as yyyy-MM-dd when the key is
                        // absent.
                        OneNowUpData = WindowsClassIni.ClassIni.INIGetStringValue(INIPath, "Server", "NowUpData", System.DateTime.Now.ToString("yyyy-MM-dd"));
                    }
                    catch (Exception)
                    {
                    }
                    #endregion
                    #region Link
                    try
                    {
                        INIPath = StrPath + "\\Data\\Server.ini";
                        // The link target goes into the label's Tag and its caption into Text,
                        // both passed through DecodeBase64.
                        string readlinkLabel_Link = ClassIni.INIGetStringValue(INIPath, "Server", "linkLabel_Link", "");
                        if (readlinkLabel_Link != "")
                        {
                            linkLabel_Link.Tag = DecodeBase64(readlinkLabel_Link);
                        }

                        INIPath = StrPath + "\\Data\\Server.ini";
                        string readlinkLabel_LinkTag = ClassIni.INIGetStringValue(INIPath, "Server", "linkLabel_Text", "");
                        if (readlinkLabel_LinkTag != "")
                        {
                            linkLabel_Link.Text = DecodeBase64(readlinkLabel_LinkTag);
                        }

                        // The link is shown only when both the target and the caption are present.
                        // A missing one hides it, even if the other was loaded.
                        if (readlinkLabel_Link != "" & readlinkLabel_LinkTag != "")
                        {
                            linkLabel_Link.LinkBehavior = LinkBehavior.NeverUnderline;
                            // The label is right-aligned with a 5 px margin. A 1000 px form and a
                            // 120 px label give Left = 875.
                            linkLabel_Link.Left = this.Width - linkLabel_Link.Width - 5;
                            linkLabel_Link.Top = 16;
                            linkLabel_Link.Visible = true;
                        }
                        else
                        {
                            linkLabel_Link.Visible = false;
                        }
                    }
                    catch (Exception)
                    {
                    }
                    #endregion
                    #region ServerError

                    // The error count defaults to 5, so an unreadable or non-numeric ServerError
                    // value counts as high enough to force a refresh.
                    int readServerError = 5;
                    try
                    {
                        INIPath = StrPath + "\\Data\\Server.ini";
                        string strreadServerError = WindowsClassIni.ClassIni.INIGetStringValue(INIPath, "Server", "ServerError", "5");
                        readServerError = int.Parse(strreadServerError);
                    }
                    catch (Exception)
                    {
                    }
                    #endregion

                    // StartOne counts only the ticks that pass the connection check. The value 1
                    // marks the first online pass, which always fetches.
                    StartOne++;

                    // At this point INIPath is the Server.ini path set above. The fetch runs when
                    // the stored error count is 3 or more, when Server.ini is missing, or on the
                    // first online tick.
                    if (readServerError >= 3 || !File.Exists(INIPath) || StartOne == 1)
                    {
                        string ReceiveMessage = "";
                        try
                        {
                            // SelectServer 1 to 5 each map to a fixed ServerData.zip address. Any
                            // other value leaves ReceiveMessage empty, and the worker is started
                            // with an empty source.
                            if (SelectServer == 1)
                            {
                                ReceiveMessage = "http://server-a.example/ServerData.zip";
                            }
                            else if (SelectServer == 2)
                            {
                                ReceiveMessage = "http://server-b.example/ServerData.zip";
                            }
                            else if (SelectServer == 3)
                            {
                                ReceiveMessage = "http://server-c.example/ServerData.zip";
                            }
                            else if (SelectServer == 4)
                            {
                                // Choice 4 also resets SelectServer to 0 as it is used.
                                SelectServer = 0;
                                ReceiveMessage = "http://server-d.example/ServerData.zip";
                            }
                            else if (SelectServer == 5)
                            {
                                ReceiveMessage = "http://server-e.example/ServerData.zip";
                            }
                        }
                        catch (Exception)
                        {
                        }
                        ServerSour = ReceiveMessage;
                        ServerSave = StrPath + "\\Data\\ServerBak.ini";
                        try
                        {
                            // Any previous ServerBak.ini is deleted first, so the download writes
                            // a new file instead of meeting an old one.
                            if (File.Exists(ServerSave))
                            {
                                File.Delete(ServerSave);//强制删除文件
                            }
                        }
                        catch (Exception)
                        {

                        }
                        try
                        {
                            // The timer is stopped before the worker starts, so a slow download
                            // cannot trigger another tick that starts a second worker.
                            timer_Select.Interval = 2000;
                            timer_Select.Enabled = false;

                            // A new worker is created on each fetch, with the DoWork and
                            // RunWorkerCompleted handlers wired before RunWorkerAsync.
                            backgroundWorker_Server = new BackgroundWorker();
                            backgroundWorker_Server.WorkerReportsProgress = true;
                            backgroundWorker_Server.WorkerSupportsCancellation = true;
                            //载入事件
                            backgroundWorker_Server.DoWork += new DoWorkEventHandler(backgroundWorker_Server_DoWork);
                            backgroundWorker_Server.RunWorkerCompleted += new RunWorkerCompletedEventHandler(backgroundWorker_Server_RunWorkerCompleted);
                            backgroundWorker_Server.RunWorkerAsync();
                        }
                        catch (Exception)
                        {
                        }
                    }
                    // The timer is disabled whether or not a fetch was started, so while online
                    // this tick logic runs once until something else re-enables it.
                    timer_Select.Enabled = false;
                    try
                    {
                        // The five server preview pictures are enabled and given the placeholder
                        // image that PictureBox shows while LoadAsync is loading.
                        pictureBox_Server01.Enabled = true;
                        pictureBox_Server02.Enabled = true;
                        pictureBox_Server03.Enabled = true;
                        pictureBox_Server04.Enabled = true;
                        pictureBox_Server05.Enabled = true;
                        pictureBox_Server01.InitialImage = Talriro.Properties.Resources.InitialImage;
                        pictureBox_Server02.InitialImage = Talriro.Properties.Resources.InitialImage;
                        pictureBox_Server03.InitialImage = Talriro.Properties.Resources.InitialImage;
                        pictureBox_Server04.InitialImage = Talriro.Properties.Resources.InitialImage;
                        pictureBox_Server05.InitialImage = Talriro.Properties.Resources.InitialImage; 
                    }
                    catch (Exception)
                    {
                    }
                    try
                    {
                        // Desktop.jpg under each non-empty server base is loaded asynchronously.
                        // An empty base is skipped and keeps its previous image.
                        if (Strserver01 != "")
                        {
                            pictureBox_Server01.LoadAsync(Strserver01 + "/Desktop.jpg");
                        }
                    }
                    catch (Exception)
                    {
                    }
                    try
                    {
                        if (Strserver02 != "")
                        {
                            pictureBox_Server02.LoadAsync(Strserver02 + "/Desktop.jpg");
                        }
                    }
                    catch (Exception)
                    {
                    }
                    try
                    {
                        if (Strserver03 != "")
                        {
                            pictureBox_Server03.LoadAsync(Strserver03 + "/Desktop.jpg");
                        }
                    }
                    catch (Exception)
                    {
                    }
                    try
                    {
                        if (Strserver04 != "")
                        {
                            pictureBox_Server04.LoadAsync(Strserver04 + "/Desktop.jpg");
                        }
                    }
                    catch (Exception)
                    {
                    }
                    try
                    {
                        if (Strserver05 != "")
                        {
                            pictureBox_Server05.LoadAsync(Strserver05 + "/Desktop.jpg");
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
                else
                {
                    // Offline, the timer keeps running but slows to 10 seconds, so connectivity is
                    // checked again until an online pass disables it.
                    timer_Select.Interval = 10000;
                }
            }
            catch (Exception)
            {
                // Only failures outside the inner try blocks reach this handler, which logs them
                // with a timestamp.
                richTextBox_Log.AppendText(System.DateTime.Now.ToString() + "---选择服务器出错\n");
            }
        }

        /// <summary>
        /// Downloads from ServerSour to ServerSave, both set by timer_Select_Tick before it starts
        /// this worker. flag1 and filelength1 are passed by reference so the download can update
        /// them.
        /// </summary>
        private void backgroundWorker_Server_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Exceptions are swallowed here, so a failure never reaches
                // backgroundWorker_Server_RunWorkerCompleted as an Error.
                DownloadFile_Data(ServerSour, ServerSave, sender, e, ref flag1, ref filelength1);
            }
            catch (Exception)
            {
            }
        }
    }
}
