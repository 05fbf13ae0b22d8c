/*
 * Runs several Form1 timer and event handlers that share form fields. timer_NewAdd_Tick advances
 * AddNexti once per tick and, on ticks 1 to 12, merges one pending update file under Data into its
 * working text file, using two rich text boxes as load and save buffers. It switches its own timer
 * off once the counter reaches 15. Two window-enumeration callbacks look under desktop-class
 * top-level windows for a child list view titled FolderView, store its handle in DeskTopHwnd and
 * hide or show it by HideDeskTop. timer_wait_Tick writes the twelve wait bitmaps out of the
 * resources when missing and cycles button_wait's shape through them, while the other handlers
 * open the settings dialog, save a log and clear a DreamScene video setting in the registry.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Media;
using System.Runtime.InteropServices;
using System.Security.Principal;
using System.Security;
using System.Text;
using System.Management;
using System.Windows.Forms;
using Microsoft.Win32;


namespace Talriro
{
    public partial class Form1 : Form
    {

        /// <summary>
        /// Spreads twelve merges over separate ticks, one per value of AddNexti, so each tick
        /// touches at most one file pair. AddNexti is a shared field incremented before any work,
        /// so from 0 the first tick handles DataClass1, the eleventh DataClass11 and the twelfth
        /// DelDataMD5. Ticks 13 and 14 do nothing, and tick 15 resets the counter and stops the
        /// timer; enabling the timer again repeats the whole pass.
        /// </summary>
        private void timer_NewAdd_Tick(object sender, EventArgs e)
        {
            AddNexti++;
            // Both buffers are emptied every tick, so a LoadFile that fails below leaves an empty
            // box rather than the text of the previous file pair.
            richTextBox_LoadTemp.Clear();
            richTextBox_NewAdd.Clear();

            // Each block follows the same steps. When the pending Up.dat exists, it becomes the
            // working file if none is there yet, then it is renamed to Up.txt. Both files are
            // loaded as plain text, and the working file is overwritten by the update only when
            // the first lines differ and the update contains END.
            if (AddNexti == 1){
                try{
                    if (File.Exists(StrPath + @"\Data\DataClass1Up.dat")){

                        // Seeding a missing working file from the update makes both first lines
                        // equal, so the comparison further down leaves the copied file as it is.
                        if (!File.Exists(StrPath + @"\Data\DataClass1.txt")){
                            File.Copy(StrPath + @"\Data\DataClass1Up.dat", StrPath + @"\Data\DataClass1.txt", true);
                        }

                        // File.Move fails if DataClass1Up.txt is still present. The outer catch
                        // then skips the load and save, the cleanup below deletes the .txt, and
                        // the .dat stays in place for a later pass.
                        File.Move(StrPath + @"\Data\DataClass1Up.dat", StrPath + @"\Data\DataClass1Up.txt");

                        try{
                            // Load errors are swallowed; the box then stays empty from the Clear
                            // at the top of the tick.
                            richTextBox_LoadTemp.LoadFile(StrPath + @"\Data\DataClass1.txt", RichTextBoxStreamType.PlainText);
                        }
                        catch (Exception){ }

                        try{
                            // The update is read from the renamed .txt, because the Move above has
                            // already turned the .dat into that name.
                            richTextBox_NewAdd.LoadFile(StrPath + @"\Data\DataClass1Up.txt", RichTextBoxStreamType.PlainText);
                        }
                        catch (Exception){ }

                        //判断升级ID处理
                        if (richTextBox_NewAdd.Lines[0] != richTextBox_LoadTemp.Lines[0] && richTextBox_NewAdd.Text.IndexOf("END") >= 0)
                        {
                            // Reached only when the first lines differ and END appears anywhere in
                            // the update. For example, an update whose first line differs and that
                            // ends in END replaces the file, while one with the same first line is
                            // ignored. An empty box has no Lines[0], so the index throws and the
                            // outer catch skips the save.
                            richTextBox_NewAdd.SaveFile(StrPath + @"\Data\DataClass1.txt", RichTextBoxStreamType.PlainText);
                        }
                    }

                }
                catch (Exception){}

                try{
                    // This runs even when the steps above failed, so the renamed update is removed
                    // before the next pass.
                    if (File.Exists(StrPath + @"\Data\DataClass1Up.txt")){
                        File.Delete(StrPath + @"\Data\DataClass1Up.txt");
                    }

                }
                catch (Exception){ }
            }



            // Same steps as the DataClass1 block, applied to DataClass2 and its Up.dat.
            if (AddNexti == 2){
                try{
                    if (File.Exists(StrPath + @"\Data\DataClass2Up.dat")){

                        if (!File.Exists(StrPath + @"\Data\DataClass2.txt")){
                            File.Copy(StrPath + @"\Data\DataClass2Up.dat", StrPath + @"\Data\DataClass2.txt", true);
                        }

                        File.Move(StrPath + @"\Data\DataClass2Up.dat", StrPath + @"\Data\DataClass2Up.txt");

                        try{
                            richTextBox_LoadTemp.LoadFile(StrPath + @"\Data\DataClass2.txt", RichTextBoxStreamType.PlainText);
                        }
                        catch (Exception){ }

                        try{
                            richTextBox_NewAdd.LoadFile(StrPath + @"\Data\DataClass2Up.txt", RichTextBoxStreamType.PlainText);
                        }
                        catch (Exception){ }

                        //判断升级ID处理
                        if (richTextBox_NewAdd.Lines[0] != richTextBox_LoadTemp.Lines[0] && richTextBox_NewAdd.Text.IndexOf("END") >= 0)
                        {
                            richTextBox_NewAdd.SaveFile(StrPath + @"\Data\DataClass2.txt", RichTextBoxStreamType.PlainText);
                        }
                    }
                }
                catch (Exception){ }


                try{
                    if (File.Exists(StrPath + @"\Data\DataClass2Up.txt")){
                        File.Delete(StrPath + @"\Data\DataClass2Up.txt");
                    }
                }
                catch (Exception){ }
            }

            // Same steps as the DataClass1 block, applied to DataClass3.
            if (AddNexti == 3){
                try{
                    if (File.Exists(StrPath + @"\Data\DataClass3Up.dat")){

                        if (!File.Exists(StrPath + @"\Data\DataClass3.txt")){
                            File.Copy(StrPath + @"\Data\DataClass3Up.dat", StrPath + @"\Data\DataClass3.txt", true);
                        }

                        File.Move(StrPath + @"\Data\DataClass3Up.dat", StrPath + @"\Data\DataClass3Up.txt");


                        try{
                            richTextBox_LoadTemp.LoadFile(StrPath + @"\Data\DataClass3.txt", RichTextBoxStreamType.PlainText);
                        }
                        catch (Exception){ }

                        try{
                            richTextBox_NewAdd.LoadFile(StrPath + @"\Data\DataClass3Up.txt", RichTextBoxStreamType.PlainText);
                        }
                        catch (Exception){ }

                        //判断升级ID处理
                        if (richTextBox_NewAdd.Lines[0] != richTextBox_LoadTemp.Lines[0] && richTextBox_NewAdd.Text.IndexOf("END") >= 0)
                        {
                            richTextBox_NewAdd.SaveFile(StrPath + @"\Data\DataClass3.txt", RichTextBoxStreamType.PlainText);
                        }
                    }
                   

                }
                catch (Exception){ }

                try{
                    if (File.Exists(StrPath + @"\Data\DataClass3Up.txt")){
                        File.Delete(StrPath + @"\Data\DataClass3Up.txt");
                    }
                }
                catch (Exception){ }
            }


            // Same steps as the DataClass1 block, applied to DataClass4.
            if (AddNexti == 4){
                try{
                    if (File.Exists(StrPath + @"\Data\DataClass4Up.dat")){

                        if (!File.Exists(StrPath + @"\Data\DataClass4.txt")){
                            File.Copy(StrPath + @"\Data\DataClass4Up.dat", StrPath + @"\Data\DataClass4.txt", true);
                        }

                        File.Move(StrPath + @"\Data\DataClass4Up.dat", StrPath + @"\Data\DataClass4Up.txt");

                        try{
                            richTextBox_LoadTemp.LoadFile(StrPath + @"\Data\DataClass4.txt", RichTextBoxStreamType.PlainText);
                        }
                        catch (Exception){ }

                        try{
                            richTextBox_NewAdd.LoadFile(StrPath + @"\Data\DataClass4Up.txt", RichTextBoxStreamType.PlainText);
                        }
                        catch (Exception){ }


                        //判断升级ID处理
                        if (richTextBox_NewAdd.Lines[0] != richTextBox_LoadTemp.Lines[0] && richTextBox_NewAdd.Text.IndexOf("END") >= 0)
                        {
                            richTextBox_NewAdd.SaveFile(StrPath + @"\Data\DataClass4.txt", RichTextBoxStreamType.PlainText);
                        }

                    }

                }
                catch (Exception){ }

                try{
                    if (File.Exists(StrPath + @"\Data\DataClass4Up.txt")){
                        File.Delete(StrPath + @"\Data\DataClass4Up.txt");
                    }

                }
                catch (Exception){ }
            }



            // Same steps as the DataClass1 block, applied to DataClass5.
            if (AddNexti == 5){
                try{
                    if (File.Exists(StrPath + @"\Data\DataClass5Up.dat")){

                        if (!File.Exists(StrPath + @"\Data\DataClass5.txt")){
                            File.Copy(StrPath + @"\Data\DataClass5Up.dat", StrPath + @"\Data\DataClass5.txt", true);
                        }

                        File.Move(StrPath + @"\Data\DataClass5Up.dat", StrPath + @"\Data\DataClass5Up.txt");

                        try{
                            richTextBox_LoadTemp.LoadFile(StrPath + @"\Data\DataClass5.txt", RichTextBoxStreamType.PlainText);
                        }
                        catch (Exception){ }

                        try{
                            richTextBox_NewAdd.LoadFile(StrPath + @"\Data\DataClass5Up.txt", RichTextBoxStreamType.PlainText);
                        }
                        catch (Exception){ }

                        //判断升级ID处理
                        if (richTextBox_NewAdd.Lines[0] != richTextBox_LoadTemp.Lines[0] && richTextBox_NewAdd.Text.IndexOf("END") >= 0)
                        {
                            richTextBox_NewAdd.SaveFile(StrPath + @"\Data\DataClass5.txt", RichTextBoxStreamType.PlainText);
                        }
                    }
                    
                }
                catch (Exception){ }

                try{
                    if (File.Exists(StrPath + @"\Data\DataClass5Up.txt")){
                        File.Delete(StrPath + @"\Data\DataClass5Up.txt");
                    }

                }
                catch (Exception){ }
            }



            // Same steps as the DataClass1 block, applied to DataClass6.
            if (AddNexti == 6){
                try{
                    if (File.Exists(StrPath + @"\Data\DataClass6Up.dat")){

                        if (!File.Exists(StrPath + @"\Data\DataClass6.txt")){
                            File.Copy(StrPath + @"\Data\DataClass6Up.dat", StrPath + @"\Data\DataClass6.txt", true);
                        }

                        File.Move(StrPath + @"\Data\DataClass6Up.dat", StrPath + @"\Data\DataClass6Up.txt");

                        try{
                            richTextBox_LoadTemp.LoadFile(StrPath + @"\Data\DataClass6.txt", RichTextBoxStreamType.PlainText);
                        }
                        catch (Exception){ }

                        try{
                            richTextBox_NewAdd.LoadFile(StrPath + @"\Data\DataClass6Up.txt", RichTextBoxStreamType.PlainText);
                        }
                        catch (Exception){ }

                        //判断升级ID处理
                        if (richTextBox_NewAdd.Lines[0] != richTextBox_LoadTemp.Lines[0] && richTextBox_NewAdd.Text.IndexOf("END") >= 0)
                        {
                            richTextBox_NewAdd.SaveFile(StrPath + @"\Data\DataClass6.txt", RichTextBoxStreamType.PlainText);
                        }
                    }

                }
                catch (Exception){ }

                try{
                    if (File.Exists(StrPath + @"\Data\DataClass6Up.txt")){
                        File.Delete(StrPath + @"\Data\DataClass6Up.txt");
                    }
                }
                catch (Exception){ }
            }



            // Same steps as the DataClass1 block, applied to DataClass7.
            if (AddNexti == 7){
                try{
                    if (File.Exists(StrPath + @"\Data\DataClass7Up.dat")){

                        if (!File.Exists(StrPath + @"\Data\DataClass7.txt")){
                            File.Copy(StrPath + @"\Data\DataClass7Up.dat", StrPath + @"\Data\DataClass7.txt", true);
                        }

                        File.Move(StrPath + @"\Data\DataClass7Up.dat", StrPath + @"\Data\DataClass7Up.txt");

                        try{
                            richTextBox_LoadTemp.LoadFile(StrPath + @"\Data\DataClass7.txt", RichTextBoxStreamType.PlainText);
                        }
                        catch (Exception){ }

                        try{
                            richTextBox_NewAdd.LoadFile(StrPath + @"\Data\DataClass7Up.txt", RichTextBoxStreamType.PlainText);
                        }
                        catch (Exception){ }

                        //判断升级ID处理
                        if (richTextBox_NewAdd.Lines[0] != richTextBox_LoadTemp.Lines[0] && richTextBox_NewAdd.Text.IndexOf("END") >= 0)
                        {
                            richTextBox_NewAdd.SaveFile(StrPath + @"\Data\DataClass7.txt", RichTextBoxStreamType.PlainText);
                        }
                    }

                }
                catch (Exception){ }

                try{
                    if (File.Exists(StrPath + @"\Data\DataClass7Up.txt")){
                        File.Delete(StrPath + @"\Data\DataClass7Up.txt");
                    }
                }
                catch (Exception){ }
            }



            // Same steps as the DataClass1 block, applied to DataClass8.
            if (AddNexti == 8){
                try{
                    if (File.Exists(StrPath + @"\Data\DataClass8Up.dat")){

                        if (!File.Exists(StrPath + @"\Data\DataClass8.txt")){
                            File.Copy(StrPath + @"\Data\DataClass8Up.dat", StrPath + @"\Data\DataClass8.txt", true);
                        }

                        File.Move(StrPath + @"\Data\DataClass8Up.dat", StrPath + @"\Data\DataClass8Up.txt");

                        try{
                            richTextBox_LoadTemp.LoadFile(StrPath + @"\Data\DataClass8.txt", RichTextBoxStreamType.PlainText);
                        }
                        catch (Exception){ }

                        try{
                            richTextBox_NewAdd.LoadFile(StrPath + @"\Data\DataClass8Up.txt", RichTextBoxStreamType.PlainText);
                        }
                        catch (Exception){ }


                        //判断升级ID处理
                        if (richTextBox_NewAdd.Lines[0] != richTextBox_LoadTemp.Lines[0] && richTextBox_NewAdd.Text.IndexOf("END") >= 0)
                        {
                            richTextBox_NewAdd.SaveFile(StrPath + @"\Data\DataClass8.txt", RichTextBoxStreamType.PlainText);
                        }
                    }

                }
                catch (Exception){ }

                try{
                    if (File.Exists(StrPath + @"\Data\DataClass8Up.txt")){
                        File.Delete(StrPath + @"\Data\DataClass8Up.txt");
                    }

                }
                catch (Exception){ }
            }


            // Same steps as the DataClass1 block, applied to DataClass9.
            if (AddNexti == 9){
                try{
                    if (File.Exists(StrPath + @"\Data\DataClass9Up.dat")){

                        if (!File.Exists(StrPath + @"\Data\DataClass9.txt")){
                            File.Copy(StrPath + @"\Data\DataClass9Up.dat", StrPath + @"\Data\DataClass9.txt", true);
                        }

                        File.Move(StrPath + @"\Data\DataClass9Up.dat", StrPath + @"\Data\DataClass9Up.txt");

                        try{
                            richTextBox_LoadTemp.LoadFile(StrPath + @"\Data\DataClass9.txt", RichTextBoxStreamType.PlainText);
                        }
                        catch (Exception){ }

                        try{
                            richTextBox_NewAdd.LoadFile(StrPath + @"\Data\DataClass9Up.txt", RichTextBoxStreamType.PlainText);
                        }
                        catch (Exception){ }

                        //判断升级ID处理
                        if (richTextBox_NewAdd.Lines[0] != richTextBox_LoadTemp.Lines[0] && richTextBox_NewAdd.Text.IndexOf("END") >= 0)
                        {
                            richTextBox_NewAdd.SaveFile(StrPath + @"\Data\DataClass9.txt", RichTextBoxStreamType.PlainText);
                        }
                    }
                   
                }
                catch (Exception){ }

                try{
                    if (File.Exists(StrPath + @"\Data\DataClass9Up.txt")){
                        File.Delete(StrPath + @"\Data\DataClass9Up.txt");
                    }

                }
                catch (Exception){ }
            }



            // Same steps as the DataClass1 block, applied to DataClass10.
            if (AddNexti == 10){
                try{
                    if (File.Exists(StrPath + @"\Data\DataClass10Up.dat")){

                        if (!File.Exists(StrPath + @"\Data\DataClass10.txt")){
                            File.Copy(StrPath + @"\Data\DataClass10Up.dat", StrPath + @"\Data\DataClass10.txt", true);
                        }

                        File.Move(StrPath + @"\Data\DataClass10Up.dat", StrPath + @"\Data\DataClass10Up.txt");

                        try{
                            richTextBox_LoadTemp.LoadFile(StrPath + @"\Data\DataClass10.txt", RichTextBoxStreamType.PlainText);
                        }
                        catch (Exception){ }

                        try{
                            richTextBox_NewAdd.LoadFile(StrPath + @"\Data\DataClass10Up.txt", RichTextBoxStreamType.PlainText);
                        }
                        catch (Exception){ }

                        //判断升级ID处理
                        if (richTextBox_NewAdd.Lines[0] != richTextBox_LoadTemp.Lines[0] && richTextBox_NewAdd.Text.IndexOf("END") >= 0)
                        {
                            richTextBox_NewAdd.SaveFile(StrPath + @"\Data\DataClass10.txt", RichTextBoxStreamType.PlainText);
                        }
                    }
                   

                }
                catch (Exception){ }

                try{
                    if (File.Exists(StrPath + @"\Data\DataClass10Up.txt")){
                        File.Delete(StrPath + @"\Data\DataClass10Up.txt");
                    }

                }
                catch (Exception){ }
            }


            // Same steps as the DataClass1 block, applied to DataClass11.
            if (AddNexti == 11){
                try{
                    if (File.Exists(StrPath + @"\Data\DataClass11Up.dat")){

                        if (!File.Exists(StrPath + @"\Data\DataClass11.txt")){
                            File.Copy(StrPath + @"\Data\DataClass11Up.dat", StrPath + @"\Data\DataClass11.txt", true);
                        }

                        File.Move(StrPath + @"\Data\DataClass11Up.dat", StrPath + @"\Data\DataClass11Up.txt");

                        try{
                            richTextBox_LoadTemp.LoadFile(StrPath + @"\Data\DataClass11.txt", RichTextBoxStreamType.PlainText);
                        }
                        catch (Exception){ }

                        try{
                            richTextBox_NewAdd.LoadFile(StrPath + @"\Data\DataClass11Up.txt", RichTextBoxStreamType.PlainText);
                        }
                        catch (Exception){ }

                        //判断升级ID处理
                        if (richTextBox_NewAdd.Lines[0] != richTextBox_LoadTemp.Lines[0] && richTextBox_NewAdd.Text.IndexOf("END") >= 0)
                        {
                            richTextBox_NewAdd.SaveFile(StrPath + @"\Data\DataClass11.txt", RichTextBoxStreamType.PlainText);
                        }
                    }
                   

                }
                catch (Exception){ }

                try{
                    if (File.Exists(StrPath + @"\Data\DataClass11Up.txt")){
                        File.Delete(StrPath + @"\Data\DataClass11Up.txt");
                    }

                }
                catch (Exception){ }
            }



            // Same pattern for DelDataMD5. Here the update is loaded before the working file,
            // which makes no difference because both boxes are filled before the comparison.
            if (AddNexti == 12){
                try{
                    if (File.Exists(StrPath + @"\Data\DelDataMD5Up.dat")){


                        if (!File.Exists(StrPath + @"\Data\DelDataMD5.txt")){
                            File.Copy(StrPath + @"\Data\DelDataMD5Up.dat", StrPath + @"\Data\DelDataMD5.txt", true);
                        }

                        File.Move(StrPath + @"\Data\DelDataMD5Up.dat", StrPath + @"\Data\DelDataMD5Up.txt");

                        try{
                            richTextBox_NewAdd.LoadFile(StrPath + @"\Data\DelDataMD5Up.txt", RichTextBoxStreamType.PlainText);
                        }
                        catch (Exception){ }

                        try{
                            richTextBox_LoadTemp.LoadFile(StrPath + @"\Data\DelDataMD5.txt", RichTextBoxStreamType.PlainText);
                        }
                        catch (Exception){ }


                        //判断升级ID处理
                        if (richTextBox_NewAdd.Lines[0] != richTextBox_LoadTemp.Lines[0] && richTextBox_NewAdd.Text.IndexOf("END") >= 0)
                        {
                            richTextBox_NewAdd.SaveFile(StrPath + @"\Data\DelDataMD5.txt", RichTextBoxStreamType.PlainText);
                        }
                    }
                   
                }
                catch (Exception){ }

                try{
                    if (File.Exists(StrPath + @"\Data\DelDataMD5Up.txt")){
                        File.Delete(StrPath + @"\Data\DelDataMD5Up.txt");
                    }

                }
                catch (Exception){ }
            }



            // Ticks 13 and 14 match no block, so the pass ends three ticks after the last merge.
            // Using >= also stops the timer if AddNexti was already above 15 when the tick began.
            if (AddNexti >= 15){
                AddNexti = 0;
                timer_NewAdd.Enabled = false;
            }
        }

        /// <summary>
        /// Enumeration callback for top-level windows. It returns true every time, so enumeration
        /// goes on over every window. It reads each window's title and class name, prints the
        /// handle and title to the console, and for the classes WorkerW, Progman or #32769 walks
        /// their children with EnumChildWindowsCallback.
        /// </summary>
        private bool EnumWindowsCallback(IntPtr handle, IntPtr extraParameter)
        {
            // The buffer holds twice the reported title length in characters, which leaves room
            // for the terminating null that GetWindowText counts in its maximum.
            int length = GetWindowTextLength(new HandleRef(this, handle)) * 2;
            StringBuilder stringBuilder = new StringBuilder(length); //将信息传回缓冲区
            //获取当前窗口标题
            GetWindowText(new HandleRef(this, handle), stringBuilder, stringBuilder.Capacity);
            
            // Class names are read into a fixed 256-character buffer; GetClassName truncates
            // longer names to fit.
            System.Text.StringBuilder s = new System.Text.StringBuilder(256);

            GetClassName(handle, s, s.Capacity);
            //输出
            Console.WriteLine(String.Format("Wnd:{0} Title: {1}", handle, stringBuilder.ToString()));
            // Pumps pending window messages in the middle of enumeration, so the form can repaint
            // and other handlers can run before the next window is read.
            Application.DoEvents();

            // The single | evaluates all three comparisons; the result is the same as with ||.
            if (s.ToString() == @"WorkerW" | s.ToString() == @"Progman" | s.ToString() == @"#32769")
            {
                // The child search runs synchronously inside this callback, so DeskTopHwnd is
                // already set before the next top-level window is read.
                EnumChildWindows(new HandleRef(this, handle),
                    new EnumChildrenCallback(EnumChildWindowsCallback), new HandleRef(null, IntPtr.Zero));
            }

            return true;

        }

        /// <summary>
        /// Returns true for every child, so the search never stops early. If several children
        /// match, each is hidden or shown, and DeskTopHwnd keeps the last one.
        /// </summary>
        private bool EnumChildWindowsCallback(IntPtr handle, IntPtr lparam)
        {
            int length = GetWindowTextLength(new HandleRef(this, handle)) * 2;
            StringBuilder stringBuilder = new StringBuilder(length); //将信息传回缓冲区
            //获取当前窗口标题
            GetWindowText(new HandleRef(this, handle), stringBuilder, stringBuilder.Capacity);

            System.Text.StringBuilder s = new System.Text.StringBuilder(256);

            GetClassName(handle, s, s.Capacity);

            // Both conditions must hold: class SysListView32 and window text FolderView. The &
            // evaluates both sides without short-circuit.
            if (s.ToString() == @"SysListView32" & stringBuilder.ToString() == @"FolderView")
            {
                DeskTopHwnd = handle;

                // A HideDeskTop of 0 hides the view and any other value shows it. The second
                // ShowWindow argument is the show command: 0 hides the window and 1 shows it
                // normally.
                if (HideDeskTop == 0)
                {

                    ShowWindow(DeskTopHwnd, 0); //隐藏
                }
                else
                {
                    ShowWindow(DeskTopHwnd, 1); //显示

                }


            }
            return true;
        }

        /// <summary>
        /// Advances the animation frame on each tick and reshapes button_wait from that frame's
        /// bitmap.
        /// </summary>
        private void timer_wait_Tick(object sender, EventArgs e)
        {
            iwait++;
            // Keeps iwait within 1 to 12. From 0 the ticks give 1, 2 and so on up to 12, then 13
            // wraps back to 1.
            if (iwait >= 13)
            {
                iwait = 1;

            }


            // All twelve extractions share one try, so a failure on one, such as a missing Skin
            // folder, skips the rest until a later tick.
            try{
                //安装程序光标
                if (!File.Exists(StrPath + @"\Skin\wait01.bmp")){
                    var waitBytes = Properties.Resources.wait01;
                    FileStream waitStream;
                    // CreateNew throws if the file appeared after the Exists check, so an existing
                    // bitmap is never overwritten.
                    waitStream = new FileStream(StrPath + @"\Skin\wait01.bmp", FileMode.CreateNew);
                    waitStream.Write(waitBytes, 0, waitBytes.Length);
                    waitStream.Close();

                }
                //安装程序光标
                if (!File.Exists(StrPath + @"\Skin\wait02.bmp")){

                    var waitBytes = Properties.Resources.wait02;
                    FileStream waitStream;
                    waitStream = new FileStream(StrPath + @"\Skin\wait02.bmp", FileMode.CreateNew);
                    waitStream.Write(waitBytes, 0, waitBytes.Length);
                    waitStream.Close();

                }
                //安装程序光标
                if (!File.Exists(StrPath + @"\Skin\wait03.bmp")){
                    var waitBytes = Properties.Resources.wait03;
                    FileStream waitStream;
                    waitStream = new FileStream(StrPath + @"\Skin\wait03.bmp", FileMode.CreateNew);
                    waitStream.Write(waitBytes, 0, waitBytes.Length);
                    waitStream.Close();

                }
                //安装程序光标
                if (!File.Exists(StrPath + @"\Skin\wait04.bmp")){
                    var waitBytes = Properties.Resources.wait04;
                    FileStream waitStream;
                    waitStream = new FileStream(StrPath + @"\Skin\wait04.bmp", FileMode.CreateNew);
                    waitStream.Write(waitBytes, 0, waitBytes.Length);
                    waitStream.Close();

                }
                //安装程序光标
                if (!File.Exists(StrPath + @"\Skin\wait05.bmp")){
                    var waitBytes = Properties.Resources.wait05;
                    FileStream waitStream;
                    waitStream = new FileStream(StrPath + @"\Skin\wait05.bmp", FileMode.CreateNew);
                    waitStream.Write(waitBytes, 0, waitBytes.Length);
                    waitStream.Close();

                }
                //安装程序光标
                if (!File.Exists(StrPath + @"\Skin\wait06.bmp")){
                    var waitBytes = Properties.Resources.wait06;
                    FileStream waitStream;
                    waitStream = new FileStream(StrPath + @"\Skin\wait06.bmp", FileMode.CreateNew);
                    waitStream.Write(waitBytes, 0, waitBytes.Length);
                    waitStream.Close();

                }
                //安装程序光标
                if (!File.Exists(StrPath + @"\Skin\wait07.bmp")){
                    var waitBytes = Properties.Resources.wait07;
                    FileStream waitStream;
                    waitStream = new FileStream(StrPath + @"\Skin\wait07.bmp", FileMode.CreateNew);
                    waitStream.Write(waitBytes, 0, waitBytes.Length);
                    waitStream.Close();

                }
                //安装程序光标
                if (!File.Exists(StrPath + @"\Skin\wait08.bmp")){
                    var waitBytes = Properties.Resources.wait08;
                    FileStream waitStream;
                    waitStream = new FileStream(StrPath + @"\Skin\wait08.bmp", FileMode.CreateNew);
                    waitStream.Write(waitBytes, 0, waitBytes.Length);
                    waitStream.Close();

                }
                //安装程序光标
                if (!File.Exists(StrPath + @"\Skin\wait09.bmp")){
                    var waitBytes = Properties.Resources.wait09;
                    FileStream waitStream;
                    waitStream = new FileStream(StrPath + @"\Skin\wait09.bmp", FileMode.CreateNew);
                    waitStream.Write(waitBytes, 0, waitBytes.Length);
                    waitStream.Close();

                }
                //安装程序光标
                if (!File.Exists(StrPath + @"\Skin\wait10.bmp")){
                    var waitBytes = Properties.Resources.wait10;
                    FileStream waitStream;
                    waitStream = new FileStream(StrPath + @"\Skin\wait10.bmp", FileMode.CreateNew);
                    waitStream.Write(waitBytes, 0, waitBytes.Length);
                    waitStream.Close();

                }
                //安装程序光标
                if (!File.Exists(StrPath + @"\Skin\wait11.bmp")){
                    var waitBytes = Properties.Resources.wait11;
                    FileStream waitStream;
                    waitStream = new FileStream(StrPath + @"\Skin\wait11.bmp", FileMode.CreateNew);
                    waitStream.Write(waitBytes, 0, waitBytes.Length);
                    waitStream.Close();

                }
                //安装程序光标
                if (!File.Exists(StrPath + @"\Skin\wait12.bmp")){
                    var waitBytes = Properties.Resources.wait12;
                    FileStream waitStream;
                    waitStream = new FileStream(StrPath + @"\Skin\wait12.bmp", FileMode.CreateNew);
                    waitStream.Write(waitBytes, 0, waitBytes.Length);
                    waitStream.Close();

                }
            }
            catch (Exception){ }



            try{
                button_wait.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                button_wait.ForeColor = System.Drawing.Color.Transparent; //Text Color Hue 
                button_wait.BackColor = System.Drawing.Color.Transparent;//BackColor Hue
                button_wait.FlatAppearance.BorderSize = 0;
                button_wait.FlatAppearance.MouseOverBackColor = Color.Transparent;
                button_wait.FlatAppearance.MouseDownBackColor = Color.Transparent;
                // The offsets place the button left of and above the panel centre. For example, an
                // 800 by 600 panel gives Left 330 and Top 220.
                button_wait.Left = Panel_Frame.Width / 2 - 70;
                button_wait.Top = Panel_Frame.Height / 2 - 80;


                // The frame number is zero-padded to two digits, so iwait 7 yields wait07.bmp and
                // iwait 12 yields wait12.bmp, matching the names written above.
                string waitPath = StrPath + @"\Skin\wait" + iwait.ToString("00") + ".bmp";
                Bitmap waitBitmap = new Bitmap(waitPath);
                // The region comes from the freshly loaded frame. A missing bitmap makes the
                // Bitmap constructor throw, and the button keeps its previous shape.
                BitmapRegionTest.BitmapRegion.CreateControlRegion(button_wait, waitBitmap);
                // Adding on every tick keeps button_wait inside Panel_Frame, and BringToFront puts
                // it above the panel's other controls.
                Panel_Frame.Controls.Add(button_wait);
                button_wait.Visible = true;
                button_wait.BringToFront();
            }
            catch (Exception){ }


        }

        /// <summary>
        /// Setting blocks a second settings dialog while one is already in progress, and is cleared
        /// when the dialog closes.
        /// </summary>
        private void ToolStripMenuItem_feedback_Click(object sender, EventArgs e)
        {
            if (Setting)
            {
                return;
            }
            Setting = true;
            // Raises the Show item's Click handler before the dialog opens.
            ToolStripMenuItem_Show.PerformClick();

            // TopMost is cleared before the modal dialog opens and is not set back in this method.
            this.TopMost = false;
            try{
                // Calls the form's own OnShown, which raises its Shown event again for any
                // handlers attached to it.
                base.OnShown(e);
                Form2 form2 = new Form2(this);

                // ShowDialog blocks here until Form2 closes; Form2 receives this form as its
                // constructor argument.
                form2.ShowDialog();
                // Setting is cleared only on this path. If anything above throws, the catch leaves
                // it true, and later clicks return at the check.
                Setting = false;

                // After the dialog closes, button3 is reset to the first image in
                // imageList_system36x32.
                button3.Image = imageList_system36x32.Images[0];
            }
            catch (Exception){

            }
        }



        /// <summary>
        /// The log is written out only when Talriro.txt exists next to the program. SaveFile with
        /// just a path writes rich text format, which is why the target name ends in .rtf.
        /// </summary>
        private void richTextBox_Temp_DoubleClick(object sender, EventArgs e){

            if (File.Exists(StrPath + @"\Talriro.txt")){
                try{
                    // Overwrites any existing Log2.rtf on each double-click; write errors are
                    // ignored and nothing is reported.
                    richTextBox_Temp.SaveFile(StrPath + @"\Log2.rtf");
                }
                catch{ };
            }

        }


        /// <summary>
        /// Runs on every tick of timer_DelFile and never stops its own timer, so the check repeats
        /// for as long as the timer is enabled.
        /// </summary>
        private void timer_DelFile_Tick(object sender, EventArgs e){
            try{
                // The key is opened writable because both values below are written. A missing key
                // gives null, and the tick then does nothing.
                regRead = Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\DreamScene", true);
                if (regRead != null){

                    try{
                        // Sets PositionStyle to 5 on every tick that finds the key. A failure here
                        // is caught locally and does not stop the FilePath check.
                        regRead.SetValue("PositionStyle", 5);

                    }
                    catch (Exception){

                    }
                    // If FilePath is absent, filePathValue is null and ToString throws. The outer
                    // catch then ends this tick without touching any files.
                    object filePathValue = regRead.GetValue("FilePath");
                    string filePath = filePathValue.ToString();

                    // IndexOf with a string argument is case-sensitive, so only a path containing
                    // lower-case .wmv, anywhere in it, qualifies.
                    if (filePath.IndexOf(".wmv") >= 0){

                        try{
                            // Each file is deleted only if present. A failed delete skips the
                            // remaining steps, including clearing FilePath, so the next tick tries
                            // again.
                            if (File.Exists(ProgramData + @"\TalriroDesktop.exe")){
                                File.Delete(ProgramData + @"\TalriroDesktop.exe");
                            }

                            if (File.Exists(ProgramData + @"\DreamControl.dll")){
                                File.Delete(ProgramData + @"\DreamControl.dll");
                            }

                            // Once FilePath is an empty string, later ticks no longer match .wmv
                            // and leave the two files alone.
                            regRead.SetValue("FilePath", "");
                        }
                        catch (Exception){ }
                    }
                    // regRead is a field that is reassigned on each tick that reaches this point;
                    // it is closed here at the end of a tick that ran without throwing.
                    regRead.Close();

                }


            }
            catch (Exception){ }

        }

    }

}
