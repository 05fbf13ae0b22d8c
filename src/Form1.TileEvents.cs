/*
 * Handles the picture tiles' load, delete, like and hover events and keeps several text lists in
 * step with the user's like choices. PicNew_MouseEnter parses the hovered picture box's Tag into
 * shared fields (FrameTagId, PicboxTagId, InFrameTagId, InFrameTagCRC32ID, PicLoveClass). The
 * like, delete and leave handlers act on whatever those fields last held, so a hover must come
 * before a click. A picture counts as liked when its id is present in richTextBox_DataLove.
 * Records of the form "@<id>#<flag>$<count>%(<class>)zzz" are kept in richTextBox_AllData12 and
 * queued in richTextBox_AddData, while bare ids go to richTextBox_DelData and digg lines to
 * richTextBox_LoveDigg. Most edits are saved straight to text files under StrPath\Data, and most
 * failures are swallowed by empty catch blocks.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Text.RegularExpressions;
using NewPanel;
using NewFlowLayoutPanel;
namespace Talriro
{
    public partial class Form1 : Form
    {
        #region 公开模块
        #region StructNew图片显示方法(普通图片显示方法)
        /// <summary>
        /// Runs when a picture box finishes an asynchronous load. A failed load leaves ErrorImage
        /// as the Image, so that case is found by reference comparison and the box falls back to
        /// the placeholder from resources. A successful load makes the box clickable again by
        /// dropping the wait cursor and re-enabling it.
        /// </summary>
        private void PictureBox_LoadCompleted(object sender, AsyncCompletedEventArgs e)
        {
            try
            {
                PictureBox Pic = (PictureBox)sender;
                // Shortens the cleanup timer's interval so that, while the timer runs, its next
                // tick comes after 10 ms instead of 3000 ms; the tick handler sets the slow
                // interval back.
                timer_DelImageNet.Interval = 10;
                if (Pic.Image == Pic.ErrorImage)
                {
                    // Clearing Image removes the error picture, and InitialImage is nulled before
                    // it is set again to the placeholder.
                    Pic.Image = null;
                    Pic.InitialImage = null;
                    Pic.InitialImage = Properties.Resources.InitialImage;
                }
                else
                {
                    Pic.UseWaitCursor = false;
                    Pic.Enabled = true;
                    Pic.Cursor = Cursors.Hand;
                }
            }
            catch (Exception) { }
        }
        #endregion
        #region 临时缓存清理定时器timer_DelImageNet
        /// <summary>
        /// Each tick drops the first queued entry of listBox_ImageLocation, one entry per tick, and
        /// stops the timer once the list is empty. On an empty list RemoveAt(0) throws; the first
        /// catch absorbs this, so the interval reset and the stop check still run.
        /// </summary>
        private void timer_DelImageNet_Tick(object sender, EventArgs e)
        {
            try
            {
                listBox_ImageLocation.Items.RemoveAt(0);
            }
            catch (Exception) { }
            try
            {
                // Restores the slow pace after a 10 ms tick requested by PictureBox_LoadCompleted.
                // With no further loads, five queued entries are removed over one quick tick and
                // four ticks 3000 ms apart.
                timer_DelImageNet.Interval = 3000;
                if (listBox_ImageLocation.Items.Count <= 0)
                {
                    timer_DelImageNet.Enabled = false;
                }
            }
            catch (Exception) { }
        }
        #endregion
        #region 删除单个图片
        /// <summary>
        /// Deletes one picture tile. The panel index comes from the clicked button's Name, but the
        /// data file and the list entries removed are chosen by InFrameTagCRC32ID, FrameTagId and
        /// InFrameTagId, the picture last hovered. The steps run in order: dispose the panel,
        /// delete the id's .dat file, drop the id from the liked list, lower the like count, then
        /// edit the saved favourites lists.
        /// </summary>
        private void PanelNew_DelPicClick(object sender, MouseEventArgs e)
        {
            Button DelPic = sender as Button;
            // Convert.ToInt32 sits outside any try block, so a button Name that is not a number
            // throws before anything is removed.
            int PicId = Convert.ToInt32(DelPic.Name);
            try
            {
                // Hides the panel, stops the TimerGif entry in row 12 for this index, then
                // disposes the panel. A failure at any step skips only the rest of this block.
                PanelNew[PicId].Visible = false; 
                TimerGif[12, PicId].Enabled = false;
                PanelNew[PicId].Dispose();
            }
            catch (Exception) { }
            try
            {
                // The path is DataPath\Data\<CurrentScreen>\<id>.dat. File.Delete does nothing
                // when the file is missing, and other errors are swallowed.
                File.Delete(DataPath + "\\Data\\" + CurrentScreen + "\\" + InFrameTagCRC32ID + ".dat");
            }
            catch (Exception) { }
            try
            {
                if (richTextBox_DataLove.Text.IndexOf(InFrameTagCRC32ID.ToString()) > -1)
                {
                    // Removing the id leaves an empty line behind. The first regex pass turns a
                    // run such as "a\n\nb" into "a\nb", and the second deletes any run of two or
                    // more line breaks still left, joining those lines. The result is written back
                    // to DataLove.txt.
                    richTextBox_DataLove.Text = richTextBox_DataLove.Text.Replace(InFrameTagCRC32ID.ToString(), "");
                    richTextBox_DataLove.Text = Regex.Replace(richTextBox_DataLove.Text, @"(?s)\n\s*\n", "\n");
                    richTextBox_DataLove.Text = Regex.Replace(richTextBox_DataLove.Text, @"(?s)\n\s*\n", "");
                    richTextBox_DataLove.SaveFile(StrPath + "\\Data\\DataLove.txt", RichTextBoxStreamType.PlainText);
                }
            }
            catch (Exception) { }
            // The label's Tag holds the like count as text. It is lowered by one here with no
            // lower bound, and tag keeps the old value so that records still carrying the old
            // count can be matched below. For example, Tag "5" becomes "4", with tag = 5 and tags
            // = 4.
            int tag = Convert.ToInt32(LabelLove_Array[FrameTagId, InFrameTagId].Tag);
            int tags = tag - 1;
            LabelLove_Array[FrameTagId, InFrameTagId].Tag = tags.ToString();
            string tempfile = "";
            // richTextBox_SaveData is emptied first. Outside class 12 the rewrite below therefore
            // works on empty text, and because tempfile stays "", nothing is saved.
            richTextBox_SaveData.Clear();

            // PicLoveClass 12 is the favourites class. Only then is DataClass12.txt reloaded from
            // disk, into both boxes, so the removal below works on the saved copy.
            if (PicLoveClass == 12)
            {
                tempfile = StrPath + "\\Data\\DataClass12.txt";
                if (File.Exists(tempfile))
                {
                    LoadList(richTextBox_AllData12, "DataClass12.txt");
                    LoadList(richTextBox_SaveData, "DataClass12.txt");
                }
            }
            try
            {
                // Rewrites this id's flag-0 record from the old count to the new one, so
                // "@id#0$5%" becomes "@id#0$4%". A flag-1 record is not matched here. The file is
                // written only when tempfile was set and exists, which happens only for class 12.
                richTextBox_SaveData.Text = richTextBox_SaveData.Text.Replace("@" + InFrameTagCRC32ID.ToString() + "#0$" + tag.ToString() + "%", "@" + InFrameTagCRC32ID.ToString() + "#0$" + tags.ToString() + "%");
                richTextBox_SaveData.Text = richTextBox_SaveData.Text.Replace("@" + InFrameTagCRC32ID.ToString() + "#0$", "@" + InFrameTagCRC32ID.ToString() + "#0$");
                if (File.Exists(tempfile))
                {
                    richTextBox_SaveData.SaveFile(tempfile, RichTextBoxStreamType.PlainText);
                }
            }
            catch (Exception) { }
            // Removes the record from richTextBox_AllData12 whatever its flag, matching the old
            // count tag and PicLoveClass. The count rewrite above touched only
            // richTextBox_SaveData, so this box still holds the old count. A record with any other
            // count or class stays in place. The text is then trimmed at the start and written
            // over DataClass12.txt.
            if (richTextBox_AllData12.Text.IndexOf(InFrameTagCRC32ID.ToString()) > -1)
            {
                try
                {
                    richTextBox_AllData12.Text = richTextBox_AllData12.Text.Replace("@" + InFrameTagCRC32ID.ToString() + "#0$" + tag.ToString() + "%(" + PicLoveClass + ")zzz", "");
                    richTextBox_AllData12.Text = richTextBox_AllData12.Text.Replace("@" + InFrameTagCRC32ID.ToString() + "#1$" + tag.ToString() + "%(" + PicLoveClass + ")zzz", "");
                    richTextBox_AllData12.Text = Regex.Replace(richTextBox_AllData12.Text, @"(?s)\n\s*\n", "\n");
                    richTextBox_AllData12.Text = Regex.Replace(richTextBox_AllData12.Text, @"(?s)\n\s*\n", "");
                    richTextBox_AllData12.Text = richTextBox_AllData12.Text.TrimStart();
                    richTextBox_AllData12.SaveFile(StrPath + "\\Data\\DataClass12.txt", RichTextBoxStreamType.PlainText);
                }
                catch { }
            }
            return;
        }
        #endregion
        #region 异步操作-后台下载显示图片-操作进行中触发事件
        private void BackgroundWorker_Array_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            return;
        }
        #endregion
        #region 异步操作-后台下载显示图片-操作完成或者操作取消后触发事件
        private void BackgroundWorker_Array_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            return;
        }
        #endregion
        #region 异步操作-后台下载显示图片-开始异步操作
        /// <summary>
        /// The worker argument has the form
        /// "@&lt;url&gt;#&lt;file&gt;$&lt;picId&gt;%&lt;crc32 id&gt;^". Each field is cut from after
        /// its opening mark up to the next mark. A missing mark makes IndexOf return -1, Substring
        /// throws, and the download is skipped silently.
        /// </summary>
        private void BackgroundWorker_Array_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                string tag = (string)e.Argument;
                string strURLTail = tag.Substring(tag.IndexOf('@') + 1);
                string URL = strURLTail.Substring(0, strURLTail.IndexOf('#'));
                string strFileNameTail = tag.Substring(tag.IndexOf('#') + 1);
                string filename = strFileNameTail.Substring(0, strFileNameTail.IndexOf('$'));
                string strPicIdTail = tag.Substring(tag.IndexOf('$') + 1);
                string strPicId = strPicIdTail.Substring(0, strPicIdTail.IndexOf('%'));
                // int.Parse throws on a non-numeric picture id, and the outer catch absorbs that
                // too.
                int Picid = int.Parse(strPicId);
                // Marks this picture's connection flag before the download starts. The flag and
                // filelength[0] are passed by ref, so DownloadFile reads and writes those array
                // elements directly.
                PicConnect[Picid] = true;
                string strCRC32IDTail = tag.Substring(tag.IndexOf('%') + 1);
                // The CRC32 id is the text between '%' and '^'. For example, "@u#f$3%ab12^" gives
                // URL "u", file "f", picture 3 and id "ab12".
                string CRC32ID = strCRC32IDTail.Substring(0, strCRC32IDTail.IndexOf('^'));
                DownloadFile(URL, filename, sender, e, ref PicConnect[Picid], ref filelength[0], Picid, CRC32ID);
            }
            catch (Exception) { }
        }
        #endregion

        #region 喜欢按钮MouseEnter事件
        private void ButtonLove_Array_MouseEnter(object sender, EventArgs e)
        {
            return;
        }
        #endregion
        #region 喜欢按钮MouseDown事件
        private void ButtonLove_Array_MouseDown(object sender, MouseEventArgs e)
        {
            return;
        }
        #endregion
        #region 喜欢按钮MouseUp事件
        /// <summary>
        /// Toggles the like state of the picture last hovered, using the shared fields set by
        /// PicNew_MouseEnter. The presence of the id in richTextBox_DataLove decides the direction:
        /// absent means like, present means unlike. Either way the count in the label's Tag moves
        /// by one and is floored at zero, and the button is reshaped from a skin bitmap. For
        /// ClassId 1 to 11 the favourites record, pending adds, pending deletions and digg entries
        /// are then updated. Other classes touch fewer lists.
        /// </summary>
        private void ButtonLove_Array_MouseUp(object sender, MouseEventArgs e)
        {
            // The like button's Tag holds the picture's class, which is used in every record
            // written below. The label's Tag holds the current count as text.
            int picClass = Convert.ToInt32(ButtonLove_Array[FrameTagId, InFrameTagId].Tag);
            int CId = Convert.ToInt32(ButtonLove_Array[FrameTagId, InFrameTagId].Name);
            int tag = Convert.ToInt32(LabelLove_Array[FrameTagId, InFrameTagId].Tag);
            if (richTextBox_DataLove.Text.IndexOf(InFrameTagCRC32ID.ToString()) <= -1)
            {
                // Adding one and flooring at zero means a stored count of -1 shows 0 and a count
                // of 4 shows 5.
                int tags = tag + 1;
                if (tags <= 0)
                {
                    tags = 0;
                }
                LabelLove_Array[FrameTagId, InFrameTagId].Tag = tags.ToString();
                // Counts of 10000 and above are shown as one of four fixed bucket texts rather
                // than the number. For example, 12345 falls in the 10000 bucket, while 9999 is
                // shown as "9999". The exact count stays in the Tag.
                if (tags >= 100000)
                {
                    LabelLove_Array[FrameTagId, InFrameTagId].Text = "10万+";
                }
                else if (tags >= 50000)
                {
                    LabelLove_Array[FrameTagId, InFrameTagId].Text = "5万+";
                }
                else if (tags >= 30000)
                {
                    LabelLove_Array[FrameTagId, InFrameTagId].Text = "3万+";
                }
                else if (tags >= 10000)
                {
                    LabelLove_Array[FrameTagId, InFrameTagId].Text = "1万+";
                }
                else
                {
                    LabelLove_Array[FrameTagId, InFrameTagId].Text = tags.ToString();
                }
                try
                {
                    // The liked skin is applied by cutting the button's region to the bitmap's
                    // shape. If the skin file is missing, the Bitmap constructor throws and the
                    // button keeps its current shape.
                    Bitmap bitmap = new Bitmap(StrPath + "\\Skin\\btnUp.png");
                    BitmapRegionTest.BitmapRegion.CreateControlRegion(ButtonLove_Array[FrameTagId, InFrameTagId], bitmap);
                }
                catch (Exception) { }
                // Only classes 1 to 11 keep favourites records and digg entries. Any other class
                // only marks the id as liked, in the else branch below.
                if (ClassId >= 1 & ClassId <= 11)
                {
                    // There is no record for this id yet. A new flag-1 record is queued in
                    // richTextBox_AddData, timer_AddData is enabled, and the same record is
                    // appended to the favourites list.
                    if (richTextBox_AllData12.Text.IndexOf(InFrameTagCRC32ID) <= -1)
                    {
                        if (richTextBox_DataLove.Text.IndexOf(InFrameTagCRC32ID.ToString()) <= -1)
                        {
                            richTextBox_AddData.AppendText("@" + InFrameTagCRC32ID.ToString() + "#1$" + tags.ToString() + "%(" + picClass.ToString() + ")zzz" + "\n");
                            timer_AddData.Enabled = true;
                        }
                        // Keeps the favourites list bounded. At 200 lines or more, the first and
                        // oldest line is dropped before the new record is appended, so a 200-line
                        // list becomes 199 lines and then 200 again.
                        if (richTextBox_AllData12.Lines.Length >= 200)
                        {
                            try
                            {
                                string[] lines = richTextBox_AllData12.Lines;
                                string[] nlines = new string[lines.Length - 1];
                                Array.Copy(lines, 1, nlines, 0, nlines.Length);
                                richTextBox_AllData12.Lines = nlines;
                            }
                            catch { }
                        }
                        try
                        {
                            richTextBox_AllData12.AppendText("@" + InFrameTagCRC32ID.ToString() + "#1$" + tags.ToString() + "%(" + picClass.ToString() + ")zzz" + "\n");
                            richTextBox_AllData12.SaveFile(StrPath + "\\Data\\DataClass12.txt", RichTextBoxStreamType.PlainText);
                        }
                        catch (Exception) { }
                        try
                        {
                            // A like withdraws any pending deletion of this id, so the id is
                            // removed from richTextBox_DelData and the blank line closed up.
                            richTextBox_DelData.Text = richTextBox_DelData.Text.Replace(InFrameTagCRC32ID.ToString(), "");
                            richTextBox_DelData.Text = Regex.Replace(richTextBox_DelData.Text, @"(?s)\n\s*\n", "\n");
                            richTextBox_DelData.Text = Regex.Replace(richTextBox_DelData.Text, @"(?s)\n\s*\n", "");
                        }
                        catch (Exception) { }
                        // If this picture's digg id is already listed, a "digg-1" entry is turned
                        // into "digg+1" in place. Otherwise a new "+1" line with the class is
                        // appended and Digg.txt is saved.
                        if (richTextBox_LoveDigg.Text.IndexOf(GetDataDiggID[PicboxTagId].ToString()) > -1)
                        {
                            richTextBox_LoveDigg.Text = richTextBox_LoveDigg.Text.Replace(GetDataDiggID[PicboxTagId].ToString() + "digg-1", GetDataDiggID[PicboxTagId].ToString() + "digg+1");
                        }
                        else
                        {
                            // The class number written is padded to two digits. For example,
                            // class 5 gives "class05%<id>digg+1".
                            if (picClass <= 9)
                            {
                                richTextBox_LoveDigg.AppendText("class" + "0" + picClass.ToString() + "%" + GetDataDiggID[PicboxTagId].ToString() + "digg+1" + "\n");
                            }
                            else
                            {
                                richTextBox_LoveDigg.AppendText("class" + picClass.ToString() + "%" + GetDataDiggID[PicboxTagId].ToString() + "digg+1" + "\n");
                            }
                            richTextBox_LoveDigg.SaveFile(StrPath + "\\Data\\Digg.txt", RichTextBoxStreamType.PlainText);
                        }

                    }
                    else
                    {
                        // A record already exists, so its flag is switched from 0 to 1. The first
                        // Replace matches the exact record with the new count. The second flips
                        // "#0$" for this id whatever count follows, so a record with another count
                        // is switched too.
                        try
                        {

                            richTextBox_AllData12.Text = richTextBox_AllData12.Text.Replace("@" + InFrameTagCRC32ID.ToString() + "#0$" + tags.ToString() + "%(" + picClass.ToString() + ")zzz", "@" + InFrameTagCRC32ID.ToString() + "#1$" + tags.ToString() + "%(" + picClass.ToString() + ")zzz");
                            richTextBox_AllData12.Text = richTextBox_AllData12.Text.Replace("@" + InFrameTagCRC32ID.ToString() + "#0$", "@" + InFrameTagCRC32ID.ToString() + "#1$");
                            richTextBox_AllData12.SaveFile(StrPath + "\\Data\\DataClass12.txt", RichTextBoxStreamType.PlainText);
                        }
                        catch (Exception) { }
                        try
                        {
                            // The pending add entry for this id is no longer needed once the
                            // record exists, so its whole line is removed.
                            richTextBox_AddData.Text = Regex.Replace(richTextBox_AddData.Text, "@" + InFrameTagCRC32ID + "#[^\n]*", "");
                            richTextBox_AddData.Text = Regex.Replace(richTextBox_AddData.Text, @"(?s)\n\s*\n", "\n");
                            richTextBox_AddData.Text = Regex.Replace(richTextBox_AddData.Text, @"(?s)\n\s*\n", "");
                        }
                        catch (Exception) { }
                        try
                        {
                            // As in the other branch, a pending deletion of this id is withdrawn.
                            richTextBox_DelData.Text = richTextBox_DelData.Text.Replace(InFrameTagCRC32ID.ToString(), "");
                            richTextBox_DelData.Text = Regex.Replace(richTextBox_DelData.Text, @"(?s)\n\s*\n", "\n");
                        }
                        catch (Exception) { }
                    }
                    try
                    {
                        // The id joins the liked list only if it is not already there, and
                        // DataLove.txt is rewritten. Later hovers and clicks test this list to
                        // decide the like state.
                        if (richTextBox_DataLove.Text.IndexOf(InFrameTagCRC32ID.ToString()) <= -1)
                        {
                            richTextBox_DataLove.AppendText(InFrameTagCRC32ID.ToString() + "\n");
                            richTextBox_DataLove.SaveFile(StrPath + "\\Data\\DataLove.txt", RichTextBoxStreamType.PlainText);
                        }
                    }
                    catch (Exception) { }
                }
                else
                {
                    try
                    {
                        // Outside classes 1 to 11 the like is recorded only in the liked list; no
                        // favourites record, digg entry or pending add is written.
                        if (richTextBox_DataLove.Text.IndexOf(InFrameTagCRC32ID.ToString()) <= -1)
                        {
                            richTextBox_DataLove.AppendText(InFrameTagCRC32ID.ToString() + "\n");
                            richTextBox_DataLove.SaveFile(StrPath + "\\Data\\DataLove.txt", RichTextBoxStreamType.PlainText);
                        }
                    }
                    catch (Exception) { }
                }
            }
            else
            {
                // Unlike: the count drops by one and is floored at zero, so 0 stays 0 and 5
                // becomes 4. The label uses the same bucket texts as the like path.
                int tags = tag - 1;
                if (tags < 0)
                {
                    tags = 0;
                }
                LabelLove_Array[FrameTagId, InFrameTagId].Tag = tags.ToString();
                if (tags >= 100000)
                {
                    LabelLove_Array[FrameTagId, InFrameTagId].Text = "10万+";
                }
                else if (tags >= 50000)
                {
                    LabelLove_Array[FrameTagId, InFrameTagId].Text = "5万+";
                }
                else if (tags >= 30000)
                {
                    LabelLove_Array[FrameTagId, InFrameTagId].Text = "3万+";
                }
                else if (tags >= 10000)
                {
                    LabelLove_Array[FrameTagId, InFrameTagId].Text = "1万+";
                }
                else
                {
                    LabelLove_Array[FrameTagId, InFrameTagId].Text = tags.ToString();
                }
                // The unliked skin reshapes the button. This load is not inside a try block, so a
                // missing file ends the method before any list is changed.
                Bitmap bitmap = new Bitmap(StrPath + "\\Skin\\btnEnter.png");
                BitmapRegionTest.BitmapRegion.CreateControlRegion(ButtonLove_Array[FrameTagId, InFrameTagId], bitmap);
                if (ClassId >= 1 & ClassId <= 11)
                {
                    // Mirrors the like path. An existing "digg+1" entry for this digg id becomes
                    // "digg-1"; otherwise a "-1" line with the two-digit class is appended and
                    // Digg.txt is saved.
                    if (richTextBox_LoveDigg.Text.IndexOf(GetDataDiggID[PicboxTagId].ToString()) > -1)
                    {
                        richTextBox_LoveDigg.Text = richTextBox_LoveDigg.Text.Replace(GetDataDiggID[PicboxTagId].ToString() + "digg+1", GetDataDiggID[PicboxTagId].ToString() + "digg-1");
                    }
                    else
                    {
                        if (picClass <= 9)
                        {
                            richTextBox_LoveDigg.AppendText("class" + "0" + picClass.ToString() + "%" + GetDataDiggID[PicboxTagId].ToString() + "digg-1" + "\n");
                            richTextBox_LoveDigg.SaveFile(StrPath + "\\Data\\Digg.txt", RichTextBoxStreamType.PlainText);
                        }
                        else
                        {
                            richTextBox_LoveDigg.AppendText("class" + picClass.ToString() + "%" + GetDataDiggID[PicboxTagId].ToString() + "digg-1" + "\n");
                            richTextBox_LoveDigg.SaveFile(StrPath + "\\Data\\Digg.txt", RichTextBoxStreamType.PlainText);
                        }
                    }
                    // For classes 1 to 11 the favourites record is removed outright, whatever its
                    // flag, matched by the old count tag and the class. With tag 5 and class 3,
                    // for example, "@id#1$5%(3)zzz" is removed.
                    if (richTextBox_AllData12.Text.IndexOf(InFrameTagCRC32ID) > -1)
                    {
                        try
                        {
                            richTextBox_AllData12.Text = richTextBox_AllData12.Text.Replace("@" + InFrameTagCRC32ID.ToString() + "#1$" + tag.ToString() + "%(" + picClass.ToString() + ")zzz", "");
                            richTextBox_AllData12.Text = richTextBox_AllData12.Text.Replace("@" + InFrameTagCRC32ID.ToString() + "#0$" + tag.ToString() + "%(" + picClass.ToString() + ")zzz", "");
                            richTextBox_AllData12.Text = Regex.Replace(richTextBox_AllData12.Text, @"(?s)\n\s*\n", "\n");
                            richTextBox_AllData12.Text = Regex.Replace(richTextBox_AllData12.Text, @"(?s)\n\s*\n", "");
                            richTextBox_AllData12.Text = richTextBox_AllData12.Text.TrimStart();
                            richTextBox_AllData12.SaveFile(StrPath + "\\Data\\DataClass12.txt", RichTextBoxStreamType.PlainText);
                        }
                        catch { }
                        try
                        {
                            // The id is queued for deletion only once, and only when no .dat file
                            // for it exists under DataPath\Data\<CurrentScreen>.
                            if (richTextBox_DelData.Text.IndexOf(InFrameTagCRC32ID.ToString()) <= -1)
                            {
                                if (!File.Exists(DataPath + "\\Data\\" + CurrentScreen + "\\" + InFrameTagCRC32ID + ".dat"))
                                {
                                    richTextBox_DelData.AppendText(InFrameTagCRC32ID.ToString() + "\n");
                                }
                            }
                        }
                        catch (Exception) { }
                    }                    
                    else
                    {
                        try
                        {
                            // With no favourites record, any pending deletion of this id is
                            // withdrawn instead.
                            if (richTextBox_DelData.Text.IndexOf(InFrameTagCRC32ID.ToString()) > -1)
                            {
                                richTextBox_DelData.Text = richTextBox_DelData.Text.Replace(InFrameTagCRC32ID.ToString(), "");
                                richTextBox_DelData.Text = Regex.Replace(richTextBox_DelData.Text, @"(?s)\n\s*\n", "\n");
                                richTextBox_DelData.Text = Regex.Replace(richTextBox_DelData.Text, @"(?s)\n\s*\n", "");
                            }
                        }
                        catch (Exception) { }
                    }
                    try
                    {
                        // Drops the id from the liked list and saves DataLove.txt, so the next
                        // hover shows the picture as not liked.
                        if (richTextBox_DataLove.Text.IndexOf(InFrameTagCRC32ID.ToString()) > -1)
                        {
                            richTextBox_DataLove.Text = richTextBox_DataLove.Text.Replace(InFrameTagCRC32ID.ToString(), "");
                            richTextBox_DataLove.Text = Regex.Replace(richTextBox_DataLove.Text, @"(?s)\n\s*\n", "\n");
                            richTextBox_DataLove.Text = Regex.Replace(richTextBox_DataLove.Text, @"(?s)\n\s*\n", "");
                            richTextBox_DataLove.SaveFile(StrPath + "\\Data\\DataLove.txt", RichTextBoxStreamType.PlainText);
                        }
                    }
                    catch (Exception) { }
                    try
                    {
                        // A queued add for this id is removed as well, matched by the old count
                        // and class. A queued line with another count stays.
                        if (richTextBox_AddData.Text.IndexOf(InFrameTagCRC32ID.ToString()) > -1)
                        {
                            richTextBox_AddData.Text = richTextBox_AddData.Text.Replace("@" + InFrameTagCRC32ID.ToString() + "#1$" + tag.ToString() + "%(" + picClass.ToString() + ")zzz", "");
                            richTextBox_AddData.Text = richTextBox_AddData.Text.Replace("@" + InFrameTagCRC32ID.ToString() + "#0$" + tag.ToString() + "%(" + picClass.ToString() + ")zzz", "");
                            richTextBox_AddData.Text = Regex.Replace(richTextBox_AddData.Text, @"(?s)\n\s*\n", "\n");
                            richTextBox_AddData.Text = Regex.Replace(richTextBox_AddData.Text, @"(?s)\n\s*\n", "");
                        }
                    }
                    catch (Exception) { }
                }
                else if (ClassId == 12)
                {
                    // In class 12 the record is kept but set back to flag 0. After the id leaves
                    // the liked list, the favourites record gets the new count and flag 0, and
                    // DataClass12.txt is rewritten.
                    richTextBox_SaveData.Clear();
                    try
                    {
                        if (richTextBox_DataLove.Text.IndexOf(InFrameTagCRC32ID.ToString()) > -1)
                        {
                            richTextBox_DataLove.Text = richTextBox_DataLove.Text.Replace(InFrameTagCRC32ID.ToString(), "");
                            richTextBox_DataLove.Text = Regex.Replace(richTextBox_DataLove.Text, @"(?s)\n\s*\n", "\n");
                            richTextBox_DataLove.Text = Regex.Replace(richTextBox_DataLove.Text, @"(?s)\n\s*\n", "");
                            richTextBox_DataLove.SaveFile(StrPath + "\\Data\\DataLove.txt", RichTextBoxStreamType.PlainText);
                        }
                    }
                    catch (Exception) { }
                    if (richTextBox_AllData12.Text.IndexOf(InFrameTagCRC32ID) > -1)
                    {
                        try
                        {
                            // The first two Replaces swap the exact record, with flag 1 or 0 and
                            // the old count, for a flag-0 record with the new count, so
                            // "@id#1$5%(c)zzz" becomes "@id#0$4%(c)zzz". The third flips any
                            // remaining flag 1 for this id to 0, whatever its count.
                            richTextBox_AllData12.Text = richTextBox_AllData12.Text.Replace("@" + InFrameTagCRC32ID.ToString() + "#1$" + tag.ToString() + "%(" + picClass.ToString() + ")zzz", "@" + InFrameTagCRC32ID.ToString() + "#0$" + tags.ToString() + "%(" + picClass.ToString() + ")zzz");
                            richTextBox_AllData12.Text = richTextBox_AllData12.Text.Replace("@" + InFrameTagCRC32ID.ToString() + "#0$" + tag.ToString() + "%(" + picClass.ToString() + ")zzz", "@" + InFrameTagCRC32ID.ToString() + "#0$" + tags.ToString() + "%(" + picClass.ToString() + ")zzz");
                            richTextBox_AllData12.Text = richTextBox_AllData12.Text.Replace("@" + InFrameTagCRC32ID.ToString() + "#1$", "@" + InFrameTagCRC32ID.ToString() + "#0$");
                            richTextBox_AllData12.Text = Regex.Replace(richTextBox_AllData12.Text, @"(?s)\n\s*\n", "\n");
                            richTextBox_AllData12.Text = Regex.Replace(richTextBox_AllData12.Text, @"(?s)\n\s*\n", "");
                            richTextBox_AllData12.Text = richTextBox_AllData12.Text.TrimStart();
                            richTextBox_AllData12.SaveFile(StrPath + "\\Data\\DataClass12.txt", RichTextBoxStreamType.PlainText);
                        }
                        catch { }
                        try
                        {
                            // As for the other classes, a deletion is queued once, and only when
                            // no .dat file exists for the id.
                            if (richTextBox_DelData.Text.IndexOf(InFrameTagCRC32ID.ToString()) <= -1)
                            {
                                if (!File.Exists(DataPath + "\\Data\\" + CurrentScreen + "\\" + InFrameTagCRC32ID + ".dat"))
                                {
                                    richTextBox_DelData.AppendText(InFrameTagCRC32ID.ToString() + "\n");
                                }
                            }
                        }
                        catch (Exception) { }
                    }
                }
            }
            return;
        }
        #endregion
        #region 喜欢按钮MouseLeave事件
        private void ButtonLove_Array_MouseLeave(object sender, EventArgs e)
        {
            return;
        }
        #endregion

        #region PanelNew图片MouseEnter事件
        /// <summary>
        /// Runs when the pointer enters a picture. It first hides the overlays of the previously
        /// hovered picture, then parses this box's Tag into the shared fields that the like and
        /// delete handlers read. Finally it shows this picture's like button, count label, and
        /// stop, YesDown and delete buttons, using the skin that matches its like state.
        /// </summary>
        private void PicNew_MouseEnter(object sender, EventArgs e)
        {
            // On every enter the current class panel takes focus and the form stops being
            // top-most, before any parsing.
            PanelClass[ClassId].Focus();
            this.TopMost = false;
            try
            {
                toolTip_Replace.Active = false;
            }
            catch (Exception) { }
            // A zero in either index means there is no previous picture, so overlays at index 0 of
            // either array are not hidden here. At this point InFrameTagCRC32ID and PicboxTagId
            // still belong to the previous picture, so a liked picture keeps its like button
            // visible while its label and other buttons are hidden.
            if (LastFrameMove > 0 & LastPicBoxMove > 0)
            {
                try
                {
                    LabelLove_Array[LastFrameMove, LastPicBoxMove].Visible = false;
                    if (richTextBox_DataLove.Text.IndexOf(InFrameTagCRC32ID) <= -1)
                    {
                        ButtonLove_Array[LastFrameMove, LastPicBoxMove].Visible = false;
                    }
                    try
                    {
                        ButtonStop_Array[PicboxTagId].Visible = false;
                    }
                    catch (Exception) { }
                    try
                    {
                        ButtonYesDown_Array[PicboxTagId].Visible = false;
                        ButtonDelete_Array[PicboxTagId].Visible = false;
                    }
                    catch (Exception) { }
                }
                catch { }
            }
            try
            {
                PictureBox PicBox = sender as PictureBox;
                string tag = Convert.ToString(PicBox.Tag);
                // Only tags containing "Pic" are parsed. The frame sits between '@' and '#', the
                // picture box between '#' and '$', the index within the frame between '$' and '%',
                // and the CRC32 id after the first ')' up to the next '-'. For example, a tag
                // starting "@2#7$3%" gives frame 2, box 7 and index 3.
                if (tag.LastIndexOf("Pic") >= 0)
                {
                    string strFrameTagIdTail = tag.Substring(tag.IndexOf('@') + 1);
                    string strFrameTagId = strFrameTagIdTail.Substring(0, strFrameTagIdTail.IndexOf('#'));
                    FrameTagId = int.Parse(strFrameTagId);
                    string strPicboxTagIdTail = tag.Substring(tag.IndexOf('#') + 1);
                    string strPicboxTagId = strPicboxTagIdTail.Substring(0, strPicboxTagIdTail.IndexOf('$'));
                    PicboxTagId = int.Parse(strPicboxTagId);
                    string strInFrameTagIdTail = tag.Substring(tag.IndexOf('$') + 1);
                    string strInFrameTagId = strInFrameTagIdTail.Substring(0, strInFrameTagIdTail.IndexOf('%'));
                    InFrameTagId = int.Parse(strInFrameTagId);
                    string strInFrameTagCRC32IDTail = tag.Substring(tag.IndexOf(')') + 1);
                    string strInFrameTagCRC32ID = strInFrameTagCRC32IDTail.Substring(0, strInFrameTagCRC32IDTail.IndexOf('-'));
                    // An id of "0" leaves the previous InFrameTagCRC32ID in place rather than
                    // storing zero.
                    if (strInFrameTagCRC32ID != "0")
                    {
                        InFrameTagCRC32ID = strInFrameTagCRC32ID;
                    }
                    // The love class sits between the first 'A' and the next 'B' and is read only
                    // in classes 1 and 12. A value of "0" keeps the previous PicLoveClass.
                    if (ClassId == 1 || ClassId == 12)
                    {
                        string strLoveClassTail = tag.Substring(tag.IndexOf('A') + 1);
                        string strLoveClass = strLoveClassTail.Substring(0, strLoveClassTail.IndexOf('B'));
                        if (strLoveClass != "0")
                        {
                            PicLoveClass = int.Parse(strLoveClass);
                        }
                    }
                    // A box with neither an image nor a location shows no overlays. Returning here
                    // also leaves LastFrameMove and LastPicBoxMove unchanged.
                    if (Pic[PicboxTagId].Image == null & Pic[PicboxTagId].ImageLocation == null)
                    {
                        return;
                    }
                    // Liked picture: the button gets the btnUp shape, and a count label reading
                    // zero or less is shown as "1". A label showing a bucket text fails int.Parse,
                    // and the catch leaves that text as it is.
                    if (richTextBox_DataLove.Text.IndexOf(InFrameTagCRC32ID) > -1)
                    {
                        Bitmap bitmap = new Bitmap(StrPath + "\\Skin\\btnUp.png");
                        BitmapRegionTest.BitmapRegion.CreateControlRegion(ButtonLove_Array[FrameTagId, InFrameTagId], bitmap);
                        try
                        {
                            ButtonLove_Array[FrameTagId, InFrameTagId].Visible = true;
                            ShowTip.SetToolTip(ButtonLove_Array[FrameTagId, InFrameTagId], "标记喜欢");
                            if (ButtonLove_Array[FrameTagId, InFrameTagId].Visible == true)
                            {
                                LabelLove_Array[FrameTagId, InFrameTagId].Visible = true;
                                ShowTip.SetToolTip(LabelLove_Array[FrameTagId, InFrameTagId], "喜欢人数");
                            }
                            int LTag = int.Parse(LabelLove_Array[FrameTagId, InFrameTagId].Text);
                            if (LTag <= 0)
                            {
                                LabelLove_Array[FrameTagId, InFrameTagId].Text = "1";
                            }
                        }
                        catch (Exception) { }
                    }
                    else
                    {
                        // Not liked: the button gets the btnEnter shape, and a count of zero or
                        // less is shown as "0".
                        Bitmap bitmap = new Bitmap(StrPath + "\\Skin\\btnEnter.png");
                        BitmapRegionTest.BitmapRegion.CreateControlRegion(ButtonLove_Array[FrameTagId, InFrameTagId], bitmap);
                        try
                        {
                            ButtonLove_Array[FrameTagId, InFrameTagId].Visible = true;
                            ShowTip.SetToolTip(ButtonLove_Array[FrameTagId, InFrameTagId], "标记喜欢");
                            if (ButtonLove_Array[FrameTagId, InFrameTagId].Visible == true)
                            {
                                LabelLove_Array[FrameTagId, InFrameTagId].Visible = true;
                                ShowTip.SetToolTip(LabelLove_Array[FrameTagId, InFrameTagId], "喜欢人数");
                            }
                            int LTag = int.Parse(LabelLove_Array[FrameTagId, InFrameTagId].Text);
                            if (LTag <= 0)
                            {
                                LabelLove_Array[FrameTagId, InFrameTagId].Text = "0";
                            }
                        }
                        catch (Exception) { }
                    }
                    // These buttons are indexed by PicboxTagId, not by the frame and in-frame pair
                    // used for the like button and label.
                    try
                    {
                        ButtonStop_Array[PicboxTagId].Visible = true;
                    }
                    catch (Exception) { }
                    try
                    {
                        ButtonYesDown_Array[PicboxTagId].Visible = true;
                        ButtonDelete_Array[PicboxTagId].Visible = true;
                    }
                    catch (Exception) { }
                }
                // These are remembered so the next enter or leave can hide this picture's
                // overlays.
                LastFrameMove = FrameTagId;
                LastPicBoxMove = InFrameTagId;
            }
            catch { }
        }
        #endregion
        #region PanelNew图片MouseLeave事件
        /// <summary>
        /// Hides the buttons of the last hovered picture, then shows the buttons again when the
        /// sender is itself a picture box. A leave whose pointer is still inside the picture went
        /// onto one of its own overlay buttons, so their buttons are left as they are.
        /// </summary>
        private void PicNew_MouseLeave(object sender, EventArgs e)
        {
            Control LeavePic = sender as Control;
            if (LeavePic != null && LeavePic.ClientRectangle.Contains(LeavePic.PointToClient(Control.MousePosition)))
            {
                return;
            }
            // This is the same hiding step as in PicNew_MouseEnter. It uses the remembered indexes
            // for the label and like button, and the current PicboxTagId for the other buttons.
            if (LastFrameMove > 0 & LastPicBoxMove > 0)
            {
                try
                {
                    LabelLove_Array[LastFrameMove, LastPicBoxMove].Visible = false;
                    if (richTextBox_DataLove.Text.IndexOf(InFrameTagCRC32ID) <= -1)
                    {
                        ButtonLove_Array[LastFrameMove, LastPicBoxMove].Visible = false;
                    }
                    try
                    {
                        ButtonStop_Array[PicboxTagId].Visible = false;
                    }
                    catch (Exception) { }
                    try
                    {
                        ButtonYesDown_Array[PicboxTagId].Visible = false;
                        ButtonDelete_Array[PicboxTagId].Visible = false;
                    }
                    catch (Exception) { }
                }
                catch { }
            }
            try
            {
                // If the sender is not a PictureBox, PicBox is null and reading its Tag throws.
                // The catch then ends the method, so only the hiding above runs and the remembered
                // indexes stay as they were.
                PictureBox PicBox = sender as PictureBox;
                string tag = Convert.ToString(PicBox.Tag);
                if (tag.LastIndexOf("Pic") >= 0)
                {
                    // Only the three indexes are read again here; InFrameTagCRC32ID and
                    // PicLoveClass keep the values set on enter.
                    string strFrameTagIdTail = tag.Substring(tag.IndexOf('@') + 1);
                    string strFrameTagId = strFrameTagIdTail.Substring(0, strFrameTagIdTail.IndexOf('#'));
                    FrameTagId = int.Parse(strFrameTagId);
                    string strPicboxTagIdTail = tag.Substring(tag.IndexOf('#') + 1);
                    string strPicboxTagId = strPicboxTagIdTail.Substring(0, strPicboxTagIdTail.IndexOf('$'));
                    PicboxTagId = int.Parse(strPicboxTagId);
                    string strInFrameTagIdTail = tag.Substring(tag.IndexOf('$') + 1);
                    string strInFrameTagId = strInFrameTagIdTail.Substring(0, strInFrameTagIdTail.IndexOf('%'));
                    InFrameTagId = int.Parse(strInFrameTagId);
                    if (Pic[PicboxTagId].Image == null & Pic[PicboxTagId].ImageLocation == null)
                    {
                        return;
                    }
                    try
                    {
                        // The like button and label are shown again without reshaping the button
                        // or touching the count text.
                        ButtonLove_Array[FrameTagId, InFrameTagId].Visible = true;
                    }
                    catch (Exception) { }
                    try
                    {
                        LabelLove_Array[FrameTagId, InFrameTagId].Visible = true;
                    }
                    catch (Exception) { }
                    try
                    {
                        ButtonStop_Array[PicboxTagId].Visible = true;
                    }
                    catch (Exception) { }
                    try
                    {
                        ButtonYesDown_Array[PicboxTagId].Visible = true;
                        ButtonDelete_Array[PicboxTagId].Visible = true;
                    }
                    catch (Exception) { }
                }
                LastFrameMove = FrameTagId;
                LastPicBoxMove = InFrameTagId;
            }
            catch { }
        }
        #endregion
        #region 通用MouseEnter事件
        /// <summary>
        /// Runs when the pointer enters other controls. It focuses the class panel and hides the
        /// last picture's overlays as PicNew_MouseEnter does. It leaves TopMost alone, parses no
        /// Tag and does not change LastFrameMove or LastPicBoxMove.
        /// </summary>
        private void PublicUse_MouseEnter(object sender, EventArgs e)
        {
            PanelClass[ClassId].Focus();
            try
            {
                toolTip_Replace.Active = false;
            }
            catch (Exception) { }
            if (LastFrameMove > 0 & LastPicBoxMove > 0)
            {
                try
                {
                    LabelLove_Array[LastFrameMove, LastPicBoxMove].Visible = false;
                    if (richTextBox_DataLove.Text.IndexOf(InFrameTagCRC32ID) <= -1)
                    {
                        ButtonLove_Array[LastFrameMove, LastPicBoxMove].Visible = false;
                    }
                }
                catch { }
                // The stop, YesDown and delete buttons are hidden in their own try blocks, so a
                // failure while hiding the label or like button does not skip them.
                try
                {
                    ButtonStop_Array[PicboxTagId].Visible = false;
                }
                catch (Exception) { }
                try
                {
                    ButtonYesDown_Array[PicboxTagId].Visible = false;
                    ButtonDelete_Array[PicboxTagId].Visible = false;
                }
                catch (Exception) { }
            }
            return;
        }
        #endregion
        #endregion
    }
}
