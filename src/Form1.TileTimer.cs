/*
 * Drives one tile panel per timer through three phases recorded in the timer's Tag. Phase 1 adds a
 * hidden, empty panel sized for a layout style. Phase 2 fills that panel with the style's picture
 * tiles and shows it. Phase 3 then runs on each tick: it hands each tile a data line, loads or
 * downloads its GIF and builds its overlay buttons. Each tick parses the tag, runs only the phase
 * it names and rewrites the tag to advance. Panels, tiles and per-tile arrays are form fields
 * shared with other handlers, and form text boxes serve as queues and key lists.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using System.Threading;
using Talriro.Properties;
using System.Security.Cryptography;
using System.Management;
using System.Text.RegularExpressions;
using System.ComponentModel;
using NewPanel;
using System.IO.Compression;

namespace Talriro
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Many timers share this handler, so everything that identifies a panel comes from the
        /// sender's Tag rather than from fields. The tag holds the class id in (...), the panel id
        /// between @ and #, the layout style between $ and %, the run phase between ^ and &amp;,
        /// and for class 12 a count between A and B. The handler sets the Interval per phase: 1000
        /// ms while building, 500 ms while the panel is in view, 100 ms when it is out of view or
        /// stopped, 3000 ms right after a style 9 panel is built, and 1000 ms while a tile waits to
        /// start its full download.
        /// </summary>
        private void GifTimer_new_Tick(object sender, EventArgs e)
        {
            // Receives the panel tag in phase 3; only its HideGif marker is tested.
            string TagNow;
            // entryKey keeps the key of the last tile handled in this tick. The love-button check
            // below searches for it, so it stays "0" until a data line is parsed.
            string entryKey = "0";

            // One try covers the whole tick. If a marker pair is missing from a tag, Regex.Match
            // gives an empty Value and Substring(1, -2) throws. The catch at the end then logs one
            // line, so no exception escapes the timer.
            try
            {
                // The sender is expected to be a WinForms timer. Any other sender makes get_timer
                // null, and reading its Tag on the next line throws into the outer catch.
                System.Windows.Forms.Timer get_timer = sender as System.Windows.Forms.Timer;
              
                // TagNew is a snapshot of the timer tag taken at the start of the tick. Every
                // later change is written to get_timer.Tag and never back into TagNew, so all
                // phase checks in this tick see the tag as it was on entry.
                string TagNew = Convert.ToString(get_timer.Tag);

                // The pattern is greedy and excludes only '}', so it spans from the first '(' in
                // the tag to the last ')'. Substring then drops the two brackets. For a tag
                // holding (3), Group is "(3)" and Substring(1, 1) gives "3". The tag must hold
                // exactly one such pair, or the parse fails.
                string Group = Regex.Match(TagNew, @"\(([^}]*)\)").Value;
                int _ClassId = int.Parse(Group.Substring(1, Group.Length - 2));

                // Same bracket stripping for the panel id between '@' and '#'. _Id indexes
                // PanelNew and becomes the panel's Name. In phase 3 it is also the first index of
                // ButtonLove_Array and LabelLove_Array.
                Group = Regex.Match(TagNew, @"\@([^}]*)\#").Value;
                int _Id = int.Parse(Group.Substring(1, Group.Length - 2));

                // The layout style chooses the panel height in phase 1 and the tile layout in
                // phase 2. Only 1 to 9 have branches. With any other value phase 1 builds nothing
                // and never advances the tag, so the timer repeats phase 1 each second.
                Group = Regex.Match(TagNew, @"\$([^}]*)\%").Value;
                int _Style = int.Parse(Group.Substring(1, Group.Length - 2));//GIF框类型

                // Stays 0 for every class except 12. It is only ever written into the tag of a
                // style 9 tile, between < and >.
                int _DynamicMoveCount_All = 0;
                if (_ClassId == 12)
                {
                    // Takes the text after the first capital 'A' anywhere in the tag and parses it
                    // up to the next 'B'. For a tag ending in A7B the count is 7. A tag of class
                    // 12 with no A...B pair makes this parse throw, and the tick ends in the outer
                    // catch.
                    string strMoveCountTail = TagNew.Substring(TagNew.IndexOf('A') + 1);
                    _DynamicMoveCount_All = int.Parse(strMoveCountTail.Substring(0, strMoveCountTail.IndexOf('B')));
                }

                // Run phase: 1 builds the panel, 2 adds the tiles, 3 runs the tile logic. Only one
                // phase runs per tick, because _Run is read here once and the later branches
                // compare this local value, not the tag they rewrite.
                Group = Regex.Match(TagNew, @"\^([^}]*)\&").Value;
                int _Run = int.Parse(Group.Substring(1, Group.Length - 2));//建GIF框的时钟结束或开始标识

                // Phase 1 only acts while the timer tag still holds NO. The nine style branches
                // below differ only in the panel's height, plus the width of style 9.
                if (_Run == 1)
                {
                    // Phase 1 and phase 2 tick once a second; phase 3 later sets its own interval
                    // on its first in-view or out-of-view check.
                    get_timer.Interval = 1000;
                    // LastIndexOf is a plain substring test, so NO anywhere in the timer tag
                    // counts.
                    if (TagNew.LastIndexOf("NO") >= 0)
                    {
                        // Style 1 gets a 400-high panel. Its phase 2 tiles run from top 0 down to
                        // 256 + 145.
                        if (_Style == 1)
                        {
                            // An exception in this block is swallowed before the tag is rewritten.
                            // The tag then stays at phase 1, and the next tick builds the panel
                            // again from scratch.
                            try
                            {
                                // The new panel overwrites the array slot. Any panel that was in
                                // PanelNew[_Id] before stays in whatever container it was added
                                // to.
                                PanelNew[_Id] = new MyPanel();
                                // The panel stays hidden until phase 2 has added its tiles; it is
                                // shown at the end of phase 2.
                                PanelNew[_Id].Visible = false;
                                PanelNew[_Id].BackColor = Color.White;
                                // Styles 1 to 8 use 895. Their tile columns start at 12, 233, 454
                                // and 675, each 215 wide with a 6-pixel gap, so the last column
                                // ends at 890.
                                PanelNew[_Id].Width = 895;
                                PanelNew[_Id].Height = 400;
                                // Name holds the panel id as text, the same number as the PanelNew
                                // index.
                                PanelNew[_Id].Name = (_Id).ToString();

                                // The panel tag starts with NO, which tells phase 2 that tiles are
                                // still to be made. It also holds HideGif, which phase 3 requires.
                                // At 25 characters it passes phase 2's minimum length of 10.
                                PanelNew[_Id].Tag = "PicStyle@1#NO-HideGif-End";
                                // This handler serves the panel surface itself; each tile gets its
                                // own mouse handlers in phase 2.
                                PanelNew[_Id].MouseEnter += PublicUse_MouseEnter;
                                // Top docking makes the panel as wide as its container, so the
                                // Width set above only holds until layout runs. Phase 3 reads the
                                // panel's Top, in the container's coordinates, to tell whether it
                                // is in view.
                                PanelNew[_Id].Dock = DockStyle.Top;

                                // PanelClass is indexed by the class id from the tag, so that
                                // container must exist before the timer starts. If it does not,
                                // the add throws, the empty catch swallows the exception and the
                                // tag stays at phase 1.
                                PanelClass[_ClassId].Controls.Add(PanelNew[_Id]);
                                // Both replacements start from TagNew, so the second assignment is
                                // the one that remains. The timer tag moves from Run^1& to Run^2&
                                // and keeps its NO. Phase 2 does not read the timer's NO; it
                                // checks the panel's own tag instead.
                                string New = TagNew.Replace("NO", "YES"); get_timer.Tag = New;
                                New = TagNew.Replace("Run^1&", "Run^2&"); get_timer.Tag = New;
                            }
                            catch { }
                        }
                        else if (_Style == 2)
                        {
                            try
                            {
                                PanelNew[_Id] = new MyPanel();
                                PanelNew[_Id].Visible = false;
                                PanelNew[_Id].BackColor = Color.White;
                                PanelNew[_Id].Width = 895;
                                // Style 2 is 296 high. Its large tile is 296 high, and two rows of
                                // 145 with a 6-pixel gap also add up to 296.
                                PanelNew[_Id].Height = 296;
                                PanelNew[_Id].Name = (_Id).ToString();

                                PanelNew[_Id].Tag = "PicStyle@1#NO-HideGif-End";
                                PanelNew[_Id].MouseEnter += PublicUse_MouseEnter;
                                PanelNew[_Id].Dock = DockStyle.Top;

                                PanelClass[_ClassId].Controls.Add(PanelNew[_Id]);
                                // Same hand-off as style 1: the kept tag is TagNew with Run^1&
                                // changed to Run^2&.
                                string New = TagNew.Replace("NO", "YES"); get_timer.Tag = New;
                                New = TagNew.Replace("Run^1&", "Run^2&"); get_timer.Tag = New;
                            }
                            catch { }
                        }
                        else if (_Style == 3)
                        {
                            try
                            {
                                PanelNew[_Id] = new MyPanel();
                                PanelNew[_Id].Visible = false;
                                PanelNew[_Id].BackColor = Color.White;
                                PanelNew[_Id].Width = 895;
                                // Style 3 is also 296 high: one 436 x 296 tile sits between two
                                // columns of two stacked 145-high tiles.
                                PanelNew[_Id].Height = 296;
                                PanelNew[_Id].Name = (_Id).ToString();

                                PanelNew[_Id].Tag = "PicStyle@1#NO-HideGif-End";
                                PanelNew[_Id].MouseEnter += PublicUse_MouseEnter;
                                PanelNew[_Id].Dock = DockStyle.Top;

                                PanelClass[_ClassId].Controls.Add(PanelNew[_Id]);
                                string New = TagNew.Replace("NO", "YES"); get_timer.Tag = New;
                                New = TagNew.Replace("Run^1&", "Run^2&"); get_timer.Tag = New;
                            }
                            catch { }
                        }
                        else if (_Style == 4)
                        {
                            try
                            {
                                PanelNew[_Id] = new MyPanel();
                                PanelNew[_Id].Visible = false;
                                PanelNew[_Id].BackColor = Color.White;
                                PanelNew[_Id].Width = 895;
                                // Style 4 is 400 high. Each half stacks a 145-high row and a
                                // 250-high tile with a 6-pixel gap (145 + 6 + 250 = 401).
                                PanelNew[_Id].Height = 400;
                                PanelNew[_Id].Name = (_Id).ToString();

                                PanelNew[_Id].Tag = "PicStyle@1#NO-HideGif-End";
                                PanelNew[_Id].MouseEnter += PublicUse_MouseEnter;
                                PanelNew[_Id].Dock = DockStyle.Top;

                                PanelClass[_ClassId].Controls.Add(PanelNew[_Id]);
                                string New = TagNew.Replace("NO", "YES"); get_timer.Tag = New;
                                New = TagNew.Replace("Run^1&", "Run^2&"); get_timer.Tag = New;
                            }
                            catch { }
                        }
                        else if (_Style == 5)
                        {
                            try
                            {
                                PanelNew[_Id] = new MyPanel();
                                PanelNew[_Id].Visible = false;
                                PanelNew[_Id].BackColor = Color.White;
                                PanelNew[_Id].Width = 895;
                                // Style 5 is 296 high, like style 2, with the large tile on the
                                // right.
                                PanelNew[_Id].Height = 296;
                                PanelNew[_Id].Name = (_Id).ToString();

                                PanelNew[_Id].Tag = "PicStyle@1#NO-HideGif-End";
                                PanelNew[_Id].MouseEnter += PublicUse_MouseEnter;
                                PanelNew[_Id].Dock = DockStyle.Top;

                                PanelClass[_ClassId].Controls.Add(PanelNew[_Id]);
                                string New = TagNew.Replace("NO", "YES"); get_timer.Tag = New;
                                New = TagNew.Replace("Run^1&", "Run^2&"); get_timer.Tag = New;
                            }
                            catch { }
                        }
                        else if (_Style == 6)
                        {
                            try
                            {
                                PanelNew[_Id] = new MyPanel();
                                PanelNew[_Id].Visible = false;
                                PanelNew[_Id].BackColor = Color.White;
                                PanelNew[_Id].Width = 895;
                                // Style 6 is a single row of four 145-high tiles, so the panel is
                                // 145 high.
                                PanelNew[_Id].Height = 145;
                                PanelNew[_Id].Name = (_Id).ToString();

                                PanelNew[_Id].Tag = "PicStyle@1#NO-HideGif-End";
                                PanelNew[_Id].MouseEnter += PublicUse_MouseEnter;
                                PanelNew[_Id].Dock = DockStyle.Top;

                                PanelClass[_ClassId].Controls.Add(PanelNew[_Id]);
                                string New = TagNew.Replace("NO", "YES"); get_timer.Tag = New;
                                New = TagNew.Replace("Run^1&", "Run^2&"); get_timer.Tag = New;
                            }
                            catch { }
                        }
                        else if (_Style == 7)
                        {
                            try
                            {
                                PanelNew[_Id] = new MyPanel();
                                PanelNew[_Id].Visible = false;
                                PanelNew[_Id].BackColor = Color.White;
                                PanelNew[_Id].Width = 895;
                                // Style 7 is 400 high, the height of its one 657 x 400 tile.
                                PanelNew[_Id].Height = 400;
                                PanelNew[_Id].Name = (_Id).ToString();

                                PanelNew[_Id].Tag = "PicStyle@1#NO-HideGif-End";
                                PanelNew[_Id].MouseEnter += PublicUse_MouseEnter;
                                PanelNew[_Id].Dock = DockStyle.Top;

                                PanelClass[_ClassId].Controls.Add(PanelNew[_Id]);
                                string New = TagNew.Replace("NO", "YES"); get_timer.Tag = New;
                                New = TagNew.Replace("Run^1&", "Run^2&"); get_timer.Tag = New;
                            }
                            catch { }
                        }
                        else if (_Style == 8)
                        {
                            try
                            {
                                PanelNew[_Id] = new MyPanel();
                                PanelNew[_Id].Visible = false;
                                PanelNew[_Id].BackColor = Color.White;
                                PanelNew[_Id].Width = 895;
                                // Style 8 is 400 high, matching style 7, with its large tile on
                                // the right instead.
                                PanelNew[_Id].Height = 400;
                                PanelNew[_Id].Name = (_Id).ToString();

                                PanelNew[_Id].Tag = "PicStyle@1#NO-HideGif-End";
                                PanelNew[_Id].MouseEnter += PublicUse_MouseEnter;
                                PanelNew[_Id].Dock = DockStyle.Top;

                                PanelClass[_ClassId].Controls.Add(PanelNew[_Id]);
                                string New = TagNew.Replace("NO", "YES"); get_timer.Tag = New;
                                New = TagNew.Replace("Run^1&", "Run^2&"); get_timer.Tag = New;
                            }
                            catch { }
                        }
                        else if (_Style == 9)
                        {
                            try
                            {
                                PanelNew[_Id] = new MyPanel();
                                PanelNew[_Id].Visible = false;
                                PanelNew[_Id].BackColor = Color.White;
                                // Style 9 is the only panel sized to one tile, 215 x 145. Top
                                // docking still widens the panel to its container, so only the 145
                                // height holds.
                                PanelNew[_Id].Width = 215;
                                PanelNew[_Id].Height = 145;
                                PanelNew[_Id].Name = (_Id).ToString();

                                PanelNew[_Id].Tag = "PicStyle@1#NO-HideGif-End";
                                PanelNew[_Id].MouseEnter += PublicUse_MouseEnter;
                                PanelNew[_Id].Dock = DockStyle.Top;

                                PanelClass[_ClassId].Controls.Add(PanelNew[_Id]);
                                string New = TagNew.Replace("NO", "YES"); get_timer.Tag = New;
                                New = TagNew.Replace("Run^1&", "Run^2&"); get_timer.Tag = New;
                            }
                            catch { }
                        }
                    }
                }

                // Phase 2 runs once per panel. It adds the style's tiles, flips the panel tag to
                // YES, moves the timer tag to Run^3& and shows the panel.
                if (_Run == 2)
                {
                    // The timer stops if the form's current class in ClassId differs from this
                    // panel's class, if the form is hidden, or if CloseMinimize is 1. The interval
                    // drops to 100 ms before the timer is disabled, and nothing in this method
                    // enables it again. The tag keeps its phase, so a restarted timer resumes
                    // where it stopped.
                    if (ClassId!=_ClassId || !this.Visible || CloseMinimize==1)
                    {
                        get_timer.Interval = 100;
                        get_timer.Enabled = false;
                        // Disabling the panel also blocks mouse input to all its tiles and buttons
                        // while the timer is stopped.
                        PanelNew[_Id].Enabled = false;
                        richTextBox_Temp.AppendText(_Id + "---停止框架对应的时钟" + ClassId + "-" + _ClassId + "--CloseMinimize:" + CloseMinimize + "\n");
                        return;
                    }

                    // The panel's tag, not the timer's, tells whether the tiles exist. It is read
                    // once here, so the NO to YES replacement at the end of each style starts from
                    // this unchanged text.
                    string TagPanel = Convert.ToString(PanelNew[_Id].Tag);


                    int TagPanel_Len = TagPanel.Length;
                    // A tag under 10 characters is treated as broken. It is logged and the tick
                    // ends without advancing, so the same message repeats every second. The tag
                    // set in phase 1 is 25 characters long.
                    if (TagPanel_Len < 10)
                    {
                        richTextBox_Log.AppendText(_Id + "---出错Tag值:" + PanelNew[_Id].Tag + "\n");
                        return;
                    }


                    // When the panel tag holds no NO, no tiles are built and the panel is not
                    // shown in this tick, and the timer tag stays at Run^2&.
                    if (TagPanel.LastIndexOf("NO") >= 0)//测试每个框是否已经创造完毕，如果没创造完毕，则创造
                    {
                        if (_Style == 1)
                        {
                            // If a tile fails here, the hand-off line below is skipped. The panel
                            // tag keeps NO, and the next tick builds a complete new set of tiles
                            // with fresh indexes, leaving the earlier tiles in the panel.
                            try
                            {
                                // The loop with one if per index simply runs the six tile blocks
                                // in order. Each block fills the next free slot of the shared Pic
                                // array at index total and then advances total, so tile indexes
                                // are global across all panels and classes.
                                for (int i = 1; i <= 6; i++)
                                {
                                    if (i == 1)
                                    {
                                        // Every tile starts gray, stretched, disabled and with the
                                        // default cursor. Phase 3 enables it and gives it a hand
                                        // cursor once its image is in place.
                                        Pic[total] = new PictureBox();
                                        Pic[total].SizeMode = PictureBoxSizeMode.StretchImage;
                                        Pic[total].BackgroundImageLayout = ImageLayout.Stretch;
                                        // Name holds the global index as text. Phase 3 parses it
                                        // back to reach Pic and the per-tile arrays such as
                                        // GetDataTimeStamp, PicLoadGif and GifBoolFlag.
                                        Pic[total].Name = (total).ToString();
                                        Pic[total].BackColor = Color.Gray;
                                        Pic[total].Cursor = Cursors.Default;
                                        // Style 1, tile 1: large, 436 x 250, at left 12, top 0.
                                        // 436 is two 215-wide columns plus the 6-pixel gap between
                                        // them.
                                        Pic[total].Width = 436;
                                        Pic[total].Height = 250;
                                        Pic[total].Top = 0;
                                        Pic[total].Left = 12;
                                        // While disabled the tile receives no mouse events, so the
                                        // handlers attached below only respond once phase 3
                                        // enables it.
                                        Pic[total].Enabled = false;

                                        // The size and position are copied into the tag as text,
                                        // so the tag records the exact geometry of each tile.
                                        string _W = Pic[total].Width.ToString(); string _H = Pic[total].Height.ToString();
                                        string _Left = Pic[total].Left.ToString(); string _Top = Pic[total].Top.ToString();
                                        // The tile tag holds the panel id after @, the global
                                        // index after #, the slot number i after $ and the class
                                        // after %, then width*height^left(top). Phase 3 reads the
                                        // class between % and &, reads the slot between $ and %,
                                        // and replaces DataCRC32 with the data key. For panel 5,
                                        // index 40, slot 1 and class 3 the tag is
                                        // Pic@5#40$1%3&436*250^12(0)DataCRC32-End.
                                        Pic[total].Tag = "Pic@" + _Id + "#" + total + "$" + i + "%" + _ClassId + "&" + _W + "*" + _H + "^" + _Left + "(" + _Top + ")DataCRC32-End";
                                        // The handlers are attached once, when the tile is
                                        // created; phase 2 never visits the same tile again.
                                        Pic[total].MouseDown += PicGif_MouseDown;
                                        Pic[total].MouseMove += PicGif_MouseMove;
                                        Pic[total].MouseEnter += PicNew_MouseEnter;
                                        Pic[total].MouseLeave += PicNew_MouseLeave;
                                        // The tile is added to the panel while the panel is still
                                        // hidden.
                                        PanelNew[_Id].Controls.Add(Pic[total]);
                                        // total is a form field shared by all panels. It is only
                                        // ever incremented here, so every tile gets an index no
                                        // other tile uses.
                                        total++;
                                    }
                                    if (i == 2)
                                    {
                                        Pic[total] = new PictureBox();
                                        Pic[total].SizeMode = PictureBoxSizeMode.StretchImage;
                                        Pic[total].BackgroundImageLayout = ImageLayout.Stretch;
                                        Pic[total].Name = (total).ToString();
                                        Pic[total].BackColor = Color.Gray;
                                        Pic[total].Cursor = Cursors.Default;
                                        // Tile 2: small, 215 x 145, at left 12, top 256, under
                                        // tile 1 (250 plus a 6-pixel gap).
                                        Pic[total].Width = 215;
                                        Pic[total].Height = 145;
                                        Pic[total].Top = 256;
                                        Pic[total].Left = 12;
                                        Pic[total].Enabled = false;

                                        string _W = Pic[total].Width.ToString(); string _H = Pic[total].Height.ToString();
                                        string _Left = Pic[total].Left.ToString(); string _Top = Pic[total].Top.ToString();
                                        Pic[total].Tag = "Pic@" + _Id + "#" + total + "$" + i + "%" + _ClassId + "&" + _W + "*" + _H + "^" + _Left + "(" + _Top + ")DataCRC32-End";
                                        Pic[total].MouseDown += PicGif_MouseDown;
                                        Pic[total].MouseMove += PicGif_MouseMove;
                                        Pic[total].MouseEnter += PicNew_MouseEnter;
                                        Pic[total].MouseLeave += PicNew_MouseLeave;
                                        PanelNew[_Id].Controls.Add(Pic[total]);
                                        total++;
                                    }
                                    if (i == 3)
                                    {
                                        Pic[total] = new PictureBox();
                                        Pic[total].SizeMode = PictureBoxSizeMode.StretchImage;
                                        Pic[total].BackgroundImageLayout = ImageLayout.Stretch;
                                        Pic[total].Name = (total).ToString();
                                        Pic[total].BackColor = Color.Gray;
                                        Pic[total].Cursor = Cursors.Default;
                                        // Tile 3: small, beside tile 2 at left 233 (12 + 215 + 6),
                                        // top 256.
                                        Pic[total].Width = 215;
                                        Pic[total].Height = 145;
                                        Pic[total].Top = 256;
                                        Pic[total].Left = 233;
                                        Pic[total].Enabled = false;

                                        string _W = Pic[total].Width.ToString(); string _H = Pic[total].Height.ToString();
                                        string _Left = Pic[total].Left.ToString(); string _Top = Pic[total].Top.ToString();
                                        Pic[total].Tag = "Pic@" + _Id + "#" + total + "$" + i + "%" + _ClassId + "&" + _W + "*" + _H + "^" + _Left + "(" + _Top + ")DataCRC32-End";
                                        Pic[total].MouseDown += PicGif_MouseDown;
                                        Pic[total].MouseMove += PicGif_MouseMove;
                                        Pic[total].MouseEnter += PicNew_MouseEnter;
                                        Pic[total].MouseLeave += PicNew_MouseLeave;
                                        PanelNew[_Id].Controls.Add(Pic[total]);
                                        total++;
                                    }
                                    if (i == 4)
                                    {
                                        Pic[total] = new PictureBox();
                                        Pic[total].SizeMode = PictureBoxSizeMode.StretchImage;
                                        Pic[total].BackgroundImageLayout = ImageLayout.Stretch;
                                        Pic[total].Name = (total).ToString();
                                        Pic[total].BackColor = Color.Gray;
                                        Pic[total].Cursor = Cursors.Default;
                                        // Tile 4: small, at left 454, top 0, the first column of
                                        // the right half.
                                        Pic[total].Width = 215;
                                        Pic[total].Height = 145;
                                        Pic[total].Top = 0;
                                        Pic[total].Left = 454;
                                        Pic[total].Enabled = false;

                                        string _W = Pic[total].Width.ToString(); string _H = Pic[total].Height.ToString();
                                        string _Left = Pic[total].Left.ToString(); string _Top = Pic[total].Top.ToString();
                                        Pic[total].Tag = "Pic@" + _Id + "#" + total + "$" + i + "%" + _ClassId + "&" + _W + "*" + _H + "^" + _Left + "(" + _Top + ")DataCRC32-End";
                                        Pic[total].MouseDown += PicGif_MouseDown;
                                        Pic[total].MouseMove += PicGif_MouseMove;
                                        Pic[total].MouseEnter += PicNew_MouseEnter;
                                        Pic[total].MouseLeave += PicNew_MouseLeave;
                                        PanelNew[_Id].Controls.Add(Pic[total]);
                                        total++;
                                    }
                                    if (i == 5)
                                    {
                                        Pic[total] = new PictureBox();
                                        Pic[total].SizeMode = PictureBoxSizeMode.StretchImage;
                                        Pic[total].BackgroundImageLayout = ImageLayout.Stretch;
                                        Pic[total].Name = (total).ToString();
                                        Pic[total].BackColor = Color.Gray;
                                        Pic[total].Cursor = Cursors.Default;
                                        // Tile 5: small, at left 675 (454 + 221), the rightmost
                                        // column; it ends at 890 inside the 895-wide panel.
                                        Pic[total].Width = 215;
                                        Pic[total].Height = 145;
                                        Pic[total].Top = 0;
                                        Pic[total].Left = 675;
                                        Pic[total].Enabled = false;

                                        string _W = Pic[total].Width.ToString(); string _H = Pic[total].Height.ToString();
                                        string _Left = Pic[total].Left.ToString(); string _Top = Pic[total].Top.ToString();
                                        Pic[total].Tag = "Pic@" + _Id + "#" + total + "$" + i + "%" + _ClassId + "&" + _W + "*" + _H + "^" + _Left + "(" + _Top + ")DataCRC32-End";
                                        Pic[total].MouseDown += PicGif_MouseDown;
                                        Pic[total].MouseMove += PicGif_MouseMove;
                                        Pic[total].MouseEnter += PicNew_MouseEnter;
                                        Pic[total].MouseLeave += PicNew_MouseLeave;
                                        PanelNew[_Id].Controls.Add(Pic[total]);
                                        total++;
                                    }
                                    if (i == 6)
                                    {
                                        Pic[total] = new PictureBox();
                                        Pic[total].SizeMode = PictureBoxSizeMode.StretchImage;
                                        Pic[total].BackgroundImageLayout = ImageLayout.Stretch;
                                        Pic[total].Name = (total).ToString();
                                        Pic[total].BackColor = Color.Gray;
                                        Pic[total].Cursor = Cursors.Default;
                                        // Tile 6: large, 436 x 250, at left 454, top 151 (145 +
                                        // 6), under tiles 4 and 5. It mirrors tile 1 across the
                                        // panel.
                                        Pic[total].Width = 436;
                                        Pic[total].Height = 250;
                                        Pic[total].Top = 151;
                                        Pic[total].Left = 454;
                                        Pic[total].Enabled = false;

                                        string _W = Pic[total].Width.ToString(); string _H = Pic[total].Height.ToString();
                                        string _Left = Pic[total].Left.ToString(); string _Top = Pic[total].Top.ToString();
                                        Pic[total].Tag = "Pic@" + _Id + "#" + total + "$" + i + "%" + _ClassId + "&" + _W + "*" + _H + "^" + _Left + "(" + _Top + ")DataCRC32-End";
                                        Pic[total].MouseDown += PicGif_MouseDown;
                                        Pic[total].MouseMove += PicGif_MouseMove;
                                        Pic[total].MouseEnter += PicNew_MouseEnter;
                                        Pic[total].MouseLeave += PicNew_MouseLeave;
                                        PanelNew[_Id].Controls.Add(Pic[total]);
                                        total++;
                                    }
                                }

                                // Flipping NO to YES in the panel tag stops phase 2 from building
                                // again. Moving the timer tag to Run^3& hands control to phase 3.
                                // Both happen only if every tile was added, because an exception
                                // skips this line.
                                PanelNew[_Id].Tag = TagPanel.Replace("NO", "YES"); string New = TagNew.Replace("Run^2&", "Run^3&"); get_timer.Tag = New;

                            }
                            catch (Exception) { }
                        }
                        else if (_Style == 2)
                        {
                            try
                            {
                                // Style 2 has five tiles: one large tile filling the left half and
                                // a 2 x 2 block of small tiles on the right.
                                for (int i = 1; i <= 5; i++)
                                {
                                    if (i == 1)
                                    {
                                        Pic[total] = new PictureBox();
                                        Pic[total].SizeMode = PictureBoxSizeMode.StretchImage;
                                        Pic[total].BackgroundImageLayout = ImageLayout.Stretch;
                                        Pic[total].Name = (total).ToString();
                                        Pic[total].BackColor = Color.Gray;
                                        Pic[total].Cursor = Cursors.Default;
                                        // Tile 1: 436 x 296 at left 12, top 0, the full panel
                                        // height.
                                        Pic[total].Width = 436;
                                        Pic[total].Height = 296;
                                        Pic[total].Top = 0;
                                        Pic[total].Left = 12;
                                        Pic[total].Enabled = false;

                                        string _W = Pic[total].Width.ToString(); string _H = Pic[total].Height.ToString();
                                        string _Left = Pic[total].Left.ToString(); string _Top = Pic[total].Top.ToString();
                                        Pic[total].Tag = "Pic@" + _Id + "#" + total + "$" + i + "%" + _ClassId + "&" + _W + "*" + _H + "^" + _Left + "(" + _Top + ")DataCRC32-End";
                                        Pic[total].MouseDown += PicGif_MouseDown;
                                        Pic[total].MouseMove += PicGif_MouseMove;
                                        Pic[total].MouseEnter += PicNew_MouseEnter;
                                        Pic[total].MouseLeave += PicNew_MouseLeave;
                                        PanelNew[_Id].Controls.Add(Pic[total]);
                                        total++;
                                    }
                                    if (i == 2)
                                    {
                                        Pic[total] = new PictureBox();
                                        Pic[total].SizeMode = PictureBoxSizeMode.StretchImage;
                                        Pic[total].BackgroundImageLayout = ImageLayout.Stretch;
                                        Pic[total].Name = (total).ToString();
                                        Pic[total].BackColor = Color.Gray;
                                        Pic[total].Cursor = Cursors.Default;
                                        // Tile 2: small, at left 454, top 0, top-left of the 2 x 2
                                        // block.
                                        Pic[total].Width = 215;
                                        Pic[total].Height = 145;
                                        Pic[total].Top = 0;
                                        Pic[total].Left = 454;
                                        Pic[total].Enabled = false;

                                        string _W = Pic[total].Width.ToString(); string _H = Pic[total].Height.ToString();
                                        string _Left = Pic[total].Left.ToString(); string _Top = Pic[total].Top.ToString();
                                        Pic[total].Tag = "Pic@" + _Id + "#" + total + "$" + i + "%" + _ClassId + "&" + _W + "*" + _H + "^" + _Left + "(" + _Top + ")DataCRC32-End";
                                        Pic[total].MouseDown += PicGif_MouseDown;
                                        Pic[total].MouseMove += PicGif_MouseMove;
                                        Pic[total].MouseEnter += PicNew_MouseEnter;
                                        Pic[total].MouseLeave += PicNew_MouseLeave;
                                        PanelNew[_Id].Controls.Add(Pic[total]);
                                        total++;
                                    }
                                    if (i == 3)
                                    {
                                        Pic[total] = new PictureBox();
                                        Pic[total].SizeMode = PictureBoxSizeMode.StretchImage;
                                        Pic[total].BackgroundImageLayout = ImageLayout.Stretch;
                                        Pic[total].Name = (total).ToString();
                                        Pic[total].BackColor = Color.Gray;
                                        Pic[total].Cursor = Cursors.Default;
                                        // Tile 3: small, at left 675, top 0.
                                        Pic[total].Width = 215;
                                        Pic[total].Height = 145;
                                        Pic[total].Top = 0;
                                        Pic[total].Left = 675;
                                        Pic[total].Enabled = false;

                                        string _W = Pic[total].Width.ToString(); string _H = Pic[total].Height.ToString();
                                        string _Left = Pic[total].Left.ToString(); string _Top = Pic[total].Top.ToString();
                                        Pic[total].Tag = "Pic@" + _Id + "#" + total + "$" + i + "%" + _ClassId + "&" + _W + "*" + _H + "^" + _Left + "(" + _Top + ")DataCRC32-End";
                                        Pic[total].MouseDown += PicGif_MouseDown;
                                        Pic[total].MouseMove += PicGif_MouseMove;
                                        Pic[total].MouseEnter += PicNew_MouseEnter;
                                        Pic[total].MouseLeave += PicNew_MouseLeave;
                                        PanelNew[_Id].Controls.Add(Pic[total]);
                                        total++;
                                    }
                                    if (i == 4)
                                    {
                                        Pic[total] = new PictureBox();
                                        Pic[total].SizeMode = PictureBoxSizeMode.StretchImage;
                                        Pic[total].BackgroundImageLayout = ImageLayout.Stretch;
                                        Pic[total].Name = (total).ToString();
                                        Pic[total].BackColor = Color.Gray;
                                        Pic[total].Cursor = Cursors.Default;
                                        // Tile 4: small, at left 454, top 151, the lower row (145
                                        // + 6).
                                        Pic[total].Width = 215;
                                        Pic[total].Height = 145;
                                        Pic[total].Top = 151;
                                        Pic[total].Left = 454;
                                        Pic[total].Enabled = false;

                                        string _W = Pic[total].Width.ToString(); string _H = Pic[total].Height.ToString();
                                        string _Left = Pic[total].Left.ToString(); string _Top = Pic[total].Top.ToString();
                                        Pic[total].Tag = "Pic@" + _Id + "#" + total + "$" + i + "%" + _ClassId + "&" + _W + "*" + _H + "^" + _Left + "(" + _Top + ")DataCRC32-End";
                                        Pic[total].MouseDown += PicGif_MouseDown;
                                        Pic[total].MouseMove += PicGif_MouseMove;
                                        Pic[total].MouseEnter += PicNew_MouseEnter;
                                        Pic[total].MouseLeave += PicNew_MouseLeave;
                                        PanelNew[_Id].Controls.Add(Pic[total]);
                                        total++;
                                    }
                                    if (i == 5)
                                    {
                                        Pic[total] = new PictureBox();
                                        Pic[total].SizeMode = PictureBoxSizeMode.StretchImage;
                                        Pic[total].BackgroundImageLayout = ImageLayout.Stretch;
                                        Pic[total].Name = (total).ToString();
                                        Pic[total].BackColor = Color.Gray;
                                        Pic[total].Cursor = Cursors.Default;
                                        // Tile 5: small, at left 675, top 151, the bottom-right
                                        // corner, ending at 890 x 296.
                                        Pic[total].Width = 215;
                                        Pic[total].Height = 145;
                                        Pic[total].Top = 151;
                                        Pic[total].Left = 675;
                                        Pic[total].Enabled = false;

                                        string _W = Pic[total].Width.ToString(); string _H = Pic[total].Height.ToString();
                                        string _Left = Pic[total].Left.ToString(); string _Top = Pic[total].Top.ToString();
                                        Pic[total].Tag = "Pic@" + _Id + "#" + total + "$" + i + "%" + _ClassId + "&" + _W + "*" + _H + "^" + _Left + "(" + _Top + ")DataCRC32-End";
                                        Pic[total].MouseDown += PicGif_MouseDown;
                                        Pic[total].MouseMove += PicGif_MouseMove;
                                        Pic[total].MouseEnter += PicNew_MouseEnter;
                                        Pic[total].MouseLeave += PicNew_MouseLeave;
                                        PanelNew[_Id].Controls.Add(Pic[total]);
                                        total++;
                                    }
                                }

                                // Same hand-off as style 1: the panel tag goes to YES and the
                                // timer tag to Run^3&.
                                PanelNew[_Id].Tag = TagPanel.Replace("NO", "YES"); string New = TagNew.Replace("Run^2&", "Run^3&"); get_timer.Tag = New;

                            }
                            catch (Exception) { }
                        }
                        else if (_Style == 3)
                        {
                            try
                            {
                                // Style 3 has five tiles: two small tiles stacked at left 12, a
                                // 436 x 296 tile in the middle at left 233, and two small tiles
                                // stacked at left 675.
                                for (int i = 1; i <= 5; i++)
                                {
                                    if (i == 1)
                                    {
                                        Pic[total] = new PictureBox();
                                        Pic[total].SizeMode = PictureBoxSizeMode.StretchImage;
                                        Pic[total].BackgroundImageLayout = ImageLayout.Stretch;
                                        Pic[total].Name = (total).ToString();
                                        Pic[total].BackColor = Color.Gray;
                                        Pic[total].Cursor = Cursors.Default;
                                        // Tile 1: small, at left 12, top 0.
                                        Pic[total].Width = 215;
                                        Pic[total].Height = 145;
                                        Pic[total].Top = 0;
                                        Pic[total].Left = 12;
                                        Pic[total].Enabled = false;

                                        string _W = Pic[total].Width.ToString(); string _H = Pic[total].Height.ToString();
                                        string _Left = Pic[total].Left.ToString(); string _Top = Pic[total].Top.ToString();
                                        Pic[total].Tag = "Pic@" + _Id + "#" + total + "$" + i + "%" + _ClassId + "&" + _W + "*" + _H + "^" + _Left + "(" + _Top + ")DataCRC32-End";
                                        Pic[total].MouseDown += PicGif_MouseDown;
                                        Pic[total].MouseMove += PicGif_MouseMove;
                                        Pic[total].MouseEnter += PicNew_MouseEnter;
                                        Pic[total].MouseLeave += PicNew_MouseLeave;
                                        PanelNew[_Id].Controls.Add(Pic[total]);
                                        total++;
                                    }
                                    if (i == 2)
                                    {
                                        Pic[total] = new PictureBox();
                                        Pic[total].SizeMode = PictureBoxSizeMode.StretchImage;
                                        Pic[total].BackgroundImageLayout = ImageLayout.Stretch;
                                        Pic[total].Name = (total).ToString();
                                        Pic[total].BackColor = Color.Gray;
                                        Pic[total].Cursor = Cursors.Default;
                                        // Tile 2: small, at left 12, top 151, under tile 1.
                                        Pic[total].Width = 215;
                                        Pic[total].Height = 145;
                                        Pic[total].Top = 151;
                                        Pic[total].Left = 12;
                                        Pic[total].Enabled = false;

                                        string _W = Pic[total].Width.ToString(); string _H = Pic[total].Height.ToString();
                                        string _Left = Pic[total].Left.ToString(); string _Top = Pic[total].Top.ToString();
                                        Pic[total].Tag = "Pic@" + _Id + "#" + total + "$" + i + "%" + _ClassId + "&" + _W + "*" + _H + "^" + _Left + "(" + _Top + ")DataCRC32-End";
                                        Pic[total].MouseDown += PicGif_MouseDown;
                                        Pic[total].MouseMove += PicGif_MouseMove;
                                        Pic[total].MouseEnter += PicNew_MouseEnter;
                                        Pic[total].MouseLeave += PicNew_MouseLeave;
                                        PanelNew[_Id].Controls.Add(Pic[total]);
                                        total++;
                                    }
                                    if (i == 3)
                                    {
                                        Pic[total] = new PictureBox();
                                        Pic[total].SizeMode = PictureBoxSizeMode.StretchImage;
                                        Pic[total].BackgroundImageLayout = ImageLayout.Stretch;
                                        Pic[total].Name = (total).ToString();
                                        Pic[total].BackColor = Color.Gray;
                                        Pic[total].Cursor = Cursors.Default;
                                        // Tile 3: 436 x 296 at left 233. It ends at 669, and the
                                        // 6-pixel gap brings the next column to 675.
                                        Pic[total].Width = 436;
                                        Pic[total].Height = 296;
                                        Pic[total].Top = 0;
                                        Pic[total].Left = 233;
                                        Pic[total].Enabled = false;

                                        string _W = Pic[total].Width.ToString(); string _H = Pic[total].Height.ToString();
                                        string _Left = Pic[total].Left.ToString(); string _Top = Pic[total].Top.ToString();
                                        Pic[total].Tag = "Pic@" + _Id + "#" + total + "$" + i + "%" + _ClassId + "&" + _W + "*" + _H + "^" + _Left + "(" + _Top + ")DataCRC32-End";
                                        Pic[total].MouseDown += PicGif_MouseDown;
                                        Pic[total].MouseMove += PicGif_MouseMove;
                                        Pic[total].MouseEnter += PicNew_MouseEnter;
                                        Pic[total].MouseLeave += PicNew_MouseLeave;
                                        PanelNew[_Id].Controls.Add(Pic[total]);
                                        total++;
                                    }
                                    if (i == 4)
                                    {
                                        Pic[total] = new PictureBox();
                                        Pic[total].SizeMode = PictureBoxSizeMode.StretchImage;
                                        Pic[total].BackgroundImageLayout = ImageLayout.Stretch;
                                        Pic[total].Name = (total).ToString();
                                        Pic[total].BackColor = Color.Gray;
                                        Pic[total].Cursor = Cursors.Default;
                                        // Tile 4: small, at left 675, top 0.
                                        Pic[total].Width = 215;
                                        Pic[total].Height = 145;
                                        Pic[total].Top = 0;
                                        Pic[total].Left = 675;
                                        Pic[total].Enabled = false;

                                        string _W = Pic[total].Width.ToString(); string _H = Pic[total].Height.ToString();
                                        string _Left = Pic[total].Left.ToString(); string _Top = Pic[total].Top.ToString();
                                        Pic[total].Tag = "Pic@" + _Id + "#" + total + "$" + i + "%" + _ClassId + "&" + _W + "*" + _H + "^" + _Left + "(" + _Top + ")DataCRC32-End";
                                        Pic[total].MouseDown += PicGif_MouseDown;
                                        Pic[total].MouseMove += PicGif_MouseMove;
                                        Pic[total].MouseEnter += PicNew_MouseEnter;
                                        Pic[total].MouseLeave += PicNew_MouseLeave;
                                        PanelNew[_Id].Controls.Add(Pic[total]);
                                        total++;
                                    }
                                    if (i == 5)
                                    {
                                        Pic[total] = new PictureBox();
                                        Pic[total].SizeMode = PictureBoxSizeMode.StretchImage;
                                        Pic[total].BackgroundImageLayout = ImageLayout.Stretch;
                                        Pic[total].Name = (total).ToString();
                                        Pic[total].BackColor = Color.Gray;
                                        Pic[total].Cursor = Cursors.Default;
                                        // Tile 5: small, at left 675, top 151.
                                        Pic[total].Width = 215;
                                        Pic[total].Height = 145;
                                        Pic[total].Top = 151;
                                        Pic[total].Left = 675;
                                        Pic[total].Enabled = false;

                                        string _W = Pic[total].Width.ToString(); string _H = Pic[total].Height.ToString();
                                        string _Left = Pic[total].Left.ToString(); string _Top = Pic[total].Top.ToString();
                                        Pic[total].Tag = "Pic@" + _Id + "#" + total + "$" + i + "%" + _ClassId + "&" + _W + "*" + _H + "^" + _Left + "(" + _Top + ")DataCRC32-End";
                                        Pic[total].MouseDown += PicGif_MouseDown;
                                        Pic[total].MouseMove += PicGif_MouseMove;
                                        Pic[total].MouseEnter += PicNew_MouseEnter;
                                        Pic[total].MouseLeave += PicNew_MouseLeave;
                                        PanelNew[_Id].Controls.Add(Pic[total]);
                                        total++;
                                    }
                                }

                                PanelNew[_Id].Tag = TagPanel.Replace("NO", "YES"); string New = TagNew.Replace("Run^2&", "Run^3&"); get_timer.Tag = New;

                            }
                            catch (Exception) { }
                        }
                        else if (_Style == 4)
                        {
                            try
                            {
                                // Style 4 has six tiles. The left half is two small tiles over a
                                // 436 x 250 tile; the right half is a 436 x 250 tile over two
                                // small tiles.
                                for (int i = 1; i <= 6; i++)
                                {
                                    if (i == 1)
                                    {
                                        Pic[total] = new PictureBox();
                                        Pic[total].SizeMode = PictureBoxSizeMode.StretchImage;
                                        Pic[total].BackgroundImageLayout = ImageLayout.Stretch;
                                        Pic[total].Name = (total).ToString();
                                        Pic[total].BackColor = Color.Gray;
                                        Pic[total].Cursor = Cursors.Default;
                                        // Tile 1: small, at left 12, top 0.
                                        Pic[total].Width = 215;
                                        Pic[total].Height = 145;
                                        Pic[total].Top = 0;
                                        Pic[total].Left = 12;
                                        Pic[total].Enabled = false;

                                        string _W = Pic[total].Width.ToString(); string _H = Pic[total].Height.ToString();
                                        string _Left = Pic[total].Left.ToString(); string _Top = Pic[total].Top.ToString();
                                        Pic[total].Tag = "Pic@" + _Id + "#" + total + "$" + i + "%" + _ClassId + "&" + _W + "*" + _H + "^" + _Left + "(" + _Top + ")DataCRC32-End";
                                        Pic[total].MouseDown += PicGif_MouseDown;
                                        Pic[total].MouseMove += PicGif_MouseMove;
                                        Pic[total].MouseEnter += PicNew_MouseEnter;
                                        Pic[total].MouseLeave += PicNew_MouseLeave;
                                        PanelNew[_Id].Controls.Add(Pic[total]);
                                        total++;
                                    }
                                    if (i == 2)
                                    {
                                        Pic[total] = new PictureBox();
                                        Pic[total].SizeMode = PictureBoxSizeMode.StretchImage;
                                        Pic[total].BackgroundImageLayout = ImageLayout.Stretch;
                                        Pic[total].Name = (total).ToString();
                                        Pic[total].BackColor = Color.Gray;
                                        Pic[total].Cursor = Cursors.Default;
                                        // Tile 2: small, at left 233, top 0.
                                        Pic[total].Width = 215;
                                        Pic[total].Height = 145;
                                        Pic[total].Top = 0;
                                        Pic[total].Left = 233;
                                        Pic[total].Enabled = false;

                                        string _W = Pic[total].Width.ToString(); string _H = Pic[total].Height.ToString();
                                        string _Left = Pic[total].Left.ToString(); string _Top = Pic[total].Top.ToString();
                                        Pic[total].Tag = "Pic@" + _Id + "#" + total + "$" + i + "%" + _ClassId + "&" + _W + "*" + _H + "^" + _Left + "(" + _Top + ")DataCRC32-End";
                                        Pic[total].MouseDown += PicGif_MouseDown;
                                        Pic[total].MouseMove += PicGif_MouseMove;
                                        Pic[total].MouseEnter += PicNew_MouseEnter;
                                        Pic[total].MouseLeave += PicNew_MouseLeave;
                                        PanelNew[_Id].Controls.Add(Pic[total]);
                                        total++;
                                    }
                                    if (i == 3)
                                    {
                                        Pic[total] = new PictureBox();
                                        Pic[total].SizeMode = PictureBoxSizeMode.StretchImage;
                                        Pic[total].BackgroundImageLayout = ImageLayout.Stretch;
                                        Pic[total].Name = (total).ToString();
                                        Pic[total].BackColor = Color.Gray;
                                        Pic[total].Cursor = Cursors.Default;
                                        // Tile 3: 436 x 250 at left 12, top 151, under tiles 1 and
                                        // 2.
                                        Pic[total].Width = 436;
                                        Pic[total].Height = 250;
                                        Pic[total].Top = 151;
                                        Pic[total].Left = 12;
                                        Pic[total].Enabled = false;

                                        string _W = Pic[total].Width.ToString(); string _H = Pic[total].Height.ToString();
                                        string _Left = Pic[total].Left.ToString(); string _Top = Pic[total].Top.ToString();
                                        Pic[total].Tag = "Pic@" + _Id + "#" + total + "$" + i + "%" + _ClassId + "&" + _W + "*" + _H + "^" + _Left + "(" + _Top + ")DataCRC32-End";
                                        Pic[total].MouseDown += PicGif_MouseDown;
                                        Pic[total].MouseMove += PicGif_MouseMove;
                                        Pic[total].MouseEnter += PicNew_MouseEnter;
                                        Pic[total].MouseLeave += PicNew_MouseLeave;
                                        PanelNew[_Id].Controls.Add(Pic[total]);
                                        total++;
                                    }
                                    if (i == 4)
                                    {
                                        Pic[total] = new PictureBox();
                                        Pic[total].SizeMode = PictureBoxSizeMode.StretchImage;
                                        Pic[total].BackgroundImageLayout = ImageLayout.Stretch;
                                        Pic[total].Name = (total).ToString();
                                        Pic[total].BackColor = Color.Gray;
                                        Pic[total].Cursor = Cursors.Default;
                                        // Tile 4: 436 x 250 at left 454, top 0.
                                        Pic[total].Width = 436;
                                        Pic[total].Height = 250;
                                        Pic[total].Top = 0;
                                        Pic[total].Left = 454;
                                        Pic[total].Enabled = false;

                                        string _W = Pic[total].Width.ToString(); string _H = Pic[total].Height.ToString();
                                        string _Left = Pic[total].Left.ToString(); string _Top = Pic[total].Top.ToString();
                                        Pic[total].Tag = "Pic@" + _Id + "#" + total + "$" + i + "%" + _ClassId + "&" + _W + "*" + _H + "^" + _Left + "(" + _Top + ")DataCRC32-End";
                                        Pic[total].MouseDown += PicGif_MouseDown;
                                        Pic[total].MouseMove += PicGif_MouseMove;
                                        Pic[total].MouseEnter += PicNew_MouseEnter;
                                        Pic[total].MouseLeave += PicNew_MouseLeave;
                                        PanelNew[_Id].Controls.Add(Pic[total]);
                                        total++;
                                    }
                                    if (i == 5)
                                    {
                                        Pic[total] = new PictureBox();
                                        Pic[total].SizeMode = PictureBoxSizeMode.StretchImage;
                                        Pic[total].BackgroundImageLayout = ImageLayout.Stretch;
                                        Pic[total].Name = (total).ToString();
                                        Pic[total].BackColor = Color.Gray;
                                        Pic[total].Cursor = Cursors.Default;
                                        // Tile 5: small, at left 454, top 256, under tile 4 (250 +
                                        // 6).
                                        Pic[total].Width = 215;
                                        Pic[total].Height = 145;
                                        Pic[total].Top = 256;
                                        Pic[total].Left = 454;
                                        Pic[total].Enabled = false;

                                        string _W = Pic[total].Width.ToString(); string _H = Pic[total].Height.ToString();
                                        string _Left = Pic[total].Left.ToString(); string _Top = Pic[total].Top.ToString();
                                        Pic[total].Tag = "Pic@" + _Id + "#" + total + "$" + i + "%" + _ClassId + "&" + _W + "*" + _H + "^" + _Left + "(" + _Top + ")DataCRC32-End";
                                        Pic[total].MouseDown += PicGif_MouseDown;
                                        Pic[total].MouseMove += PicGif_MouseMove;
                                        Pic[total].MouseEnter += PicNew_MouseEnter;
                                        Pic[total].MouseLeave += PicNew_MouseLeave;
                                        PanelNew[_Id].Controls.Add(Pic[total]);
                                        total++;
                                    }
                                    if (i == 6)
                                    {
                                        Pic[total] = new PictureBox();
                                        Pic[total].SizeMode = PictureBoxSizeMode.StretchImage;
                                        Pic[total].BackgroundImageLayout = ImageLayout.Stretch;
                                        Pic[total].Name = (total).ToString();
                                        Pic[total].BackColor = Color.Gray;
                                        Pic[total].Cursor = Cursors.Default;
                                        // Tile 6: small, at left 675, top 256.
                                        Pic[total].Width = 215;
                                        Pic[total].Height = 145;
                                        Pic[total].Top = 256;
                                        Pic[total].Left = 675;
                                        Pic[total].Enabled = false;

                                        string _W = Pic[total].Width.ToString(); string _H = Pic[total].Height.ToString();
                                        string _Left = Pic[total].Left.ToString(); string _Top = Pic[total].Top.ToString();
                                        Pic[total].Tag = "Pic@" + _Id + "#" + total + "$" + i + "%" + _ClassId + "&" + _W + "*" + _H + "^" + _Left + "(" + _Top + ")DataCRC32-End";
                                        Pic[total].MouseDown += PicGif_MouseDown;
                                        Pic[total].MouseMove += PicGif_MouseMove;
                                        Pic[total].MouseEnter += PicNew_MouseEnter;
                                        Pic[total].MouseLeave += PicNew_MouseLeave;
                                        PanelNew[_Id].Controls.Add(Pic[total]);
                                        total++;
                                    }
                                }

                                PanelNew[_Id].Tag = TagPanel.Replace("NO", "YES"); string New = TagNew.Replace("Run^2&", "Run^3&"); get_timer.Tag = New;

                            }
                            catch (Exception) { }
                        }
                        else if (_Style == 5)
                        {
                            try
                            {
                                // Style 5 mirrors style 2. A 2 x 2 block of small tiles sits at
                                // lefts 12 and 233, and the 436 x 296 tile sits at left 454.
                                for (int i = 1; i <= 5; i++)
                                {
                                    if (i == 1)
                                    {
                                        Pic[total] = new PictureBox();
                                        Pic[total].SizeMode = PictureBoxSizeMode.StretchImage;
                                        Pic[total].BackgroundImageLayout = ImageLayout.Stretch;
                                        Pic[total].Name = (total).ToString();
                                        Pic[total].BackColor = Color.Gray;
                                        Pic[total].Cursor = Cursors.Default;
                                        // Tile 1: small, at left 12, top 0.
                                        Pic[total].Width = 215;
                                        Pic[total].Height = 145;
                                        Pic[total].Top = 0;
                                        Pic[total].Left = 12;
                                        Pic[total].Enabled = false;

                                        string _W = Pic[total].Width.ToString(); string _H = Pic[total].Height.ToString();
                                        string _Left = Pic[total].Left.ToString(); string _Top = Pic[total].Top.ToString();
                                        Pic[total].Tag = "Pic@" + _Id + "#" + total + "$" + i + "%" + _ClassId + "&" + _W + "*" + _H + "^" + _Left + "(" + _Top + ")DataCRC32-End";
                                        Pic[total].MouseDown += PicGif_MouseDown;
                                        Pic[total].MouseMove += PicGif_MouseMove;
                                        Pic[total].MouseEnter += PicNew_MouseEnter;
                                        Pic[total].MouseLeave += PicNew_MouseLeave;
                                        PanelNew[_Id].Controls.Add(Pic[total]);
                                        total++;
                                    }
                                    if (i == 2)
                                    {
                                        Pic[total] = new PictureBox();
                                        Pic[total].SizeMode = PictureBoxSizeMode.StretchImage;
                                        Pic[total].BackgroundImageLayout = ImageLayout.Stretch;
                                        Pic[total].Name = (total).ToString();
                                        Pic[total].BackColor = Color.Gray;
                                        Pic[total].Cursor = Cursors.Default;
                                        // Tile 2: small, at left 233, top 0.
                                        Pic[total].Width = 215;
                                        Pic[total].Height = 145;
                                        Pic[total].Top = 0;
                                        Pic[total].Left = 233;
                                        Pic[total].Enabled = false;

                                        string _W = Pic[total].Width.ToString(); string _H = Pic[total].Height.ToString();
                                        string _Left = Pic[total].Left.ToString(); string _Top = Pic[total].Top.ToString();
                                        Pic[total].Tag = "Pic@" + _Id + "#" + total + "$" + i + "%" + _ClassId + "&" + _W + "*" + _H + "^" + _Left + "(" + _Top + ")DataCRC32-End";
                                        Pic[total].MouseDown += PicGif_MouseDown;
                                        Pic[total].MouseMove += PicGif_MouseMove;
                                        Pic[total].MouseEnter += PicNew_MouseEnter;
                                        Pic[total].MouseLeave += PicNew_MouseLeave;
                                        PanelNew[_Id].Controls.Add(Pic[total]);
                                        total++;
                                    }
                                    if (i == 3)
                                    {
                                        Pic[total] = new PictureBox();
                                        Pic[total].SizeMode = PictureBoxSizeMode.StretchImage;
                                        Pic[total].BackgroundImageLayout = ImageLayout.Stretch;
                                        Pic[total].Name = (total).ToString();
                                        Pic[total].BackColor = Color.Gray;
                                        Pic[total].Cursor = Cursors.Default;
                                        // Tile 3: small, at left 12, top 151.
                                        Pic[total].Width = 215;
                                        Pic[total].Height = 145;
                                        Pic[total].Top = 151;
                                        Pic[total].Left = 12;
                                        Pic[total].Enabled = false;

                                        string _W = Pic[total].Width.ToString(); string _H = Pic[total].Height.ToString();
                                        string _Left = Pic[total].Left.ToString(); string _Top = Pic[total].Top.ToString();
                                        Pic[total].Tag = "Pic@" + _Id + "#" + total + "$" + i + "%" + _ClassId + "&" + _W + "*" + _H + "^" + _Left + "(" + _Top + ")DataCRC32-End";
                                        Pic[total].MouseDown += PicGif_MouseDown;
                                        Pic[total].MouseMove += PicGif_MouseMove;
                                        Pic[total].MouseEnter += PicNew_MouseEnter;
                                        Pic[total].MouseLeave += PicNew_MouseLeave;
                                        PanelNew[_Id].Controls.Add(Pic[total]);
                                        total++;
                                    }
                                    if (i == 4)
                                    {
                                        Pic[total] = new PictureBox();
                                        Pic[total].SizeMode = PictureBoxSizeMode.StretchImage;
                                        Pic[total].BackgroundImageLayout = ImageLayout.Stretch;
                                        Pic[total].Name = (total).ToString();
                                        Pic[total].BackColor = Color.Gray;
                                        Pic[total].Cursor = Cursors.Default;
                                        // Tile 4: small, at left 233, top 151.
                                        Pic[total].Width = 215;
                                        Pic[total].Height = 145;
                                        Pic[total].Top = 151;
                                        Pic[total].Left = 233;
                                        Pic[total].Enabled = false;

                                        string _W = Pic[total].Width.ToString(); string _H = Pic[total].Height.ToString();
                                        string _Left = Pic[total].Left.ToString(); string _Top = Pic[total].Top.ToString();
                                        Pic[total].Tag = "Pic@" + _Id + "#" + total + "$" + i + "%" + _ClassId + "&" + _W + "*" + _H + "^" + _Left + "(" + _Top + ")DataCRC32-End";
                                        Pic[total].MouseDown += PicGif_MouseDown;
                                        Pic[total].MouseMove += PicGif_MouseMove;
                                        Pic[total].MouseEnter += PicNew_MouseEnter;
                                        Pic[total].MouseLeave += PicNew_MouseLeave;
                                        PanelNew[_Id].Controls.Add(Pic[total]);
                                        total++;
                                    }
                                    if (i == 5)
                                    {
                                        Pic[total] = new PictureBox();
                                        Pic[total].SizeMode = PictureBoxSizeMode.StretchImage;
                                        Pic[total].BackgroundImageLayout = ImageLayout.Stretch;
                                        Pic[total].Name = (total).ToString();
                                        Pic[total].BackColor = Color.Gray;
                                        Pic[total].Cursor = Cursors.Default;
                                        // Tile 5: 436 x 296 at left 454, top 0, filling the right
                                        // half.
                                        Pic[total].Width = 436;
                                        Pic[total].Height = 296;
                                        Pic[total].Top = 0;
                                        Pic[total].Left = 454;
                                        Pic[total].Enabled = false;

                                        string _W = Pic[total].Width.ToString(); string _H = Pic[total].Height.ToString();
                                        string _Left = Pic[total].Left.ToString(); string _Top = Pic[total].Top.ToString();
                                        Pic[total].Tag = "Pic@" + _Id + "#" + total + "$" + i + "%" + _ClassId + "&" + _W + "*" + _H + "^" + _Left + "(" + _Top + ")DataCRC32-End";
                                        Pic[total].MouseDown += PicGif_MouseDown;
                                        Pic[total].MouseMove += PicGif_MouseMove;
                                        Pic[total].MouseEnter += PicNew_MouseEnter;
                                        Pic[total].MouseLeave += PicNew_MouseLeave;
                                        PanelNew[_Id].Controls.Add(Pic[total]);
                                        total++;
                                    }
                                }

                                PanelNew[_Id].Tag = TagPanel.Replace("NO", "YES"); string New = TagNew.Replace("Run^2&", "Run^3&"); get_timer.Tag = New;

                            }
                            catch (Exception) { }
                        }
                        else if (_Style == 6)
                        {
                            try
                            {
                                // Style 6 has four small tiles in one row, one at each column
                                // left.
                                for (int i = 1; i <= 4; i++)
                                {
                                    if (i == 1)
                                    {
                                        Pic[total] = new PictureBox();
                                        Pic[total].SizeMode = PictureBoxSizeMode.StretchImage;
                                        Pic[total].BackgroundImageLayout = ImageLayout.Stretch;
                                        Pic[total].Name = (total).ToString();
                                        Pic[total].BackColor = Color.Gray;
                                        Pic[total].Cursor = Cursors.Default;
                                        // Tile 1: small, at left 12, top 0.
                                        Pic[total].Width = 215;
                                        Pic[total].Height = 145;
                                        Pic[total].Top = 0;
                                        Pic[total].Left = 12;
                                        Pic[total].Enabled = false;

                                        string _W = Pic[total].Width.ToString(); string _H = Pic[total].Height.ToString();
                                        string _Left = Pic[total].Left.ToString(); string _Top = Pic[total].Top.ToString();
                                        Pic[total].Tag = "Pic@" + _Id + "#" + total + "$" + i + "%" + _ClassId + "&" + _W + "*" + _H + "^" + _Left + "(" + _Top + ")DataCRC32-End";
                                        Pic[total].MouseDown += PicGif_MouseDown;
                                        Pic[total].MouseMove += PicGif_MouseMove;
                                        Pic[total].MouseEnter += PicNew_MouseEnter;
                                        Pic[total].MouseLeave += PicNew_MouseLeave;
                                        PanelNew[_Id].Controls.Add(Pic[total]);
                                        total++;
                                    }
                                    if (i == 2)
                                    {
                                        Pic[total] = new PictureBox();
                                        Pic[total].SizeMode = PictureBoxSizeMode.StretchImage;
                                        Pic[total].BackgroundImageLayout = ImageLayout.Stretch;
                                        Pic[total].Name = (total).ToString();
                                        Pic[total].BackColor = Color.Gray;
                                        Pic[total].Cursor = Cursors.Default;
                                        // Tile 2: small, at left 233, top 0.
                                        Pic[total].Width = 215;
                                        Pic[total].Height = 145;
                                        Pic[total].Top = 0;
                                        Pic[total].Left = 233;
                                        Pic[total].Enabled = false;

                                        string _W = Pic[total].Width.ToString(); string _H = Pic[total].Height.ToString();
                                        string _Left = Pic[total].Left.ToString(); string _Top = Pic[total].Top.ToString();
                                        Pic[total].Tag = "Pic@" + _Id + "#" + total + "$" + i + "%" + _ClassId + "&" + _W + "*" + _H + "^" + _Left + "(" + _Top + ")DataCRC32-End";
                                        Pic[total].MouseDown += PicGif_MouseDown;
                                        Pic[total].MouseMove += PicGif_MouseMove;
                                        Pic[total].MouseEnter += PicNew_MouseEnter;
                                        Pic[total].MouseLeave += PicNew_MouseLeave;
                                        PanelNew[_Id].Controls.Add(Pic[total]);
                                        total++;
                                    }
                                    if (i == 3)
                                    {
                                        Pic[total] = new PictureBox();
                                        Pic[total].SizeMode = PictureBoxSizeMode.StretchImage;
                                        Pic[total].BackgroundImageLayout = ImageLayout.Stretch;
                                        Pic[total].Name = (total).ToString();
                                        Pic[total].BackColor = Color.Gray;
                                        Pic[total].Cursor = Cursors.Default;
                                        // Tile 3: small, at left 454, top 0.
                                        Pic[total].Width = 215;
                                        Pic[total].Height = 145;
                                        Pic[total].Top = 0;
                                        Pic[total].Left = 454;
                                        Pic[total].Enabled = false;

                                        string _W = Pic[total].Width.ToString(); string _H = Pic[total].Height.ToString();
                                        string _Left = Pic[total].Left.ToString(); string _Top = Pic[total].Top.ToString();
                                        Pic[total].Tag = "Pic@" + _Id + "#" + total + "$" + i + "%" + _ClassId + "&" + _W + "*" + _H + "^" + _Left + "(" + _Top + ")DataCRC32-End";
                                        Pic[total].MouseDown += PicGif_MouseDown;
                                        Pic[total].MouseMove += PicGif_MouseMove;
                                        Pic[total].MouseEnter += PicNew_MouseEnter;
                                        Pic[total].MouseLeave += PicNew_MouseLeave;
                                        PanelNew[_Id].Controls.Add(Pic[total]);
                                        total++;
                                    }
                                    if (i == 4)
                                    {
                                        Pic[total] = new PictureBox();
                                        Pic[total].SizeMode = PictureBoxSizeMode.StretchImage;
                                        Pic[total].BackgroundImageLayout = ImageLayout.Stretch;
                                        Pic[total].Name = (total).ToString();
                                        Pic[total].BackColor = Color.Gray;
                                        Pic[total].Cursor = Cursors.Default;
                                        // Tile 4: small, at left 675, top 0.
                                        Pic[total].Width = 215;
                                        Pic[total].Height = 145;
                                        Pic[total].Top = 0;
                                        Pic[total].Left = 675;
                                        Pic[total].Enabled = false;

                                        string _W = Pic[total].Width.ToString(); string _H = Pic[total].Height.ToString();
                                        string _Left = Pic[total].Left.ToString(); string _Top = Pic[total].Top.ToString();
                                        Pic[total].Tag = "Pic@" + _Id + "#" + total + "$" + i + "%" + _ClassId + "&" + _W + "*" + _H + "^" + _Left + "(" + _Top + ")DataCRC32-End";
                                        Pic[total].MouseDown += PicGif_MouseDown;
                                        Pic[total].MouseMove += PicGif_MouseMove;
                                        Pic[total].MouseEnter += PicNew_MouseEnter;
                                        Pic[total].MouseLeave += PicNew_MouseLeave;
                                        PanelNew[_Id].Controls.Add(Pic[total]);
                                        total++;
                                    }
                                }

                                PanelNew[_Id].Tag = TagPanel.Replace("NO", "YES"); string New = TagNew.Replace("Run^2&", "Run^3&"); get_timer.Tag = New;

                            }
                            catch (Exception) { }
                        }
                        else if (_Style == 7)
                        {
                            try
                            {
                                // Style 7 has one 657 x 400 tile and three 215 x 130 tiles stacked
                                // on the right. 657 is three 215-wide columns plus two 6-pixel
                                // gaps.
                                for (int i = 1; i <= 4; i++)
                                {
                                    if (i == 1)
                                    {
                                        Pic[total] = new PictureBox();
                                        Pic[total].SizeMode = PictureBoxSizeMode.StretchImage;
                                        Pic[total].BackgroundImageLayout = ImageLayout.Stretch;
                                        Pic[total].Name = (total).ToString();
                                        Pic[total].BackColor = Color.Gray;
                                        Pic[total].Cursor = Cursors.Default;
                                        // Tile 1: 657 x 400 at left 12, top 0, spanning three
                                        // columns and the full height.
                                        Pic[total].Width = 657;
                                        Pic[total].Height = 400;
                                        Pic[total].Top = 0;
                                        Pic[total].Left = 12;
                                        Pic[total].Enabled = false;

                                        string _W = Pic[total].Width.ToString(); string _H = Pic[total].Height.ToString();
                                        string _Left = Pic[total].Left.ToString(); string _Top = Pic[total].Top.ToString();
                                        Pic[total].Tag = "Pic@" + _Id + "#" + total + "$" + i + "%" + _ClassId + "&" + _W + "*" + _H + "^" + _Left + "(" + _Top + ")DataCRC32-End";
                                        Pic[total].MouseDown += PicGif_MouseDown;
                                        Pic[total].MouseMove += PicGif_MouseMove;
                                        Pic[total].MouseEnter += PicNew_MouseEnter;
                                        Pic[total].MouseLeave += PicNew_MouseLeave;
                                        PanelNew[_Id].Controls.Add(Pic[total]);
                                        total++;
                                    }
                                    if (i == 2)
                                    {
                                        Pic[total] = new PictureBox();
                                        Pic[total].SizeMode = PictureBoxSizeMode.StretchImage;
                                        Pic[total].BackgroundImageLayout = ImageLayout.Stretch;
                                        Pic[total].Name = (total).ToString();
                                        Pic[total].BackColor = Color.Gray;
                                        Pic[total].Cursor = Cursors.Default;
                                        // Tile 2: 215 x 130 at left 675, top 0. Styles 7 and 8 use
                                        // 130-high rows at tops 0, 136 and 272, each 130 plus a
                                        // 6-pixel gap.
                                        Pic[total].Width = 215;
                                        Pic[total].Height = 130;
                                        Pic[total].Top = 0;
                                        Pic[total].Left = 675;
                                        Pic[total].Enabled = false;

                                        string _W = Pic[total].Width.ToString(); string _H = Pic[total].Height.ToString();
                                        string _Left = Pic[total].Left.ToString(); string _Top = Pic[total].Top.ToString();
                                        Pic[total].Tag = "Pic@" + _Id + "#" + total + "$" + i + "%" + _ClassId + "&" + _W + "*" + _H + "^" + _Left + "(" + _Top + ")DataCRC32-End";
                                        Pic[total].MouseDown += PicGif_MouseDown;
                                        Pic[total].MouseMove += PicGif_MouseMove;
                                        Pic[total].MouseEnter += PicNew_MouseEnter;
                                        Pic[total].MouseLeave += PicNew_MouseLeave;
                                        PanelNew[_Id].Controls.Add(Pic[total]);
                                        total++;
                                    }
                                    if (i == 3)
                                    {
                                        Pic[total] = new PictureBox();
                                        Pic[total].SizeMode = PictureBoxSizeMode.StretchImage;
                                        Pic[total].BackgroundImageLayout = ImageLayout.Stretch;
                                        Pic[total].Name = (total).ToString();
                                        Pic[total].BackColor = Color.Gray;
                                        Pic[total].Cursor = Cursors.Default;
                                        // Tile 3: 130 high, at left 675, top 136.
                                        Pic[total].Width = 215;
                                        Pic[total].Height = 130;
                                        Pic[total].Top = 136;
                                        Pic[total].Left = 675;
                                        Pic[total].Enabled = false;

                                        string _W = Pic[total].Width.ToString(); string _H = Pic[total].Height.ToString();
                                        string _Left = Pic[total].Left.ToString(); string _Top = Pic[total].Top.ToString();
                                        Pic[total].Tag = "Pic@" + _Id + "#" + total + "$" + i + "%" + _ClassId + "&" + _W + "*" + _H + "^" + _Left + "(" + _Top + ")DataCRC32-End";
                                        Pic[total].MouseDown += PicGif_MouseDown;
                                        Pic[total].MouseMove += PicGif_MouseMove;
                                        Pic[total].MouseEnter += PicNew_MouseEnter;
                                        Pic[total].MouseLeave += PicNew_MouseLeave;
                                        PanelNew[_Id].Controls.Add(Pic[total]);
                                        total++;
                                    }
                                    if (i == 4)
                                    {
                                        Pic[total] = new PictureBox();
                                        Pic[total].SizeMode = PictureBoxSizeMode.StretchImage;
                                        Pic[total].BackgroundImageLayout = ImageLayout.Stretch;
                                        Pic[total].Name = (total).ToString();
                                        Pic[total].BackColor = Color.Gray;
                                        Pic[total].Cursor = Cursors.Default;
                                        // Tile 4: 130 high, at left 675, top 272; it ends at 402
                                        // in the 400-high panel.
                                        Pic[total].Width = 215;
                                        Pic[total].Height = 130;
                                        Pic[total].Top = 272;
                                        Pic[total].Left = 675;
                                        Pic[total].Enabled = false;

                                        string _W = Pic[total].Width.ToString(); string _H = Pic[total].Height.ToString();
                                        string _Left = Pic[total].Left.ToString(); string _Top = Pic[total].Top.ToString();
                                        Pic[total].Tag = "Pic@" + _Id + "#" + total + "$" + i + "%" + _ClassId + "&" + _W + "*" + _H + "^" + _Left + "(" + _Top + ")DataCRC32-End";
                                        Pic[total].MouseDown += PicGif_MouseDown;
                                        Pic[total].MouseMove += PicGif_MouseMove;
                                        Pic[total].MouseEnter += PicNew_MouseEnter;
                                        Pic[total].MouseLeave += PicNew_MouseLeave;
                                        PanelNew[_Id].Controls.Add(Pic[total]);
                                        total++;
                                    }
                                }

                                PanelNew[_Id].Tag = TagPanel.Replace("NO", "YES"); string New = TagNew.Replace("Run^2&", "Run^3&"); get_timer.Tag = New;

                            }
                            catch (Exception) { }
                        }
                        else if (_Style == 8)
                        {
                            try
                            {
                                // Style 8 mirrors style 7. The three 130-high tiles are at left 12
                                // and the 657 x 400 tile is at left 233.
                                for (int i = 1; i <= 4; i++)
                                {
                                    if (i == 1)
                                    {
                                        Pic[total] = new PictureBox();
                                        Pic[total].SizeMode = PictureBoxSizeMode.StretchImage;
                                        Pic[total].BackgroundImageLayout = ImageLayout.Stretch;
                                        Pic[total].Name = (total).ToString();
                                        Pic[total].BackColor = Color.Gray;
                                        Pic[total].Cursor = Cursors.Default;
                                        // Tile 1: 215 x 130 at left 12, top 0.
                                        Pic[total].Width = 215;
                                        Pic[total].Height = 130;
                                        Pic[total].Top = 0;
                                        Pic[total].Left = 12;
                                        Pic[total].Enabled = false;

                                        string _W = Pic[total].Width.ToString(); string _H = Pic[total].Height.ToString();
                                        string _Left = Pic[total].Left.ToString(); string _Top = Pic[total].Top.ToString();
                                        Pic[total].Tag = "Pic@" + _Id + "#" + total + "$" + i + "%" + _ClassId + "&" + _W + "*" + _H + "^" + _Left + "(" + _Top + ")DataCRC32-End";
                                        Pic[total].MouseDown += PicGif_MouseDown;
                                        Pic[total].MouseMove += PicGif_MouseMove;
                                        Pic[total].MouseEnter += PicNew_MouseEnter;
                                        Pic[total].MouseLeave += PicNew_MouseLeave;
                                        PanelNew[_Id].Controls.Add(Pic[total]);
                                        total++;
                                    }
                                    if (i == 2)
                                    {
                                        Pic[total] = new PictureBox();
                                        Pic[total].SizeMode = PictureBoxSizeMode.StretchImage;
                                        Pic[total].BackgroundImageLayout = ImageLayout.Stretch;
                                        Pic[total].Name = (total).ToString();
                                        Pic[total].BackColor = Color.Gray;
                                        Pic[total].Cursor = Cursors.Default;
                                        // Tile 2: 215 x 130 at left 12, top 136.
                                        Pic[total].Width = 215;
                                        Pic[total].Height = 130;
                                        Pic[total].Top = 136;
                                        Pic[total].Left = 12;
                                        Pic[total].Enabled = false;

                                        string _W = Pic[total].Width.ToString(); string _H = Pic[total].Height.ToString();
                                        string _Left = Pic[total].Left.ToString(); string _Top = Pic[total].Top.ToString();
                                        Pic[total].Tag = "Pic@" + _Id + "#" + total + "$" + i + "%" + _ClassId + "&" + _W + "*" + _H + "^" + _Left + "(" + _Top + ")DataCRC32-End";
                                        Pic[total].MouseDown += PicGif_MouseDown;
                                        Pic[total].MouseMove += PicGif_MouseMove;
                                        Pic[total].MouseEnter += PicNew_MouseEnter;
                                        Pic[total].MouseLeave += PicNew_MouseLeave;
                                        PanelNew[_Id].Controls.Add(Pic[total]);
                                        total++;
                                    }
                                    if (i == 3)
                                    {
                                        Pic[total] = new PictureBox();
                                        Pic[total].SizeMode = PictureBoxSizeMode.StretchImage;
                                        Pic[total].BackgroundImageLayout = ImageLayout.Stretch;
                                        Pic[total].Name = (total).ToString();
                                        Pic[total].BackColor = Color.Gray;
                                        Pic[total].Cursor = Cursors.Default;
                                        // Tile 3: 215 x 130 at left 12, top 272.
                                        Pic[total].Width = 215;
                                        Pic[total].Height = 130;
                                        Pic[total].Top = 272;
                                        Pic[total].Left = 12;
                                        Pic[total].Enabled = false;

                                        string _W = Pic[total].Width.ToString(); string _H = Pic[total].Height.ToString();
                                        string _Left = Pic[total].Left.ToString(); string _Top = Pic[total].Top.ToString();
                                        Pic[total].Tag = "Pic@" + _Id + "#" + total + "$" + i + "%" + _ClassId + "&" + _W + "*" + _H + "^" + _Left + "(" + _Top + ")DataCRC32-End";
                                        Pic[total].MouseDown += PicGif_MouseDown;
                                        Pic[total].MouseMove += PicGif_MouseMove;
                                        Pic[total].MouseEnter += PicNew_MouseEnter;
                                        Pic[total].MouseLeave += PicNew_MouseLeave;
                                        PanelNew[_Id].Controls.Add(Pic[total]);
                                        total++;
                                    }
                                    if (i == 4)
                                    {
                                        Pic[total] = new PictureBox();
                                        Pic[total].SizeMode = PictureBoxSizeMode.StretchImage;
                                        Pic[total].BackgroundImageLayout = ImageLayout.Stretch;
                                        Pic[total].Name = (total).ToString();
                                        Pic[total].BackColor = Color.Gray;
                                        Pic[total].Cursor = Cursors.Default;
                                        // Tile 4: 657 x 400 at left 233; it ends at 890 like the
                                        // other layouts.
                                        Pic[total].Width = 657;
                                        Pic[total].Height = 400;
                                        Pic[total].Top = 0;
                                        Pic[total].Left = 233;
                                        Pic[total].Enabled = false;

                                        string _W = Pic[total].Width.ToString(); string _H = Pic[total].Height.ToString();
                                        string _Left = Pic[total].Left.ToString(); string _Top = Pic[total].Top.ToString();
                                        Pic[total].Tag = "Pic@" + _Id + "#" + total + "$" + i + "%" + _ClassId + "&" + _W + "*" + _H + "^" + _Left + "(" + _Top + ")DataCRC32-End";
                                        Pic[total].MouseDown += PicGif_MouseDown;
                                        Pic[total].MouseMove += PicGif_MouseMove;
                                        Pic[total].MouseEnter += PicNew_MouseEnter;
                                        Pic[total].MouseLeave += PicNew_MouseLeave;
                                        PanelNew[_Id].Controls.Add(Pic[total]);
                                        total++;
                                    }
                                }

                                PanelNew[_Id].Tag = TagPanel.Replace("NO", "YES"); string New = TagNew.Replace("Run^2&", "Run^3&"); get_timer.Tag = New;

                            }
                            catch (Exception) { }
                        }
                        else if (_Style == 9)
                        {
                            try
                            {
                                // Style 9 builds a single tile that fills its panel.
                                for (int i = 1; i <= 1; i++)
                                {
                                    if (i == 1)
                                    {
                                        Pic[total] = new PictureBox();
                                        Pic[total].SizeMode = PictureBoxSizeMode.StretchImage;
                                        Pic[total].BackgroundImageLayout = ImageLayout.Stretch;
                                        Pic[total].Name = (total).ToString();
                                        Pic[total].BackColor = Color.Gray;
                                        Pic[total].Cursor = Cursors.Default;
                                        Pic[total].Width = 215;
                                        Pic[total].Height = 145;
                                        Pic[total].Top = 0;
                                        // Left is 0 here, while the other styles keep a 12-pixel
                                        // margin.
                                        Pic[total].Left = 0;
                                        Pic[total].Enabled = false;

                                        string _W = Pic[total].Width.ToString(); string _H = Pic[total].Height.ToString();
                                        string _Left = Pic[total].Left.ToString(); string _Top = Pic[total].Top.ToString();
                                        // Only the style 9 tag carries _DynamicMoveCount_All,
                                        // between < and >, after the DataCRC32 text. Phase 3
                                        // replaces DataCRC32 and leaves this part in place. With a
                                        // count of 7 the tag ends DataCRC32<7>End, and for classes
                                        // other than 12 the count is 0.
                                        Pic[total].Tag = "Pic@" + _Id + "#" + total + "$" + i + "%" + _ClassId + "&" + _W + "*" + _H + "^" + _Left + "(" + _Top + ")DataCRC32<" + _DynamicMoveCount_All + ">End";
                                        Pic[total].MouseDown += PicGif_MouseDown;
                                        Pic[total].MouseMove += PicGif_MouseMove;
                                        Pic[total].MouseEnter += PicNew_MouseEnter;
                                        Pic[total].MouseLeave += PicNew_MouseLeave;
                                        PanelNew[_Id].Controls.Add(Pic[total]);
                                        total++;
                                    }
                                }

                                // Style 9 also sets the interval to 3000 ms. Phase 3 resets it to
                                // 500 ms on its first tick if the panel is in view, or to 100 ms
                                // if it is not.
                                PanelNew[_Id].Tag = TagPanel.Replace("NO", "YES"); string New = TagNew.Replace("Run^2&", "Run^3&"); get_timer.Interval = 3000; get_timer.Tag = New;

                            }
                            catch (Exception) { }
                        }
                        // The panel is shown in its own try, so it becomes visible even when the
                        // style branch threw or matched no style. This runs on every phase 2 tick
                        // in which the panel tag held NO.
                        try
                        {
                            PanelNew[_Id].Visible=true;

                        }
                        catch (Exception) { }
                    }
                }

                // Phase 3 repeats for the life of the panel. Nothing in it moves the tag to
                // another phase; the timer only stops through the checks below or when the panel
                // is removed.
                if (_Run == 3)
                {
                    // Same stop rule as in phase 2, checked first on every phase 3 tick.
                    if (ClassId != _ClassId || !this.Visible || CloseMinimize == 1)
                    {

                        get_timer.Interval = 100;
                        get_timer.Enabled = false;
                        PanelNew[_Id].Enabled = false;
                        richTextBox_Temp.AppendText(_Id + "---停止框架对应的时钟" + ClassId + "-" + _ClassId + "--CloseMinimize:" + CloseMinimize + "\n");
                        return;
                    }
                    // The panel is in view when its Top is strictly between -250 and 500 in the
                    // container's coordinates. A panel at Top 600 is disabled and polled every 100
                    // ms; one at Top 120 is enabled and polled every 500 ms. The & operator on two
                    // bools evaluates both sides and gives the same result as &&.
                    if (PanelNew[_Id].Top > -250 & PanelNew[_Id].Top < 500)
                        //界面上可视范围内才开始作判断的
                    {
                        // The panel is enabled only while in view, so mouse input reaches its
                        // tiles only while it is in view.
                        PanelNew[_Id].Enabled = true;
                        get_timer.Interval = 500;
                        try
                        {
                            // The tag is read here and tested for HideGif on the next line.
                            TagNow = Convert.ToString(PanelNew[_Id].Tag);

                            // Both the NO and the YES forms of the panel tag contain HideGif, so
                            // this check passes for any panel built in phase 1.
                            if (TagNow.LastIndexOf("HideGif") >= 0)//如果该框已经创建，则开始作以下判断
                            {
                                #region 视频控制按钮
                                // Each child picture box is one tile. Overlay buttons and labels
                                // are added to the tiles themselves, not to the panel, so only
                                // tiles are visited here.
                                foreach (Control ctl in PanelNew[_Id].Controls)
                                {
                                    if (ctl is PictureBox)
                                    {
                                        // Recovers the global tile index from Name, so Pic[box_id]
                                        // is the same control as ctl.
                                        int box_id = int.Parse((ctl as PictureBox).Name);

                                        // box_Tag is a copy taken now. Tag rewrites later in this
                                        // iteration change Pic[box_id].Tag but not this copy.
                                        string box_Tag = Convert.ToString((ctl as PictureBox).Tag);

                                        // The class lies between the first % and the last &; in a
                                        // tile tag this is the class written in phase 2.
                                        string box_Group = Regex.Match(box_Tag, @"\%([^}]*)\&").Value;
                                        int box_classid = int.Parse(box_Group.Substring(1, box_Group.Length - 2));
                                        // box_classid may later be replaced with the class named
                                        // in the data line or in the A...B part of the tag.
                                        // box_classid_start keeps the class from the tag, which
                                        // decides whether a delete button is added.
                                        int box_classid_start = box_classid;

                                        // The slot number inside the panel (1 to 6). Together with
                                        // _Id it indexes the love button and label arrays.
                                        string box_Group_category = Regex.Match(box_Tag, @"\$([^}]*)\%").Value;
                                        int box_category = int.Parse(box_Group_category.Substring(1, box_Group_category.Length - 2));

                                        // A tile goes through the data and download steps while it
                                        // has no Image, has no InitialImage, or is enabled. The |
                                        // operator evaluates all three. Once a GIF file has been
                                        // found and the tile enabled, this holds on every later
                                        // tick.
                                        if (Pic[box_id].Image == null | Pic[box_id].InitialImage == null | Pic[box_id].Enabled)
                                        {

                                            // DataList stays empty while the tile already has a
                                            // key, so the key parsing below only runs on the tick
                                            // that takes a new line.
                                            string DataList = "";
                                            // A zero timestamp means the tile has no data yet. In
                                            // that case it takes one line from the data box of its
                                            // class.
                                            if (GetDataTimeStamp[box_id] == 0)
                                            {
                                                // Lines[0] on an empty box throws. The catch below
                                                // then leaves DataList empty, and the tile tries
                                                // again on the next tick.
                                                try
                                                {
                                                    // The top line of richTextBox_Data1 is taken and
                                                    // then removed, so the box works as a queue: each
                                                    // tile that asks gets the next line.
                                                    if (box_classid == 1)//静态主题
                                                    {
                                                        DataList = richTextBox_Data1.Lines[0];
                                                        // When the line carries a key, textBox_Data1 shows
                                                        // the counter's value before the increment. With
                                                        // DataListSelect1 at 4 the box shows 4 and the
                                                        // counter becomes 5.
                                                        if (DataList.IndexOf("@") > -1)
                                                        {
                                                            textBox_Data1.Text = DataListSelect1.ToString();
                                                            DataListSelect1++;
                                                        }
                                                        try
                                                        {
                                                            // Drops the first line by copying the rest into an
                                                            // array one shorter: three lines become two, and a
                                                            // single line leaves the box empty. Setting Lines
                                                            // replaces the whole text of the box. The line is
                                                            // removed whether or not it held a key.
                                                            string[] array = richTextBox_Data1.Lines;
                                                            string[] newArray = new string[array.Length - 1];
                                                            Array.Copy(array, 1, newArray, 0, newArray.Length);
                                                            richTextBox_Data1.Lines = newArray;
                                                        }
                                                        catch { }
                                                    }
                                                    else if (box_classid == 2)
                                                    {
                                                        // Classes 2 to 12 repeat the same take-and-remove
                                                        // step, each with its own data box, text box and
                                                        // DataListSelect counter. A class outside 1 to 12
                                                        // matches no branch, so DataList stays empty and the
                                                        // tile never gets data.
                                                        DataList = richTextBox_Data2.Lines[0];
                                                        if (DataList.IndexOf("@") > -1)
                                                        {
                                                            textBox_Data2.Text = DataListSelect2.ToString();
                                                            DataListSelect2++;
                                                        }
                                                        try
                                                        {
                                                            string[] array = richTextBox_Data2.Lines;
                                                            string[] newArray = new string[array.Length - 1];
                                                            Array.Copy(array, 1, newArray, 0, newArray.Length);
                                                            richTextBox_Data2.Lines = newArray;
                                                        }
                                                        catch { }
                                                    }
                                                    else if (box_classid == 3)
                                                    {
                                                        DataList = richTextBox_Data3.Lines[0];
                                                        if (DataList.IndexOf("@") > -1)
                                                        {
                                                            textBox_Data3.Text = DataListSelect3.ToString();
                                                            DataListSelect3++;
                                                        }
                                                        try
                                                        {
                                                            string[] array = richTextBox_Data3.Lines;
                                                            string[] newArray = new string[array.Length - 1];
                                                            Array.Copy(array, 1, newArray, 0, newArray.Length);
                                                            richTextBox_Data3.Lines = newArray;
                                                        }
                                                        catch { }
                                                    }
                                                    else if (box_classid == 4)
                                                    {
                                                        DataList = richTextBox_Data4.Lines[0];
                                                        if (DataList.IndexOf("@") > -1)
                                                        {
                                                            textBox_Data4.Text = DataListSelect4.ToString();
                                                            DataListSelect4++;
                                                        }
                                                        try
                                                        {
                                                            string[] array = richTextBox_Data4.Lines;
                                                            string[] newArray = new string[array.Length - 1];
                                                            Array.Copy(array, 1, newArray, 0, newArray.Length);
                                                            richTextBox_Data4.Lines = newArray;
                                                        }
                                                        catch { }
                                                    }
                                                    else if (box_classid == 5)
                                                    {
                                                        DataList = richTextBox_Data5.Lines[0];
                                                        if (DataList.IndexOf("@") > -1)
                                                        {
                                                            textBox_Data5.Text = DataListSelect5.ToString();
                                                            DataListSelect5++;
                                                        }
                                                        try
                                                        {
                                                            string[] array = richTextBox_Data5.Lines;
                                                            string[] newArray = new string[array.Length - 1];
                                                            Array.Copy(array, 1, newArray, 0, newArray.Length);
                                                            richTextBox_Data5.Lines = newArray;
                                                        }
                                                        catch { }
                                                    }
                                                    else if (box_classid == 6)
                                                    {
                                                        DataList = richTextBox_Data6.Lines[0];
                                                        if (DataList.IndexOf("@") > -1)
                                                        {
                                                            textBox_Data6.Text = DataListSelect6.ToString();
                                                            DataListSelect6++;
                                                        }
                                                        try
                                                        {
                                                            string[] array = richTextBox_Data6.Lines;
                                                            string[] newArray = new string[array.Length - 1];
                                                            Array.Copy(array, 1, newArray, 0, newArray.Length);
                                                            richTextBox_Data6.Lines = newArray;
                                                        }
                                                        catch { }
                                                    }
                                                    else if (box_classid == 7)
                                                    {
                                                        DataList = richTextBox_Data7.Lines[0];
                                                        if (DataList.IndexOf("@") > -1)
                                                        {
                                                            textBox_Data7.Text = DataListSelect7.ToString();
                                                            DataListSelect7++;
                                                        }
                                                        try
                                                        {
                                                            string[] array = richTextBox_Data7.Lines;
                                                            string[] newArray = new string[array.Length - 1];
                                                            Array.Copy(array, 1, newArray, 0, newArray.Length);
                                                            richTextBox_Data7.Lines = newArray;
                                                        }
                                                        catch { }
                                                    }
                                                    else if (box_classid == 8)
                                                    {
                                                        DataList = richTextBox_Data8.Lines[0];
                                                        if (DataList.IndexOf("@") > -1)
                                                        {
                                                            textBox_Data8.Text = DataListSelect8.ToString();
                                                            DataListSelect8++;
                                                        }
                                                        try
                                                        {
                                                            string[] array = richTextBox_Data8.Lines;
                                                            string[] newArray = new string[array.Length - 1];
                                                            Array.Copy(array, 1, newArray, 0, newArray.Length);
                                                            richTextBox_Data8.Lines = newArray;
                                                        }
                                                        catch { }
                                                    }
                                                    else if (box_classid == 9)
                                                    {
                                                        DataList = richTextBox_Data9.Lines[0];
                                                        if (DataList.IndexOf("@") > -1)
                                                        {
                                                            textBox_Data9.Text = DataListSelect9.ToString();
                                                            DataListSelect9++;
                                                        }
                                                        try
                                                        {
                                                            string[] array = richTextBox_Data9.Lines;
                                                            string[] newArray = new string[array.Length - 1];
                                                            Array.Copy(array, 1, newArray, 0, newArray.Length);
                                                            richTextBox_Data9.Lines = newArray;
                                                        }
                                                        catch { }
                                                    }
                                                    else if (box_classid == 10)
                                                    {
                                                        DataList = richTextBox_Data10.Lines[0];
                                                        if (DataList.IndexOf("@") > -1)
                                                        {
                                                            textBox_Data10.Text = DataListSelect10.ToString();
                                                            DataListSelect10++;
                                                        }
                                                        try
                                                        {
                                                            string[] array = richTextBox_Data10.Lines;
                                                            string[] newArray = new string[array.Length - 1];
                                                            Array.Copy(array, 1, newArray, 0, newArray.Length);
                                                            richTextBox_Data10.Lines = newArray;
                                                        }
                                                        catch { }
                                                    }
                                                    else if (box_classid == 11)
                                                    {
                                                        DataList = richTextBox_Data11.Lines[0];
                                                        if (DataList.IndexOf("@") > -1)
                                                        {
                                                            textBox_Data11.Text = DataListSelect11.ToString();
                                                            DataListSelect11++;
                                                        }
                                                        try
                                                        {
                                                            string[] array = richTextBox_Data11.Lines;
                                                            string[] newArray = new string[array.Length - 1];
                                                            Array.Copy(array, 1, newArray, 0, newArray.Length);
                                                            richTextBox_Data11.Lines = newArray;
                                                        }
                                                        catch { }
                                                    }
                                                    else if (box_classid == 12)
                                                    {
                                                        // Class 12 lines, like class 1 lines, carry a class
                                                        // of their own in (...). That class is read below
                                                        // once the key has been parsed.
                                                        DataList = richTextBox_Data12.Lines[0];
                                                        if (DataList.IndexOf("@") > -1)
                                                        {
                                                            textBox_Data12.Text = DataListSelect12.ToString();
                                                            DataListSelect12++;
                                                        }
                                                        try
                                                        {
                                                            string[] array = richTextBox_Data12.Lines;
                                                            string[] newArray = new string[array.Length - 1];
                                                            Array.Copy(array, 1, newArray, 0, newArray.Length);
                                                            richTextBox_Data12.Lines = newArray;
                                                        }
                                                        catch { }
                                                    }
                                                }
                                                catch (Exception) { }


                                            }
                                            // Only a line containing '@' carries a key. An empty
                                            // or key-less line has already been dropped from its
                                            // queue and leaves the timestamp at 0, so the tile
                                            // asks again on the next tick.
                                            if (DataList.IndexOf("@") > -1)
                                            {
                                                // The key is the text from the first '@' to the last
                                                // '#', with the two marks dropped. For a line
                                                // holding @1234# the key is 1234.
                                                string Group_Key = Regex.Match(DataList, @"\@([^}]*)\#").Value;

                                                // entryKey is overwritten by each tile that takes a
                                                // line, so at the end of a tick it holds the newest
                                                // key of that tick.
                                                entryKey = Group_Key.Substring(1, Group_Key.Length - 2);
                                                try
                                                {
                                                    // Both arrays get the same number. A key that is not
                                                    // a valid long leaves both unchanged at 0, and the
                                                    // check below then ends the tick.
                                                    GetDataTimeStamp[box_id] = long.Parse(entryKey);
                                                    GetDataDiggID[box_id] = long.Parse(entryKey);
                                                }
                                                catch (Exception) { }
                                                // This return ends the tick for the whole panel, so
                                                // the remaining tiles wait until the next tick. The
                                                // line that produced the bad key has already been
                                                // removed from its queue.
                                                if (GetDataTimeStamp[box_id] == 0)
                                                {
                                                    return;
                                                }

                                                // Lines of classes 1 and 12 name the tile's real
                                                // class in (...). box_classid switches to that class
                                                // for the rest of this iteration, which also selects
                                                // the download folder below.
                                                if (box_classid == 1 || box_classid == 12)//静态主题挑选出来的数据
                                                {

                                                    string Group_Class = Regex.Match(DataList, @"\(([^}]*)\)").Value;
                                                    string strClass = Group_Class.Substring(1, Group_Class.Length - 2);
                                                    box_classid = int.Parse(strClass);



                                                    // The key replaces DataCRC32, followed by -A<class>B
                                                    // so that later ticks can recover the real class
                                                    // from the tag. With key 1234 and class 3 that part
                                                    // of the tag becomes 1234-A3B. Once DataCRC32 is
                                                    // gone the text no longer changes.
                                                    try { Pic[box_id].Tag = box_Tag.Replace("DataCRC32", entryKey.ToString() + "-A" + strClass + "B"); }
                                                    catch { }


                                                    // A line without #1$ is cut from
                                                    // richTextBox_AllData12 when its .dat file is not
                                                    // under DataPath\Data\<CurrentScreen>, and that box
                                                    // is then saved to StrPath\Data\DataClass12.txt. A
                                                    // line containing #1$, or one whose file exists,
                                                    // stays in the box.
                                                    if (DataList.IndexOf("@") > -1 && DataList.IndexOf("#1$") <= -1
                                                        && !System.IO.File.Exists(DataPath + "\\Data\\" + CurrentScreen + "\\" + entryKey + ".dat"))
                                                    {
                                                        try
                                                        {
                                                            // Replace removes every copy of the exact line. The
                                                            // first regex pass turns each run of blank lines
                                                            // into one newline, and the second removes any such
                                                            // run still left. TrimStart drops leading whitespace
                                                            // before the box is saved as plain text.
                                                            richTextBox_AllData12.Text = richTextBox_AllData12.Text.Replace(DataList, "");
                                                            richTextBox_AllData12.Text = Regex.Replace(richTextBox_AllData12.Text, @"(?s)\n\s*\n", "\n");
                                                            richTextBox_AllData12.Text = Regex.Replace(richTextBox_AllData12.Text, @"(?s)\n\s*\n", "");
                                                            richTextBox_AllData12.Text = richTextBox_AllData12.Text.TrimStart();
                                                            richTextBox_AllData12.SaveFile(StrPath + "\\Data\\DataClass12.txt", RichTextBoxStreamType.PlainText);
                                                        }
                                                        catch { }
                                                    }



                                                }
                                                else
                                                {
                                                    // Other classes only get the key in place of
                                                    // DataCRC32, with no A...B part.
                                                    try { Pic[box_id].Tag = box_Tag.Replace("DataCRC32", entryKey.ToString()); }
                                                    catch { }
                                                }


                                                // The love count is the number between the first '$'
                                                // and the last '%' of the line. If the pair is
                                                // missing the parse throws, the phase 3 catch ends
                                                // the tick silently, and the count is never read for
                                                // this tile, because the line is gone and the key is
                                                // set.
                                                string Group_Love = Regex.Match(DataList, @"\$([^}]*)\%").Value;

                                                GetDataLabelLove[box_id] = int.Parse(Group_Love.Substring(1, Group_Love.Length - 2));

                                            }
                                            // This block runs on every tick once the tile has a
                                            // key: it checks any cached GIF, then loads it or
                                            // arranges a download.
                                            if (GetDataTimeStamp[box_id] != 0)
                                            {
                                                #region 判断框的数据是否下载完毕,如果没，下载，如果下载完毕，则载入到框中
                                                try
                                                {//判断图片是否正确
                                                    // The GIF is cached under DataPath\Gif and named by
                                                    // the key, so key 1234 gives Gif\1234.gif.
                                                    string temppath = DataPath + "\\Gif\\" + GetDataTimeStamp[box_id].ToString() + ".gif";
                                                    if (System.IO.File.Exists(temppath))
                                                    {
                                                        // The hash check runs only while the GIF has not
                                                        // been loaded, so a file already shown is not hashed
                                                        // again on every tick.
                                                        bool CheckImgMD5 = PicLoadGif[box_id] == false;

                                                        if (CheckImgMD5)
                                                        {
                                                            //做图片MD5检测

                                                            string tempMD5 = MD5File(temppath);

                                                            // richTextBox_DataMD5 lists hashes of files to
                                                            // reject. When the file's MD5File result appears
                                                            // there, the file is deleted, and the existence test
                                                            // below then sends the tile down the download
                                                            // branch.
                                                            if (richTextBox_DataMD5.Text.IndexOf(tempMD5) >= 0)
                                                            {
                                                                richTextBox_Log.AppendText("图片MD5错误，删除图片--" + tempMD5 + "\n");
                                                                System.IO.File.Delete(temppath);
                                                            }
                                                        }

                                                    }
                                                }
                                                catch (Exception) { }

                                                // The file is checked again because the block above
                                                // may just have deleted it.
                                                if (System.IO.File.Exists(DataPath + "\\Gif\\" + GetDataTimeStamp[box_id].ToString() + ".gif"))
                                                    //如果数据已下载完毕
                                                {
                                                    // The tile is enabled once its preview file exists.
                                                    // That also keeps it passing the data-step check on
                                                    // later ticks.
                                                    Pic[box_id].Enabled = true;
                                                    // PicLoadGif is set before the load, so a load that
                                                    // throws is not repeated on later ticks. The GIF is
                                                    // read again only after the flag is cleared.
                                                    if (PicLoadGif[box_id] == false)//该框的GIF还没被载入，则开始载入到框中
                                                    {
                                                        try
                                                        {
                                                            PicLoadGif[box_id] = true;
                                                            // InitialImage, ImageLocation and Image are cleared
                                                            // first, so the full GIF replaces any preview set by
                                                            // LoadAsync.
                                                            Pic[box_id].InitialImage = null;
                                                            Pic[box_id].ImageLocation = null;
                                                            Pic[box_id].Image = null;
                                                            string picpath = DataPath + "\\Gif\\" + GetDataTimeStamp[box_id].ToString() + ".gif";
                                                            // A Bitmap built from a path keeps that file open
                                                            // for as long as the Bitmap is alive.
                                                            Pic[box_id].Image = new System.Drawing.Bitmap(picpath);

                                                            Pic[box_id].Cursor = Cursors.Hand;

                                                        }
                                                        catch (Exception) { }

                                                    }
                                                }
                                                else
                                                {
                                                    // Downloads are only arranged while textBox_Server
                                                    // holds an address; with it empty, the tile waits
                                                    // with no image.
                                                    if (textBox_Server.Text != "")
                                                    {

                                                        // DownGif_Array marks tiles whose full download has
                                                        // been started. Once it is true, this tile does
                                                        // nothing more in this branch.
                                                        if (DownGif_Array[box_id] == false)//gif未下载
                                                        {
                                                            // A disabled class container ends the tick for all
                                                            // tiles of the panel, not just this one.
                                                            if (PanelClass[_ClassId].Enabled == false)//只有当该分类处于可显示状态下进行
                                                            {
                                                                return;
                                                            }
                                                            // If richTextBox_DownGif holds @<index>#<key>$ for
                                                            // this tile, the tick ends. For index 40 and key
                                                            // 1234 the search text is @40#1234$.
                                                            if (richTextBox_DownGif.Text.IndexOf("@" + box_id + "#" + GetDataTimeStamp[box_id].ToString() + "$") > -1)
                                                                return;

                                                            // For classes 1 and 12 the real class is read back
                                                            // from the -A<class>B part written at the data step.
                                                            // box_Tag was read at the top of this iteration, so
                                                            // it contains that part only if an earlier tick
                                                            // rewrote the tag.
                                                            if (box_classid == 1 || box_classid == 12)
                                                            {
                                                                string box_GetTag_A = box_Tag.Substring(box_Tag.IndexOf('A') + 1);
                                                                box_classid = int.Parse(box_GetTag_A.Substring(0, box_GetTag_A.IndexOf('B')));

                                                            }


                                                            // isConnected() gates both the preview request and
                                                            // the full download; while it returns false, the
                                                            // tile keeps waiting.
                                                            if (isConnected())
                                                            {
                                                                // The full GIF URL is <server>/<class>/<key>.gif,
                                                                // and the file is first saved as
                                                                // DataPath\Tempory\<key>_temp.gif. With class 3 and
                                                                // key 1234 these are <server>/3/1234.gif and
                                                                // Tempory\1234_temp.gif.
                                                                source[box_id] = textBox_Server.Text + "/" + box_classid + "/" + GetDataTimeStamp[box_id].ToString() + ".gif";

                                                                savepath[box_id] = DataPath + "\\Tempory\\" + GetDataTimeStamp[box_id].ToString() + "_temp.gif";

                                                                // DownParam packs the URL after @, the temp path
                                                                // after #, the tile index after $ and the key after
                                                                // %, ending with ^. It is the argument the
                                                                // background worker receives below.
                                                                string DownParam = "@" + source[box_id] + "#" + savepath[box_id] + "$" + box_id + "%" + GetDataTimeStamp[box_id].ToString() + "^";

                                                                try
                                                                {
                                                                    // The first pass for a tile with no cached GIF
                                                                    // requests a small preview. Later passes count ticks
                                                                    // toward the full download.
                                                                    if (PicLoadGif[box_id] == false)
                                                                    {
                                                                        PicLoadGif[box_id] = true;
                                                                        // PicDownaddNum counts requests across all tiles. On
                                                                        // the 30th it resets to 0 and enables timer_Select.
                                                                        // The same counter also goes up when a full download
                                                                        // starts.
                                                                        PicDownaddNum++;
                                                                        if (PicDownaddNum >= 30)
                                                                        {
                                                                            PicDownaddNum = 0;
                                                                            timer_Select.Enabled = true;
                                                                        }

                                                                        // The key is queued in listBox_ImageLocation and
                                                                        // timer_DelImageNet is enabled. While that list
                                                                        // holds any entry, the counter for full downloads
                                                                        // keeps restarting.
                                                                        listBox_ImageLocation.Items.Add(GetDataTimeStamp[box_id].ToString());
                                                                        timer_DelImageNet.Enabled = true;

                                                                        // The bundled InitialImage is shown while the
                                                                        // preview loads.
                                                                        Pic[box_id].InitialImage = Talriro.Properties.Resources.InitialImage;
                                                                        Pic[box_id].WaitOnLoad = false;
                                                                        // The preview URL has an s before .gif, for example
                                                                        // <server>/3/1234s.gif. LoadAsync returns at once,
                                                                        // and LoadCompleted is raised when the preview
                                                                        // finishes.
                                                                        Pic[box_id].LoadAsync(textBox_Server.Text + "/" + box_classid + "/" + GetDataTimeStamp[box_id].ToString() + "s.gif");

                                                                        // The handler is added each time this branch runs
                                                                        // for the tile. That happens again after the flag is
                                                                        // cleared for the full download, so a tile can end
                                                                        // up with more than one subscription.
                                                                        Pic[box_id].LoadCompleted += PictureBox_LoadCompleted;


                                                                    }
                                                                    else
                                                                    {
                                                                        // GifBoolFlag is a per-tile count of ticks toward
                                                                        // the full download. Three or more lines in
                                                                        // richTextBox_DownGif set it to 5, any entry in
                                                                        // listBox_ImageLocation sets it to 0, and then it
                                                                        // goes up by one.
                                                                        if (richTextBox_DownGif.Lines.Length >= 3)
                                                                        {
                                                                            GifBoolFlag[box_id] = 5;
                                                                        }
                                                                        if (listBox_ImageLocation.Items.Count >= 1)
                                                                        {
                                                                            GifBoolFlag[box_id] = 0;
                                                                        }

                                                                        // While a tile waits here, this panel ticks once a
                                                                        // second instead of every 500 ms.
                                                                        get_timer.Interval = 1000;
                                                                        GifBoolFlag[box_id]++;
                                                                        // The download starts when the count reaches 10, no
                                                                        // other full download is running and the panel is in
                                                                        // view. With both queues empty the count climbs 1,
                                                                        // 2, ... and reaches 10 on the tenth tick, about ten
                                                                        // seconds at 1000 ms. With three or more DownGif
                                                                        // lines it stays at 6, and with a queued preview it
                                                                        // stays at 1, so neither case ever starts a
                                                                        // download.
                                                                        if (GifBoolFlag[box_id] >= 10 && PicDownGifIng == 0 && PanelNew[_Id].Top > -250 & PanelNew[_Id].Top < 500)
                                                                        {
                                                                            // PicDownGifIng is one flag shared by all tiles, so
                                                                            // this method starts no second full download while
                                                                            // it is 1. Nothing in this method sets it back to 0.
                                                                            PicDownGifIng = 1;
                                                                            DownGif_Array[box_id] = true;
                                                                            // PicLoadGif is cleared so that, once the downloaded
                                                                            // file exists, the load branch above reads it into
                                                                            // the tile.
                                                                            PicLoadGif[box_id] = false;


                                                                            try
                                                                            {
                                                                                // A new worker per tile replaces any earlier one in
                                                                                // BackgroundWorker_Array, and reporting and
                                                                                // cancellation are both enabled on it.
                                                                                BackgroundWorker_Array[box_id] = new BackgroundWorker();
                                                                                BackgroundWorker_Array[box_id].WorkerReportsProgress = true;
                                                                                BackgroundWorker_Array[box_id].WorkerSupportsCancellation = true;

                                                                                PicDownaddNum++;
                                                                                if (PicDownaddNum >= 30)
                                                                                {
                                                                                    PicDownaddNum = 0;
                                                                                    timer_Select.Enabled = true;
                                                                                }
                                                                                // The handlers are attached only to this new worker,
                                                                                // so each runs once for this download. DownParam
                                                                                // reaches DoWork as its argument.
                                                                                BackgroundWorker_Array[box_id].DoWork += BackgroundWorker_Array_DoWork;
                                                                                BackgroundWorker_Array[box_id].RunWorkerCompleted += BackgroundWorker_Array_RunWorkerCompleted;
                                                                                BackgroundWorker_Array[box_id].RunWorkerAsync(DownParam);//开始异步下载任务
                                                                            }
                                                                            catch (Exception) { }

                                                                        }

                                                                    }
                                                                }
                                                                catch (Exception) { }



                                                                int IndexOf_GetDataTimeStampNow = listBox_ImageLocation.Items.IndexOf("1");

                                                            }

                                                        }
                                                    }

                                                }
                                                #endregion
                                            }
                                        }

                                        #region 检测是否下载gif完毕，如果下载完毕，但没移动框，则删除对应框
                                        // The removal check runs for every tile on every tick, but
                                        // only while richTextBox_AddData holds no '@'.
                                        if (richTextBox_AddData.Text.IndexOf("@") < 0)
                                        {
                                            // A tile with no data yet has the key text 0.
                                            string strTimeStamp = GetDataTimeStamp[box_id].ToString();
                                            // IndexOf is a substring test, so a key that appears
                                            // inside a longer entry also matches.
                                            if (richTextBox_DelData.Text.IndexOf(strTimeStamp) > -1)
                                            {
                                                try
                                                {


                                                    // At this point box_classid is the class from the
                                                    // tag, unless a step above replaced it during this
                                                    // iteration with the class from the data line or
                                                    // from the A...B part. Only class 12 goes on.
                                                    if (richTextBox_DelData.Text.IndexOf(strTimeStamp) > -1 && box_classid == 12)//如果需要删除且为视频框，则作以下操作
                                                    {

                                                        // The key is removed from richTextBox_DelData before
                                                        // the file check, so each entry is handled once
                                                        // whether or not the panel is closed. Blank lines
                                                        // left behind collapse to one newline.
                                                        richTextBox_DelData.Text = richTextBox_DelData.Text.Replace(strTimeStamp, "");
                                                        richTextBox_DelData.Text = Regex.Replace(richTextBox_DelData.Text, @"(?s)\n\s*\n", "\n");
                                                        if (!System.IO.File.Exists(DataPath + "\\Data\\" + CurrentScreen + "\\" + strTimeStamp + ".dat"))//如果该框被删除了，则关掉该框，并且关掉时钟
                                                        {
                                                            // The panel is closed only when no .dat for the key
                                                            // is found. Its timer is then stopped in row 12 of
                                                            // TimerGif, whatever _ClassId is.
                                                            PanelNew[_Id].Visible = false;
                                                            // Disposing the panel also disposes its tiles and
                                                            // their overlay buttons, which are its children.
                                                            PanelNew[_Id].Dispose();
                                                            TimerGif[12, _Id].Enabled = false;

                                                        }
                                                    }


                                                }
                                                catch (Exception) { }
                                            }
                                        }
                                        #endregion

                                        #region 控制按钮
                                        // Overlay controls are built once per tile, when its Image
                                        // or ImageLocation is set and VodLoadPNG is still false.
                                        // VodLoadPNG is set near the end of the love-button block,
                                        // so an exception before that point leaves it false, and
                                        // the whole block, with new buttons, runs again on the
                                        // next tick.
                                        if (!VodLoadPNG[box_id] && (Pic[box_id].Image != null || Pic[box_id].ImageLocation != null))//视频播放按钮一次,图片加载完毕后
                                        {
                                            Pic[box_id].Cursor = Cursors.Hand;
                                            try
                                            {
                                                // The love button is stored by panel id and slot.
                                                // The download and delete buttons are stored by
                                                // global tile index.
                                                ButtonLove_Array[_Id, box_category] = new Button();
                                                ButtonLove_Array[_Id, box_category].Width = 25;
                                                ButtonLove_Array[_Id, box_category].Height = 25;
                                                ButtonLove_Array[_Id, box_category].Left = 3;
                                                // The button sits bottom-left, 3 pixels in from the
                                                // left edge and the bottom. On a 145-high tile its
                                                // Top is 145 - 25 - 3 = 117.
                                                ButtonLove_Array[_Id, box_category].Top = Pic[box_id].Height - ButtonLove_Array[_Id, box_category].Height - 3;
                                                ButtonLove_Array[_Id, box_category].Cursor = Cursors.Hand;
                                                // Name carries the tile index and Tag carries the
                                                // class as it stands in this iteration, which for
                                                // classes 1 and 12 may be the class taken from the
                                                // data line.
                                                ButtonLove_Array[_Id, box_category].Name = box_id.ToString();
                                                ButtonLove_Array[_Id, box_category].Tag = box_classid.ToString();
                                                ButtonLove_Array[_Id, box_category].MouseDown += ButtonLove_Array_MouseDown;
                                                ButtonLove_Array[_Id, box_category].MouseEnter += ButtonLove_Array_MouseEnter;
                                                ButtonLove_Array[_Id, box_category].MouseLeave += ButtonLove_Array_MouseLeave;
                                                ButtonLove_Array[_Id, box_category].MouseUp += ButtonLove_Array_MouseUp;
                                                Pic[box_id].Controls.Add(ButtonLove_Array[_Id, box_category]);

                                                // The button is flat, borderless and transparent in
                                                // every state, so only the region shaped from the
                                                // skin bitmap is seen.
                                                ButtonLove_Array[_Id, box_category].FlatStyle = FlatStyle.Flat;
                                                ButtonLove_Array[_Id, box_category].ForeColor = Color.Transparent;
                                                ButtonLove_Array[_Id, box_category].BackColor = Color.Transparent;
                                                ButtonLove_Array[_Id, box_category].FlatAppearance.BorderSize = 0;
                                                ButtonLove_Array[_Id, box_category].FlatAppearance.MouseOverBackColor = Color.Transparent;
                                                ButtonLove_Array[_Id, box_category].FlatAppearance.MouseDownBackColor = Color.Transparent;

                                                // entryKey is the key of the last tile given a data
                                                // line in this tick, not always this tile's key. The
                                                // block further down sets the button image again
                                                // using this tile's own key.
                                                if (richTextBox_DataLove.Text.IndexOf(entryKey) >= 0)
                                                {
                                                    // CreateControlRegion shapes the button from
                                                    // btnUp.png under StrPath\Skin. GetDataButtonLove
                                                    // records 1 for a button that is shown and 0 for one
                                                    // that is hidden.
                                                    Bitmap bmp1 = new Bitmap(StrPath + "\\Skin\\btnUp.png");
                                                    BitmapRegionTest.BitmapRegion.CreateControlRegion(ButtonLove_Array[_Id, box_category], bmp1);
                                                    ButtonLove_Array[_Id, box_category].Visible = true;
                                                    GetDataButtonLove[box_id] = 1;
                                                }
                                                else
                                                {
                                                    GetDataButtonLove[box_id] = 0;
                                                    ButtonLove_Array[_Id, box_category].Visible = false;
                                                }

                                                // BringToFront runs before Parent is assigned. The
                                                // Parent assignment keeps the button on the tile,
                                                // and SendToBack lowers the tile among the panel's
                                                // children.
                                                ButtonLove_Array[_Id, box_category].BringToFront();
                                                ButtonLove_Array[_Id, box_category].Parent = Pic[box_id];
                                                Pic[box_id].SendToBack();



                                                // The label shows the love count read at the data
                                                // step; for a tile whose count was never parsed it
                                                // shows 0.
                                                LabelLove_Array[_Id, box_category] = new Label();
                                                LabelLove_Array[_Id, box_category].AutoSize = true;
                                                LabelLove_Array[_Id, box_category].Font = new System.Drawing.Font("Microsoft MHei", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
                                                LabelLove_Array[_Id, box_category].ForeColor = Color.White;
                                                LabelLove_Array[_Id, box_category].Height = 20;
                                                // The label sits just right of the button, 3 + 25 -
                                                // 3 = 25 pixels from the left. On a 145-high tile
                                                // its Top is 145 - 20 - 5 = 120. AutoSize is on, so
                                                // the Height of 20 mainly feeds this Top.
                                                LabelLove_Array[_Id, box_category].Left = ButtonLove_Array[_Id, box_category].Left + ButtonLove_Array[_Id, box_category].Width - 3;
                                                LabelLove_Array[_Id, box_category].Top = Pic[box_id].Height - LabelLove_Array[_Id, box_category].Height - 5;
                                                LabelLove_Array[_Id, box_category].TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                                                LabelLove_Array[_Id, box_category].Cursor = Cursors.Default;
                                                LabelLove_Array[_Id, box_category].BorderStyle = System.Windows.Forms.BorderStyle.None;

                                                LabelLove_Array[_Id, box_category].FlatStyle = FlatStyle.Flat;
                                                LabelLove_Array[_Id, box_category].ForeColor = Color.Transparent;
                                                LabelLove_Array[_Id, box_category].BackColor = Color.Transparent;
                                                LabelLove_Array[_Id, box_category].BringToFront();
                                                LabelLove_Array[_Id, box_category].Parent = Pic[box_id];
                                                // Tag keeps the exact count, while Text shows a
                                                // rounded band.
                                                LabelLove_Array[_Id, box_category].Tag = GetDataLabelLove[box_id].ToString();
                                                // The bands use 万, ten thousand. 100000 and above
                                                // shows 10万+; 50000 to 99999 shows 5万+; 30000 to
                                                // 49999 shows 3万+; 10000 to 29999 shows 1万+; below
                                                // 10000 the plain number is shown. For example 42000
                                                // shows 3万+ and 9999 shows 9999.
                                                if (GetDataLabelLove[box_id] >= 100000)
                                                    LabelLove_Array[_Id, box_category].Text = "10万+";
                                                else if (GetDataLabelLove[box_id] >= 50000)
                                                    LabelLove_Array[_Id, box_category].Text = "5万+";
                                                else if (GetDataLabelLove[box_id] >= 30000)
                                                    LabelLove_Array[_Id, box_category].Text = "3万+";
                                                else if (GetDataLabelLove[box_id] >= 10000)
                                                    LabelLove_Array[_Id, box_category].Text = "1万+";
                                                else
                                                    LabelLove_Array[_Id, box_category].Text = GetDataLabelLove[box_id].ToString();
                                                // The label is created hidden, and nothing in this
                                                // method shows it.
                                                LabelLove_Array[_Id, box_category].Visible = false;
                                                // From here on the overlay block is skipped for this
                                                // tile. Only the refresh blocks further down keep
                                                // running on each tick.
                                                VodLoadPNG[box_id] = true;
                                                ShowTip.SetToolTip(LabelLove_Array[_Id, box_category], "喜欢人数");
                                                Pic[box_id].Controls.Add(LabelLove_Array[_Id, box_category]);



                                            }
                                            catch (Exception) { }




                                            try
                                            {

                                                // This button shows the download state and is stored
                                                // by tile index. Its Left is the width minus 30 plus
                                                // 8, so on a 215-wide tile it starts at 193 and runs
                                                // 8 pixels past the right edge. On a 145-high tile
                                                // its Top is 145 - 20 - 3 = 122.
                                                ButtonYesDown_Array[box_id] = new Button();
                                                ButtonYesDown_Array[box_id].Width = 30;
                                                ButtonYesDown_Array[box_id].Height = 20;
                                                ButtonYesDown_Array[box_id].Left = Pic[box_id].Width - ButtonYesDown_Array[box_id].Width + 8;
                                                ButtonYesDown_Array[box_id].Top = Pic[box_id].Height - ButtonYesDown_Array[box_id].Height - 3;
                                                ButtonYesDown_Array[box_id].Cursor = Cursors.Default;
                                                ButtonYesDown_Array[box_id].Name = box_id.ToString();
                                                // The button is created hidden, and nothing in this
                                                // method shows it.
                                                ButtonYesDown_Array[box_id].Visible = false;
                                                Pic[box_id].Controls.Add(ButtonYesDown_Array[box_id]);

                                                ButtonYesDown_Array[box_id].FlatStyle = FlatStyle.Flat;
                                                ButtonYesDown_Array[box_id].ForeColor = Color.Transparent;
                                                ButtonYesDown_Array[box_id].BackColor = Color.Transparent;
                                                ButtonYesDown_Array[box_id].FlatAppearance.BorderSize = 0;
                                                ButtonYesDown_Array[box_id].FlatAppearance.MouseOverBackColor = Color.Transparent;
                                                ButtonYesDown_Array[box_id].FlatAppearance.MouseDownBackColor = Color.Transparent;

                                                ButtonYesDown_Array[box_id].BringToFront();
                                                ButtonYesDown_Array[box_id].Parent = Pic[box_id];
                                                Pic[box_id].SendToBack();

                                                //是否已下载
                                                try
                                                {
                                                    // The .dat for this key under
                                                    // DataPath\Data\<CurrentScreen> is deleted when its
                                                    // hash is listed in richTextBox_DataMD5. This runs
                                                    // once, when the overlay is built.
                                                    string picpath = DataPath + "\\Data\\" + CurrentScreen + "\\" + GetDataTimeStamp[box_id].ToString() + ".dat";
                                                    if (System.IO.File.Exists(picpath))
                                                    {


                                                        //做图片MD5检测

                                                        string tempMD5 = MD5File(picpath);

                                                        if (richTextBox_DataMD5.Text.IndexOf(tempMD5) >= 0)
                                                        {
                                                            richTextBox_Log.AppendText("视频MD5错误，删除视频---" + tempMD5 + "\n");
                                                            System.IO.File.Delete(picpath);
                                                        }

                                                    }
                                                }
                                                catch (Exception) { }

                                                //如果动态视频已下载
                                                if (System.IO.File.Exists(DataPath + "\\Data\\" + CurrentScreen + "\\" + GetDataTimeStamp[box_id].ToString() + ".dat"))
                                                {
                                                    // DownOk.png is chosen when the .dat still exists
                                                    // after the hash check, DownNo.png otherwise. The
                                                    // same choice is made again on every tick in the
                                                    // block at the end of the loop.
                                                    try
                                                    {
                                                        Bitmap bmp2 = new Bitmap(StrPath + "\\Skin\\DownOk.png");
                                                        BitmapRegionTest.BitmapRegion.CreateControlRegion(ButtonYesDown_Array[box_id], bmp2);
                                                        ShowTip.SetToolTip(ButtonYesDown_Array[box_id], "已下载");
                                                    }
                                                    catch (Exception) { }
                                                }
                                                else
                                                {
                                                    //未下载
                                                    try
                                                    {
                                                        Bitmap bmp2 = new Bitmap(StrPath + "\\Skin\\DownNo.png");
                                                        BitmapRegionTest.BitmapRegion.CreateControlRegion(ButtonYesDown_Array[box_id], bmp2);
                                                        ShowTip.SetToolTip(ButtonYesDown_Array[box_id], "末下载");
                                                    }
                                                    catch (Exception) { }
                                                }

                                            }
                                            catch (Exception) { }

                                            // Only tiles whose tag class was 12 when read get a
                                            // delete button, even if their data line named another
                                            // class.
                                            if (box_classid_start == 12)
                                            {


                                                try
                                                {
                                                    ButtonDelete_Array[box_id] = new Button();
                                                    ButtonDelete_Array[box_id].Width = 16;
                                                    ButtonDelete_Array[box_id].Height = 16;
                                                    // The button sits at the top-right corner, 2 pixels
                                                    // from the top, with Left at the width minus 18: 197
                                                    // on a 215-wide tile.
                                                    ButtonDelete_Array[box_id].Left = Pic[box_id].Width - 18;
                                                    ButtonDelete_Array[box_id].Top = 2;
                                                    ButtonDelete_Array[box_id].Cursor = Cursors.Hand;
                                                    // Name holds the panel id, not the tile index, for
                                                    // PanelNew_DelPicClick.
                                                    ButtonDelete_Array[box_id].Name = _Id.ToString();
                                                    ButtonDelete_Array[box_id].MouseClick += PanelNew_DelPicClick;
                                                    // The button is created hidden, and nothing in this
                                                    // method shows it.
                                                    ButtonDelete_Array[box_id].Visible = false;
                                                    Pic[box_id].Controls.Add(ButtonDelete_Array[box_id]);

                                                    ButtonDelete_Array[box_id].FlatStyle = FlatStyle.Flat;
                                                    ButtonDelete_Array[box_id].ForeColor = Color.Transparent;
                                                    ButtonDelete_Array[box_id].BackColor = Color.Transparent;
                                                    ButtonDelete_Array[box_id].FlatAppearance.BorderSize = 0;
                                                    ButtonDelete_Array[box_id].FlatAppearance.MouseOverBackColor = Color.Transparent;
                                                    ButtonDelete_Array[box_id].FlatAppearance.MouseDownBackColor = Color.Transparent;

                                                    ButtonDelete_Array[box_id].BringToFront();
                                                    ButtonDelete_Array[box_id].Parent = Pic[box_id];
                                                    Pic[box_id].SendToBack();

                                                    try
                                                    {

                                                        Bitmap bmp2 = new Bitmap(StrPath + "\\Skin\\Delete.png");
                                                        BitmapRegionTest.BitmapRegion.CreateControlRegion(ButtonDelete_Array[box_id], bmp2);
                                                        ShowTip.SetToolTip(ButtonDelete_Array[box_id], "删除");
                                                    }
                                                    catch (Exception) { }
                                                }
                                                catch (Exception) { }

                                            }

                                        }
                                        #endregion
                                        //关心按钮
                                        #region
                                        try
                                        {

                                            // On every tick, for a tile with an image, the love
                                            // button's look follows whether this tile's key is in
                                            // richTextBox_DataLove: btnUp.png and shown when it
                                            // is, btnEnter.png and hidden when it is not. If the
                                            // button was never created, the access throws and the
                                            // catch below skips the refresh.
                                            if (Pic[box_id].Image != null || Pic[box_id].ImageLocation != null)
                                            {
                                                // This is again a substring match, so key 12 is also
                                                // found inside an entry 1234.
                                                string strTimeStamp = GetDataTimeStamp[box_id].ToString();
                                                if (richTextBox_DataLove.Text.IndexOf(strTimeStamp) <= -1)
                                                {
                                                    Bitmap bmp1 = new Bitmap(StrPath + "\\Skin\\btnEnter.png");
                                                    BitmapRegionTest.BitmapRegion.CreateControlRegion(ButtonLove_Array[_Id, box_category], bmp1);
                                                    ButtonLove_Array[_Id, box_category].Visible = false;
                                                }

                                                if (richTextBox_DataLove.Text.IndexOf(strTimeStamp) > -1)
                                                {
                                                    Bitmap bmp1 = new Bitmap(StrPath + "\\Skin\\btnUp.png");
                                                    BitmapRegionTest.BitmapRegion.CreateControlRegion(ButtonLove_Array[_Id, box_category], bmp1);
                                                    ButtonLove_Array[_Id, box_category].Visible = true;
                                                }
                                                else
                                                {
                                                    Bitmap bmp1 = new Bitmap(StrPath + "\\Skin\\btnEnter.png");
                                                    BitmapRegionTest.BitmapRegion.CreateControlRegion(ButtonLove_Array[_Id, box_category], bmp1);
                                                    ButtonLove_Array[_Id, box_category].Visible = false;
                                                }
                                            }

                                        }
                                        catch (Exception) { }
                                        #endregion

                                        //已下载
                                        #region
                                        try
                                        {
                                            // On every tick the download-state image is set again
                                            // from whether the .dat exists, so a change to the
                                            // file shows within one tick.
                                            string picpath = DataPath + "\\Data\\" + CurrentScreen + "\\" + GetDataTimeStamp[box_id].ToString() + ".dat";
                                            if (System.IO.File.Exists(picpath))//如果动态视频已下载
                                            {
                                                try
                                                {
                                                    Bitmap bmp2 = new Bitmap(StrPath + "\\Skin\\DownOk.png");
                                                    BitmapRegionTest.BitmapRegion.CreateControlRegion(ButtonYesDown_Array[box_id], bmp2);
                                                    ShowTip.SetToolTip(ButtonYesDown_Array[box_id], "已下载");
                                                }
                                                catch (Exception) { }
                                            }
                                            else
                                            {
                                                try
                                                {
                                                    Bitmap bmp2 = new Bitmap(StrPath + "\\Skin\\DownNo.png");
                                                    BitmapRegionTest.BitmapRegion.CreateControlRegion(ButtonYesDown_Array[box_id], bmp2);
                                                    ShowTip.SetToolTip(ButtonYesDown_Array[box_id], "末下载");
                                                }
                                                catch (Exception) { }
                                            }

                                        }
                                        catch (Exception) { }
                                        #endregion
                                    }
                                }
                                #endregion

                            }
                        }
                        catch (Exception) { }
                    }
                    else
                    {
                        // Out of view, the panel is disabled and polled every 100 ms. No tile
                        // logic runs until the panel's Top is back inside the range.
                        PanelNew[_Id].Enabled = false;
                        get_timer.Interval = 100;
                    }


                }
            }
            catch (Exception)
            {
                // Any exception not caught closer in ends up here. It is logged with the current
                // time and the tick ends, while the timer keeps its tag and interval and runs
                // again.
                richTextBox_Log.AppendText(System.DateTime.Now.ToString() + "---动态创建GIF框出错\n");
            }



        }
    }
}
