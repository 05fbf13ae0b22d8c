using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Talriro
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Designer layout; docking depends on the order controls are added.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Form1));
            panel1 = new Panel();
            button3 = new Button();
            button2 = new Button();
            button1 = new Button();
            pictureBox2 = new PictureBox();
            pictureBox_Logo = new PictureBox();
            panel2 = new Panel();
            pictureBox_Split13 = new PictureBox();
            pictureBox_class12 = new PictureBox();
            pictureBox_Split12 = new PictureBox();
            pictureBox_class11 = new PictureBox();
            pictureBox_Split11 = new PictureBox();
            pictureBox_class10 = new PictureBox();
            pictureBox_Split10 = new PictureBox();
            pictureBox_class09 = new PictureBox();
            pictureBox_Split09 = new PictureBox();
            pictureBox_class08 = new PictureBox();
            pictureBox_Split08 = new PictureBox();
            pictureBox_class07 = new PictureBox();
            pictureBox_Split07 = new PictureBox();
            pictureBox_class06 = new PictureBox();
            pictureBox_Split06 = new PictureBox();
            pictureBox_class05 = new PictureBox();
            pictureBox_Split05 = new PictureBox();
            pictureBox_class04 = new PictureBox();
            pictureBox_Split04 = new PictureBox();
            pictureBox_class03 = new PictureBox();
            pictureBox_Split03 = new PictureBox();
            pictureBox_class02 = new PictureBox();
            pictureBox_Split02 = new PictureBox();
            pictureBox_class01 = new PictureBox();
            pictureBox_Split01 = new PictureBox();
            imageList_class50x30 = new ImageList(components);
            imageList_system36x32 = new ImageList(components);
            imageList_256x30 = new ImageList(components);
            imageList_class100x30 = new ImageList(components);
            panel_Mark = new Panel();
            timer_Start = new Timer(components);
            richTextBox_Log = new RichTextBox();
            timer_Gif = new Timer(components);
            Panel_Frame = new Panel();
            Panel_Log = new Panel();
            button9 = new Button();
            textBox_Server = new TextBox();
            button8 = new Button();
            label_LCD = new Label();
            button_wait = new Button();
            pictureBox_Server05 = new PictureBox();
            pictureBox_Server04 = new PictureBox();
            pictureBox_Server03 = new PictureBox();
            pictureBox_Server02 = new PictureBox();
            pictureBox_Server01 = new PictureBox();
            richTextBox_Server = new RichTextBox();
            listBox_ImageLocation = new ListBox();
            richTextBox_DiggHtml = new RichTextBox();
            label19 = new Label();
            richTextBox_Message = new RichTextBox();
            label18 = new Label();
            listBox_Last = new ListBox();
            richTextBox_RandPath = new RichTextBox();
            button18 = new Button();
            richTextBox_NewAdd = new RichTextBox();
            richTextBox_LoadTemp = new RichTextBox();
            progressBar1 = new ProgressBar();
            richTextBox_DataClass = new RichTextBox();
            richTextBox_LoveDigg = new RichTextBox();
            webBrowser_Data = new WebBrowser();
            textBox1 = new TextBox();
            panel_Data = new Panel();
            label20 = new Label();
            label17 = new Label();
            label16 = new Label();
            label15 = new Label();
            label2 = new Label();
            label14 = new Label();
            label13 = new Label();
            label12 = new Label();
            label11 = new Label();
            label10 = new Label();
            label9 = new Label();
            label8 = new Label();
            label7 = new Label();
            AddData = new Label();
            textBox_AddData = new TextBox();
            textBox_Data12 = new TextBox();
            textBox_Data11 = new TextBox();
            textBox_Data10 = new TextBox();
            textBox_Data9 = new TextBox();
            textBox_Data8 = new TextBox();
            textBox_Data7 = new TextBox();
            textBox_Data6 = new TextBox();
            textBox_Data5 = new TextBox();
            label6 = new Label();
            label5 = new Label();
            label4 = new Label();
            label3 = new Label();
            textBox_Data4 = new TextBox();
            textBox_Data3 = new TextBox();
            textBox_Data2 = new TextBox();
            textBox_Data1 = new TextBox();
            richTextBox_DataMD5 = new RichTextBox();
            richTextBox_DataLove = new RichTextBox();
            richTextBox_AllData12 = new RichTextBox();
            richTextBox_SaveData = new RichTextBox();
            richTextBox_DelData = new RichTextBox();
            richTextBox_AddData = new RichTextBox();
            richTextBox_Data12 = new RichTextBox();
            richTextBox_Data11 = new RichTextBox();
            richTextBox_Data10 = new RichTextBox();
            richTextBox_Data9 = new RichTextBox();
            richTextBox_Data8 = new RichTextBox();
            richTextBox_Data7 = new RichTextBox();
            richTextBox_Data6 = new RichTextBox();
            richTextBox_Data5 = new RichTextBox();
            richTextBox_Data4 = new RichTextBox();
            richTextBox_Data3 = new RichTextBox();
            richTextBox_Data2 = new RichTextBox();
            richTextBox_Data1 = new RichTextBox();
            button14 = new Button();
            textBox_DownID = new TextBox();
            richTextBox_DownWait = new RichTextBox();
            label_Vod = new Label();
            button17 = new Button();
            button16 = new Button();
            textBox_Stop = new TextBox();
            button15 = new Button();
            label_Gif = new Label();
            richTextBox_Temp = new RichTextBox();
            richTextBox_DownVod = new RichTextBox();
            webBrowser_Select = new WebBrowser();
            richTextBox_DownGif = new RichTextBox();
            webBrowser_Message = new WebBrowser();
            timer_ClearMemory = new Timer(components);
            imageList_BackImage = new ImageList(components);
            ShowTip = new ToolTip(components);
            notifyIcon1 = new NotifyIcon(components);
            contextMenuStrip1 = new ContextMenuStrip(components);
            ToolStripMenuItem_Show = new ToolStripMenuItem();
            ToolStripMenuItem_UploadWallpaper = new ToolStripMenuItem();
            ToolStripMenuItem_feedback = new ToolStripMenuItem();
            toolStripMenuItem9 = new ToolStripSeparator();
            ToolStripMenuItem_Exit = new ToolStripMenuItem();
            timer_Select = new Timer(components);
            timer_Server = new Timer(components);
            timer_Connect = new Timer(components);
            timer_DownVod = new Timer(components);
            timer_Need = new Timer(components);
            timer_Install = new Timer(components);
            timer_Performan = new Timer(components);
            timer_Winexec = new Timer(components);
            timer_SetPerforman = new Timer(components);
            toolTip_Replace = new ToolTip(components);
            panel_All01 = new Panel();
            panel_All02 = new Panel();
            panel_bottom = new Panel();
            pictureBox_Next = new PictureBox();
            pictureBox_PlayStop = new PictureBox();
            pictureBox_Last = new PictureBox();
            pictureBox_Speed = new PictureBox();
            pictureBox_AutoStart = new PictureBox();
            comboBox_Replace = new ComboBox();
            trackBar_Replace = new TrackBar();
            panel_Top = new Panel();
            imageList_130x35 = new ImageList(components);
            timer_StartUp = new Timer(components);
            timer_Digg = new Timer(components);
            timer_AddData = new Timer(components);
            backgroundWorker_Data = new BackgroundWorker();
            timer_Data = new Timer(components);
            timer_NewAdd = new Timer(components);
            timer_HideDesktop = new Timer(components);
            timer_SetDeskTop = new Timer(components);
            timer_AutoNext = new Timer(components);
            timer_RandPath = new Timer(components);
            timer_Rename = new Timer(components);
            timer_DESFile = new Timer(components);
            imageList_22x22 = new ImageList(components);
            imageList_24x22 = new ImageList(components);
            contextMenuStrip_speed = new ContextMenuStrip(components);
            toolStripMenuItem1 = new ToolStripMenuItem();
            toolStripMenuItem2 = new ToolStripMenuItem();
            toolStripMenuItem3 = new ToolStripMenuItem();
            toolStripMenuItem4 = new ToolStripMenuItem();
            toolStripMenuItem5 = new ToolStripMenuItem();
            toolStripMenuItem6 = new ToolStripMenuItem();
            toolStripMenuItem7 = new ToolStripMenuItem();
            toolStripMenuItem8 = new ToolStripMenuItem();
            imageList_26x26 = new ImageList(components);
            imageList_90x22 = new ImageList(components);
            timer_AutoLast = new Timer(components);
            timer_Close = new Timer(components);
            timer_Cumulative = new Timer(components);
            timer_Point = new Timer(components);
            timer_Installing = new Timer(components);
            timer_Message = new Timer(components);
            timer_Error = new Timer(components);
            timer_wait = new Timer(components);
            backgroundWorker_Server = new BackgroundWorker();
            timer_DelFile = new Timer(components);
            timer_DelImageNet = new Timer(components);
            timer_WallpaperSource = new Timer(components);
            timer_ADS = new Timer(components);
            linkLabel_Link = new LinkLabel();
            panel1.SuspendLayout();
            ((ISupportInitialize)(pictureBox2)).BeginInit();
            ((ISupportInitialize)(pictureBox_Logo)).BeginInit();
            panel2.SuspendLayout();
            ((ISupportInitialize)(pictureBox_Split13)).BeginInit();
            ((ISupportInitialize)(pictureBox_class12)).BeginInit();
            ((ISupportInitialize)(pictureBox_Split12)).BeginInit();
            ((ISupportInitialize)(pictureBox_class11)).BeginInit();
            ((ISupportInitialize)(pictureBox_Split11)).BeginInit();
            ((ISupportInitialize)(pictureBox_class10)).BeginInit();
            ((ISupportInitialize)(pictureBox_Split10)).BeginInit();
            ((ISupportInitialize)(pictureBox_class09)).BeginInit();
            ((ISupportInitialize)(pictureBox_Split09)).BeginInit();
            ((ISupportInitialize)(pictureBox_class08)).BeginInit();
            ((ISupportInitialize)(pictureBox_Split08)).BeginInit();
            ((ISupportInitialize)(pictureBox_class07)).BeginInit();
            ((ISupportInitialize)(pictureBox_Split07)).BeginInit();
            ((ISupportInitialize)(pictureBox_class06)).BeginInit();
            ((ISupportInitialize)(pictureBox_Split06)).BeginInit();
            ((ISupportInitialize)(pictureBox_class05)).BeginInit();
            ((ISupportInitialize)(pictureBox_Split05)).BeginInit();
            ((ISupportInitialize)(pictureBox_class04)).BeginInit();
            ((ISupportInitialize)(pictureBox_Split04)).BeginInit();
            ((ISupportInitialize)(pictureBox_class03)).BeginInit();
            ((ISupportInitialize)(pictureBox_Split03)).BeginInit();
            ((ISupportInitialize)(pictureBox_class02)).BeginInit();
            ((ISupportInitialize)(pictureBox_Split02)).BeginInit();
            ((ISupportInitialize)(pictureBox_class01)).BeginInit();
            ((ISupportInitialize)(pictureBox_Split01)).BeginInit();
            Panel_Frame.SuspendLayout();
            Panel_Log.SuspendLayout();
            ((ISupportInitialize)(pictureBox_Server05)).BeginInit();
            ((ISupportInitialize)(pictureBox_Server04)).BeginInit();
            ((ISupportInitialize)(pictureBox_Server03)).BeginInit();
            ((ISupportInitialize)(pictureBox_Server02)).BeginInit();
            ((ISupportInitialize)(pictureBox_Server01)).BeginInit();
            panel_Data.SuspendLayout();
            contextMenuStrip1.SuspendLayout();
            panel_All01.SuspendLayout();
            panel_All02.SuspendLayout();
            panel_bottom.SuspendLayout();
            ((ISupportInitialize)(pictureBox_Next)).BeginInit();
            ((ISupportInitialize)(pictureBox_PlayStop)).BeginInit();
            ((ISupportInitialize)(pictureBox_Last)).BeginInit();
            ((ISupportInitialize)(pictureBox_Speed)).BeginInit();
            ((ISupportInitialize)(pictureBox_AutoStart)).BeginInit();
            ((ISupportInitialize)(trackBar_Replace)).BeginInit();
            panel_Top.SuspendLayout();
            contextMenuStrip_speed.SuspendLayout();
            SuspendLayout();
            // 
            // panel1
            // 
            panel1.BackColor = Color.White;
            panel1.Controls.Add(button3);
            panel1.Controls.Add(button2);
            panel1.Controls.Add(button1);
            panel1.Controls.Add(pictureBox2);
            panel1.Controls.Add(pictureBox_Logo);
            panel1.Dock = DockStyle.Top;
            panel1.Location = new Point(0, 0);
            panel1.MaximumSize = new Size(0, 32);
            panel1.MinimumSize = new Size(0, 32);
            panel1.Name = "panel1";
            panel1.Size = new Size(918, 32);
            panel1.TabIndex = 1;
            panel1.MouseDown += panel1_MouseDown;
            // 
            // button3
            // 
            button3.Dock = DockStyle.Right;
            button3.FlatAppearance.BorderSize = 0;
            button3.FlatStyle = FlatStyle.Flat;
            button3.ForeColor = Color.White;
            button3.Image = (Image)resources.GetObject("button3.Image");
            button3.Location = new Point(810, 0);
            button3.Name = "button3";
            button3.Size = new Size(36, 32);
            button3.TabIndex = 7;
            button3.UseVisualStyleBackColor = true;
            button3.Click += button3_Click;
            button3.MouseDown += button3_MouseDown;
            button3.MouseLeave += button3_MouseLeave;
            button3.MouseMove += button3_MouseMove;
            button3.MouseUp += button3_MouseUp;
            // 
            // button2
            // 
            button2.Dock = DockStyle.Right;
            button2.FlatAppearance.BorderSize = 0;
            button2.FlatStyle = FlatStyle.Flat;
            button2.ForeColor = Color.White;
            button2.Image = (Image)resources.GetObject("button2.Image");
            button2.Location = new Point(846, 0);
            button2.Name = "button2";
            button2.Size = new Size(36, 32);
            button2.TabIndex = 6;
            button2.UseVisualStyleBackColor = true;
            button2.Click += button2_Click;
            button2.MouseDown += button2_MouseDown;
            button2.MouseLeave += button2_MouseLeave;
            button2.MouseMove += button2_MouseMove;
            button2.MouseUp += button2_MouseUp;
            // 
            // button1
            // 
            button1.Dock = DockStyle.Right;
            button1.FlatAppearance.BorderSize = 0;
            button1.FlatStyle = FlatStyle.Flat;
            button1.ForeColor = Color.White;
            button1.Image = (Image)resources.GetObject("button1.Image");
            button1.Location = new Point(882, 0);
            button1.Name = "button1";
            button1.Size = new Size(36, 32);
            button1.TabIndex = 5;
            button1.UseVisualStyleBackColor = true;
            button1.Click += button1_Click;
            button1.MouseDown += button1_MouseDown;
            button1.MouseLeave += button1_MouseLeave;
            button1.MouseMove += button1_MouseMove;
            button1.MouseUp += button1_MouseUp;
            // 
            // pictureBox2
            // 
            pictureBox2.Dock = DockStyle.Left;
            pictureBox2.Image = (Image)resources.GetObject("pictureBox2.Image");
            pictureBox2.InitialImage = (Image)resources.GetObject("pictureBox2.InitialImage");
            pictureBox2.Location = new Point(40, 0);
            pictureBox2.Name = "pictureBox2";
            pictureBox2.Size = new Size(180, 32);
            pictureBox2.TabIndex = 2;
            pictureBox2.TabStop = false;
            pictureBox2.DoubleClick += pictureBox2_DoubleClick;
            pictureBox2.MouseDown += pictureBox2_MouseDown;
            // 
            // pictureBox_Logo
            // 
            pictureBox_Logo.Dock = DockStyle.Left;
            pictureBox_Logo.ImageLocation = "http://web.51.la:82/go.asp?svid=3&id=YOUR_SITE_ID&style=-1&vpage=&49334.64.gif";
            pictureBox_Logo.Location = new Point(0, 0);
            pictureBox_Logo.Name = "pictureBox_Logo";
            pictureBox_Logo.Size = new Size(40, 32);
            pictureBox_Logo.SizeMode = PictureBoxSizeMode.CenterImage;
            pictureBox_Logo.TabIndex = 1;
            pictureBox_Logo.TabStop = false;
            pictureBox_Logo.Visible = false;
            pictureBox_Logo.Click += pictureBox1_Click;
            pictureBox_Logo.DoubleClick += pictureBox1_DoubleClick;
            pictureBox_Logo.MouseDown += pictureBox1_MouseDown;
            // 
            // panel2
            // 
            panel2.BackColor = Color.White;
            panel2.Controls.Add(pictureBox_Split13);
            panel2.Controls.Add(pictureBox_class12);
            panel2.Controls.Add(pictureBox_Split12);
            panel2.Controls.Add(pictureBox_class11);
            panel2.Controls.Add(pictureBox_Split11);
            panel2.Controls.Add(pictureBox_class10);
            panel2.Controls.Add(pictureBox_Split10);
            panel2.Controls.Add(pictureBox_class09);
            panel2.Controls.Add(pictureBox_Split09);
            panel2.Controls.Add(pictureBox_class08);
            panel2.Controls.Add(pictureBox_Split08);
            panel2.Controls.Add(pictureBox_class07);
            panel2.Controls.Add(pictureBox_Split07);
            panel2.Controls.Add(pictureBox_class06);
            panel2.Controls.Add(pictureBox_Split06);
            panel2.Controls.Add(pictureBox_class05);
            panel2.Controls.Add(pictureBox_Split05);
            panel2.Controls.Add(pictureBox_class04);
            panel2.Controls.Add(pictureBox_Split04);
            panel2.Controls.Add(pictureBox_class03);
            panel2.Controls.Add(pictureBox_Split03);
            panel2.Controls.Add(pictureBox_class02);
            panel2.Controls.Add(pictureBox_Split02);
            panel2.Controls.Add(pictureBox_class01);
            panel2.Controls.Add(pictureBox_Split01);
            panel2.Dock = DockStyle.Bottom;
            panel2.Location = new Point(0, 31);
            panel2.Name = "panel2";
            panel2.Size = new Size(918, 30);
            panel2.TabIndex = 4;
            // 
            // pictureBox_Split13
            // 
            pictureBox_Split13.BackColor = Color.White;
            pictureBox_Split13.Dock = DockStyle.Fill;
            pictureBox_Split13.Location = new Point(890, 0);
            pictureBox_Split13.Name = "pictureBox_Split13";
            pictureBox_Split13.Size = new Size(28, 30);
            pictureBox_Split13.TabIndex = 25;
            pictureBox_Split13.TabStop = false;
            // 
            // pictureBox_class12
            // 
            pictureBox_class12.BackColor = Color.White;
            pictureBox_class12.Cursor = Cursors.Hand;
            pictureBox_class12.Dock = DockStyle.Left;
            pictureBox_class12.Location = new Point(790, 0);
            pictureBox_class12.Name = "pictureBox_class12";
            pictureBox_class12.Size = new Size(100, 30);
            pictureBox_class12.TabIndex = 24;
            pictureBox_class12.TabStop = false;
            pictureBox_class12.Tag = "12";
            pictureBox_class12.Click += pictureBox_class12_Click;
            // 
            // pictureBox_Split12
            // 
            pictureBox_Split12.BackColor = Color.White;
            pictureBox_Split12.Dock = DockStyle.Left;
            pictureBox_Split12.Location = new Point(770, 0);
            pictureBox_Split12.Name = "pictureBox_Split12";
            pictureBox_Split12.Size = new Size(20, 30);
            pictureBox_Split12.TabIndex = 23;
            pictureBox_Split12.TabStop = false;
            // 
            // pictureBox_class11
            // 
            pictureBox_class11.BackColor = Color.White;
            pictureBox_class11.Cursor = Cursors.Hand;
            pictureBox_class11.Dock = DockStyle.Left;
            pictureBox_class11.Location = new Point(720, 0);
            pictureBox_class11.MaximumSize = new Size(50, 30);
            pictureBox_class11.MinimumSize = new Size(50, 30);
            pictureBox_class11.Name = "pictureBox_class11";
            pictureBox_class11.Size = new Size(50, 30);
            pictureBox_class11.TabIndex = 21;
            pictureBox_class11.TabStop = false;
            pictureBox_class11.Tag = "11";
            pictureBox_class11.Click += pictureBox_class11_Click;
            // 
            // pictureBox_Split11
            // 
            pictureBox_Split11.BackColor = Color.White;
            pictureBox_Split11.Dock = DockStyle.Left;
            pictureBox_Split11.Location = new Point(700, 0);
            pictureBox_Split11.Name = "pictureBox_Split11";
            pictureBox_Split11.Size = new Size(20, 30);
            pictureBox_Split11.TabIndex = 20;
            pictureBox_Split11.TabStop = false;
            // 
            // pictureBox_class10
            // 
            pictureBox_class10.Cursor = Cursors.Hand;
            pictureBox_class10.Dock = DockStyle.Left;
            pictureBox_class10.Location = new Point(650, 0);
            pictureBox_class10.MaximumSize = new Size(50, 30);
            pictureBox_class10.MinimumSize = new Size(50, 30);
            pictureBox_class10.Name = "pictureBox_class10";
            pictureBox_class10.Size = new Size(50, 30);
            pictureBox_class10.TabIndex = 19;
            pictureBox_class10.TabStop = false;
            pictureBox_class10.Tag = "10";
            pictureBox_class10.Click += pictureBox_class10_Click;
            // 
            // pictureBox_Split10
            // 
            pictureBox_Split10.Dock = DockStyle.Left;
            pictureBox_Split10.Location = new Point(630, 0);
            pictureBox_Split10.Name = "pictureBox_Split10";
            pictureBox_Split10.Size = new Size(20, 30);
            pictureBox_Split10.TabIndex = 18;
            pictureBox_Split10.TabStop = false;
            // 
            // pictureBox_class09
            // 
            pictureBox_class09.Cursor = Cursors.Hand;
            pictureBox_class09.Dock = DockStyle.Left;
            pictureBox_class09.Location = new Point(580, 0);
            pictureBox_class09.MaximumSize = new Size(50, 30);
            pictureBox_class09.MinimumSize = new Size(50, 30);
            pictureBox_class09.Name = "pictureBox_class09";
            pictureBox_class09.Size = new Size(50, 30);
            pictureBox_class09.TabIndex = 17;
            pictureBox_class09.TabStop = false;
            pictureBox_class09.Tag = "9";
            pictureBox_class09.Click += pictureBox_class09_Click;
            // 
            // pictureBox_Split09
            // 
            pictureBox_Split09.Dock = DockStyle.Left;
            pictureBox_Split09.Location = new Point(560, 0);
            pictureBox_Split09.Name = "pictureBox_Split09";
            pictureBox_Split09.Size = new Size(20, 30);
            pictureBox_Split09.TabIndex = 16;
            pictureBox_Split09.TabStop = false;
            // 
            // pictureBox_class08
            // 
            pictureBox_class08.Cursor = Cursors.Hand;
            pictureBox_class08.Dock = DockStyle.Left;
            pictureBox_class08.Location = new Point(510, 0);
            pictureBox_class08.MaximumSize = new Size(50, 30);
            pictureBox_class08.MinimumSize = new Size(50, 30);
            pictureBox_class08.Name = "pictureBox_class08";
            pictureBox_class08.Size = new Size(50, 30);
            pictureBox_class08.TabIndex = 15;
            pictureBox_class08.TabStop = false;
            pictureBox_class08.Tag = "8";
            pictureBox_class08.Click += pictureBox_class08_Click;
            // 
            // pictureBox_Split08
            // 
            pictureBox_Split08.Dock = DockStyle.Left;
            pictureBox_Split08.Location = new Point(490, 0);
            pictureBox_Split08.Name = "pictureBox_Split08";
            pictureBox_Split08.Size = new Size(20, 30);
            pictureBox_Split08.TabIndex = 14;
            pictureBox_Split08.TabStop = false;
            // 
            // pictureBox_class07
            // 
            pictureBox_class07.Cursor = Cursors.Hand;
            pictureBox_class07.Dock = DockStyle.Left;
            pictureBox_class07.Location = new Point(440, 0);
            pictureBox_class07.MaximumSize = new Size(50, 30);
            pictureBox_class07.MinimumSize = new Size(50, 30);
            pictureBox_class07.Name = "pictureBox_class07";
            pictureBox_class07.Size = new Size(50, 30);
            pictureBox_class07.TabIndex = 13;
            pictureBox_class07.TabStop = false;
            pictureBox_class07.Tag = "7";
            pictureBox_class07.Click += pictureBox_class07_Click;
            // 
            // pictureBox_Split07
            // 
            pictureBox_Split07.Dock = DockStyle.Left;
            pictureBox_Split07.Location = new Point(420, 0);
            pictureBox_Split07.Name = "pictureBox_Split07";
            pictureBox_Split07.Size = new Size(20, 30);
            pictureBox_Split07.TabIndex = 12;
            pictureBox_Split07.TabStop = false;
            // 
            // pictureBox_class06
            // 
            pictureBox_class06.Cursor = Cursors.Hand;
            pictureBox_class06.Dock = DockStyle.Left;
            pictureBox_class06.Location = new Point(370, 0);
            pictureBox_class06.MaximumSize = new Size(50, 30);
            pictureBox_class06.MinimumSize = new Size(50, 30);
            pictureBox_class06.Name = "pictureBox_class06";
            pictureBox_class06.Size = new Size(50, 30);
            pictureBox_class06.TabIndex = 11;
            pictureBox_class06.TabStop = false;
            pictureBox_class06.Tag = "6";
            pictureBox_class06.Click += pictureBox_class06_Click;
            // 
            // pictureBox_Split06
            // 
            pictureBox_Split06.Dock = DockStyle.Left;
            pictureBox_Split06.Location = new Point(350, 0);
            pictureBox_Split06.Name = "pictureBox_Split06";
            pictureBox_Split06.Size = new Size(20, 30);
            pictureBox_Split06.TabIndex = 10;
            pictureBox_Split06.TabStop = false;
            // 
            // pictureBox_class05
            // 
            pictureBox_class05.Cursor = Cursors.Hand;
            pictureBox_class05.Dock = DockStyle.Left;
            pictureBox_class05.Location = new Point(300, 0);
            pictureBox_class05.MaximumSize = new Size(50, 30);
            pictureBox_class05.MinimumSize = new Size(50, 30);
            pictureBox_class05.Name = "pictureBox_class05";
            pictureBox_class05.Size = new Size(50, 30);
            pictureBox_class05.TabIndex = 9;
            pictureBox_class05.TabStop = false;
            pictureBox_class05.Tag = "5";
            pictureBox_class05.Click += pictureBox_class05_Click;
            // 
            // pictureBox_Split05
            // 
            pictureBox_Split05.Dock = DockStyle.Left;
            pictureBox_Split05.Location = new Point(280, 0);
            pictureBox_Split05.Name = "pictureBox_Split05";
            pictureBox_Split05.Size = new Size(20, 30);
            pictureBox_Split05.TabIndex = 8;
            pictureBox_Split05.TabStop = false;
            // 
            // pictureBox_class04
            // 
            pictureBox_class04.Cursor = Cursors.Hand;
            pictureBox_class04.Dock = DockStyle.Left;
            pictureBox_class04.Location = new Point(230, 0);
            pictureBox_class04.MaximumSize = new Size(50, 30);
            pictureBox_class04.MinimumSize = new Size(50, 30);
            pictureBox_class04.Name = "pictureBox_class04";
            pictureBox_class04.Size = new Size(50, 30);
            pictureBox_class04.TabIndex = 7;
            pictureBox_class04.TabStop = false;
            pictureBox_class04.Tag = "4";
            pictureBox_class04.Click += pictureBox_class04_Click;
            // 
            // pictureBox_Split04
            // 
            pictureBox_Split04.Dock = DockStyle.Left;
            pictureBox_Split04.Location = new Point(210, 0);
            pictureBox_Split04.Name = "pictureBox_Split04";
            pictureBox_Split04.Size = new Size(20, 30);
            pictureBox_Split04.TabIndex = 6;
            pictureBox_Split04.TabStop = false;
            // 
            // pictureBox_class03
            // 
            pictureBox_class03.Cursor = Cursors.Hand;
            pictureBox_class03.Dock = DockStyle.Left;
            pictureBox_class03.Location = new Point(160, 0);
            pictureBox_class03.MaximumSize = new Size(50, 30);
            pictureBox_class03.MinimumSize = new Size(50, 30);
            pictureBox_class03.Name = "pictureBox_class03";
            pictureBox_class03.Size = new Size(50, 30);
            pictureBox_class03.TabIndex = 5;
            pictureBox_class03.TabStop = false;
            pictureBox_class03.Tag = "3";
            pictureBox_class03.Click += pictureBox_class03_Click;
            // 
            // pictureBox_Split03
            // 
            pictureBox_Split03.Dock = DockStyle.Left;
            pictureBox_Split03.Location = new Point(140, 0);
            pictureBox_Split03.Name = "pictureBox_Split03";
            pictureBox_Split03.Size = new Size(20, 30);
            pictureBox_Split03.TabIndex = 4;
            pictureBox_Split03.TabStop = false;
            // 
            // pictureBox_class02
            // 
            pictureBox_class02.Cursor = Cursors.Hand;
            pictureBox_class02.Dock = DockStyle.Left;
            pictureBox_class02.Location = new Point(90, 0);
            pictureBox_class02.MaximumSize = new Size(50, 30);
            pictureBox_class02.MinimumSize = new Size(50, 30);
            pictureBox_class02.Name = "pictureBox_class02";
            pictureBox_class02.Size = new Size(50, 30);
            pictureBox_class02.TabIndex = 3;
            pictureBox_class02.TabStop = false;
            pictureBox_class02.Tag = "2";
            pictureBox_class02.Click += pictureBox_class02_Click;
            // 
            // pictureBox_Split02
            // 
            pictureBox_Split02.Dock = DockStyle.Left;
            pictureBox_Split02.Location = new Point(70, 0);
            pictureBox_Split02.Name = "pictureBox_Split02";
            pictureBox_Split02.Size = new Size(20, 30);
            pictureBox_Split02.TabIndex = 2;
            pictureBox_Split02.TabStop = false;
            // 
            // pictureBox_class01
            // 
            pictureBox_class01.Cursor = Cursors.Hand;
            pictureBox_class01.Dock = DockStyle.Left;
            pictureBox_class01.Location = new Point(20, 0);
            pictureBox_class01.MaximumSize = new Size(50, 30);
            pictureBox_class01.MinimumSize = new Size(50, 30);
            pictureBox_class01.Name = "pictureBox_class01";
            pictureBox_class01.Size = new Size(50, 30);
            pictureBox_class01.TabIndex = 1;
            pictureBox_class01.TabStop = false;
            pictureBox_class01.Tag = "1";
            pictureBox_class01.Click += pictureBox_class01_Click;
            // 
            // pictureBox_Split01
            // 
            pictureBox_Split01.Dock = DockStyle.Left;
            pictureBox_Split01.Location = new Point(0, 0);
            pictureBox_Split01.Name = "pictureBox_Split01";
            pictureBox_Split01.Size = new Size(20, 30);
            pictureBox_Split01.TabIndex = 0;
            pictureBox_Split01.TabStop = false;
            // 
            // imageList_class50x30
            // 
            imageList_class50x30.ImageStream = (ImageListStreamer)resources.GetObject("imageList_class50x30.ImageStream");
            imageList_class50x30.TransparentColor = Color.Transparent;
            imageList_class50x30.Images.SetKeyName(0, "00.png");
            imageList_class50x30.Images.SetKeyName(1, "01精选1.png");
            imageList_class50x30.Images.SetKeyName(2, "01精选2.png");
            imageList_class50x30.Images.SetKeyName(3, "02风景1.png");
            imageList_class50x30.Images.SetKeyName(4, "02风景2.png");
            imageList_class50x30.Images.SetKeyName(5, "03动物1.png");
            imageList_class50x30.Images.SetKeyName(6, "03动物2.png");
            imageList_class50x30.Images.SetKeyName(7, "04植物1.png");
            imageList_class50x30.Images.SetKeyName(8, "04植物2.png");
            imageList_class50x30.Images.SetKeyName(9, "05深海1.png");
            imageList_class50x30.Images.SetKeyName(10, "05深海2.png");
            imageList_class50x30.Images.SetKeyName(11, "06梦幻1.png");
            imageList_class50x30.Images.SetKeyName(12, "06梦幻2.png");
            imageList_class50x30.Images.SetKeyName(13, "07星空1.png");
            imageList_class50x30.Images.SetKeyName(14, "07星空2.png");
            imageList_class50x30.Images.SetKeyName(15, "08动漫1.png");
            imageList_class50x30.Images.SetKeyName(16, "08动漫2.png");
            imageList_class50x30.Images.SetKeyName(17, "09影视1.png");
            imageList_class50x30.Images.SetKeyName(18, "09影视2.png");
            imageList_class50x30.Images.SetKeyName(19, "10游戏1.png");
            imageList_class50x30.Images.SetKeyName(20, "10游戏2.png");
            imageList_class50x30.Images.SetKeyName(21, "11另类1.png");
            imageList_class50x30.Images.SetKeyName(22, "11另类2.png");
            // 
            // imageList_system36x32
            // 
            imageList_system36x32.ImageStream = (ImageListStreamer)resources.GetObject("imageList_system36x32.ImageStream");
            imageList_system36x32.TransparentColor = Color.Transparent;
            imageList_system36x32.Images.SetKeyName(0, "setting_normal.png");
            imageList_system36x32.Images.SetKeyName(1, "setting_hover.png");
            imageList_system36x32.Images.SetKeyName(2, "setting_press.png");
            imageList_system36x32.Images.SetKeyName(3, "minimize_normal.png");
            imageList_system36x32.Images.SetKeyName(4, "minimize_hover.png");
            imageList_system36x32.Images.SetKeyName(5, "minimize_press.png");
            imageList_system36x32.Images.SetKeyName(6, "close_normal.png");
            imageList_system36x32.Images.SetKeyName(7, "close_hover.png");
            imageList_system36x32.Images.SetKeyName(8, "close_press.png");
            // 
            // imageList_256x30
            // 
            imageList_256x30.ImageStream = (ImageListStreamer)resources.GetObject("imageList_256x30.ImageStream");
            imageList_256x30.TransparentColor = Color.Transparent;
            imageList_256x30.Images.SetKeyName(0, "99full.png");
            // 
            // imageList_class100x30
            // 
            imageList_class100x30.ImageStream = (ImageListStreamer)resources.GetObject("imageList_class100x30.ImageStream");
            imageList_class100x30.TransparentColor = Color.Transparent;
            imageList_class100x30.Images.SetKeyName(0, "12G-1.png");
            imageList_class100x30.Images.SetKeyName(1, "12G-2.png");
            imageList_class100x30.Images.SetKeyName(2, "13C-1.png");
            imageList_class100x30.Images.SetKeyName(3, "13C-2.png");
            // 
            // panel_Mark
            // 
            panel_Mark.BackColor = Color.White;
            panel_Mark.Dock = DockStyle.Bottom;
            panel_Mark.Location = new Point(0, 61);
            panel_Mark.Name = "panel_Mark";
            panel_Mark.Size = new Size(918, 5);
            panel_Mark.TabIndex = 8;
            // 
            // timer_Start
            // 
            timer_Start.Tick += timer_Start_Tick;
            // 
            // richTextBox_Log
            // 
            richTextBox_Log.Location = new Point(211, 0);
            richTextBox_Log.Name = "richTextBox_Log";
            richTextBox_Log.Size = new Size(468, 212);
            richTextBox_Log.TabIndex = 9;
            richTextBox_Log.Text = "";
            richTextBox_Log.WordWrap = false;
            richTextBox_Log.TextChanged += richTextBox_Log_TextChanged;
            // 
            // timer_Gif
            // 
            timer_Gif.Interval = 1000;
            timer_Gif.Tick += timer_Gif_Tick;
            // 
            // Panel_Frame
            // 
            Panel_Frame.BackColor = Color.White;
            Panel_Frame.Controls.Add(Panel_Log);
            Panel_Frame.Dock = DockStyle.Top;
            Panel_Frame.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            Panel_Frame.Location = new Point(0, 0);
            Panel_Frame.MaximumSize = new Size(918, 580);
            Panel_Frame.MinimumSize = new Size(918, 580);
            Panel_Frame.Name = "Panel_Frame";
            Panel_Frame.Size = new Size(918, 580);
            Panel_Frame.TabIndex = 11;
            // 
            // Panel_Log
            // 
            Panel_Log.Controls.Add(button9);
            Panel_Log.Controls.Add(textBox_Server);
            Panel_Log.Controls.Add(button8);
            Panel_Log.Controls.Add(label_LCD);
            Panel_Log.Controls.Add(button_wait);
            Panel_Log.Controls.Add(pictureBox_Server05);
            Panel_Log.Controls.Add(pictureBox_Server04);
            Panel_Log.Controls.Add(pictureBox_Server03);
            Panel_Log.Controls.Add(pictureBox_Server02);
            Panel_Log.Controls.Add(pictureBox_Server01);
            Panel_Log.Controls.Add(richTextBox_Server);
            Panel_Log.Controls.Add(listBox_ImageLocation);
            Panel_Log.Controls.Add(richTextBox_DiggHtml);
            Panel_Log.Controls.Add(label19);
            Panel_Log.Controls.Add(richTextBox_Message);
            Panel_Log.Controls.Add(label18);
            Panel_Log.Controls.Add(listBox_Last);
            Panel_Log.Controls.Add(richTextBox_RandPath);
            Panel_Log.Controls.Add(button18);
            Panel_Log.Controls.Add(richTextBox_NewAdd);
            Panel_Log.Controls.Add(richTextBox_LoadTemp);
            Panel_Log.Controls.Add(progressBar1);
            Panel_Log.Controls.Add(richTextBox_DataClass);
            Panel_Log.Controls.Add(richTextBox_LoveDigg);
            Panel_Log.Controls.Add(webBrowser_Data);
            Panel_Log.Controls.Add(textBox1);
            Panel_Log.Controls.Add(panel_Data);
            Panel_Log.Controls.Add(button14);
            Panel_Log.Controls.Add(textBox_DownID);
            Panel_Log.Controls.Add(richTextBox_DownWait);
            Panel_Log.Controls.Add(label_Vod);
            Panel_Log.Controls.Add(button17);
            Panel_Log.Controls.Add(button16);
            Panel_Log.Controls.Add(textBox_Stop);
            Panel_Log.Controls.Add(button15);
            Panel_Log.Controls.Add(label_Gif);
            Panel_Log.Controls.Add(richTextBox_Temp);
            Panel_Log.Controls.Add(richTextBox_DownVod);
            Panel_Log.Controls.Add(webBrowser_Select);
            Panel_Log.Controls.Add(richTextBox_Log);
            Panel_Log.Controls.Add(richTextBox_DownGif);
            Panel_Log.Controls.Add(webBrowser_Message);
            Panel_Log.Enabled = false;
            Panel_Log.Location = new Point(41, 20);
            Panel_Log.Name = "Panel_Log";
            Panel_Log.Size = new Size(841, 541);
            Panel_Log.TabIndex = 11;
            Panel_Log.DoubleClick += Panel_Log_DoubleClick;
            Panel_Log.MouseDown += Panel_Log_MouseDown;
            // 
            // button9
            // 
            button9.Location = new Point(757, 205);
            button9.Name = "button9";
            button9.Size = new Size(75, 23);
            button9.TabIndex = 20;
            button9.Text = "解密";
            button9.UseVisualStyleBackColor = true;
            button9.Click += button9_Click;
            // 
            // textBox_Server
            // 
            textBox_Server.Location = new Point(3, 63);
            textBox_Server.Name = "textBox_Server";
            textBox_Server.Size = new Size(202, 21);
            textBox_Server.TabIndex = 18;
            // 
            // button8
            // 
            button8.Location = new Point(679, 205);
            button8.Name = "button8";
            button8.Size = new Size(75, 23);
            button8.TabIndex = 19;
            button8.Text = "加密";
            button8.UseVisualStyleBackColor = true;
            button8.Click += button8_Click;
            // 
            // label_LCD
            // 
            label_LCD.AutoSize = true;
            label_LCD.BackColor = Color.Transparent;
            label_LCD.FlatStyle = FlatStyle.Flat;
            label_LCD.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            label_LCD.ForeColor = Color.White;
            label_LCD.Location = new Point(765, 208);
            label_LCD.Name = "label_LCD";
            label_LCD.Size = new Size(106, 20);
            label_LCD.TabIndex = 60;
            label_LCD.Text = "1234561万+";
            // 
            // button_wait
            // 
            button_wait.FlatAppearance.BorderSize = 0;
            button_wait.FlatAppearance.MouseDownBackColor = Color.Transparent;
            button_wait.FlatAppearance.MouseOverBackColor = Color.Transparent;
            button_wait.FlatStyle = FlatStyle.Flat;
            button_wait.Location = new Point(551, 8);
            button_wait.Name = "button_wait";
            button_wait.Size = new Size(128, 128);
            button_wait.TabIndex = 120;
            button_wait.UseVisualStyleBackColor = true;
            button_wait.Visible = false;
            // 
            // pictureBox_Server05
            // 
            pictureBox_Server05.Location = new Point(128, 144);
            pictureBox_Server05.Name = "pictureBox_Server05";
            pictureBox_Server05.Size = new Size(77, 30);
            pictureBox_Server05.TabIndex = 119;
            pictureBox_Server05.TabStop = false;
            pictureBox_Server05.LoadCompleted += pictureBox_Server05_LoadCompleted;
            // 
            // pictureBox_Server04
            // 
            pictureBox_Server04.Location = new Point(128, 109);
            pictureBox_Server04.Name = "pictureBox_Server04";
            pictureBox_Server04.Size = new Size(77, 30);
            pictureBox_Server04.TabIndex = 118;
            pictureBox_Server04.TabStop = false;
            pictureBox_Server04.LoadCompleted += pictureBox_Server04_LoadCompleted;
            // 
            // pictureBox_Server03
            // 
            pictureBox_Server03.Location = new Point(128, 73);
            pictureBox_Server03.Name = "pictureBox_Server03";
            pictureBox_Server03.Size = new Size(77, 30);
            pictureBox_Server03.TabIndex = 117;
            pictureBox_Server03.TabStop = false;
            pictureBox_Server03.LoadCompleted += pictureBox_Server03_LoadCompleted;
            // 
            // pictureBox_Server02
            // 
            pictureBox_Server02.Location = new Point(128, 37);
            pictureBox_Server02.Name = "pictureBox_Server02";
            pictureBox_Server02.Size = new Size(77, 30);
            pictureBox_Server02.TabIndex = 116;
            pictureBox_Server02.TabStop = false;
            pictureBox_Server02.LoadCompleted += pictureBox_Server02_LoadCompleted;
            // 
            // pictureBox_Server01
            // 
            pictureBox_Server01.Location = new Point(128, 2);
            pictureBox_Server01.Name = "pictureBox_Server01";
            pictureBox_Server01.Size = new Size(77, 30);
            pictureBox_Server01.TabIndex = 115;
            pictureBox_Server01.TabStop = false;
            pictureBox_Server01.LoadCompleted += pictureBox_Server01_LoadCompleted;
            // 
            // richTextBox_Server
            // 
            richTextBox_Server.Location = new Point(3, 101);
            richTextBox_Server.Name = "richTextBox_Server";
            richTextBox_Server.Size = new Size(195, 77);
            richTextBox_Server.TabIndex = 114;
            richTextBox_Server.Text = "";
            richTextBox_Server.WordWrap = false;
            // 
            // listBox_ImageLocation
            // 
            listBox_ImageLocation.FormattingEnabled = true;
            listBox_ImageLocation.HorizontalScrollbar = true;
            listBox_ImageLocation.ItemHeight = 12;
            listBox_ImageLocation.Items.AddRange(new object[] { "加载网络图片" });
            listBox_ImageLocation.Location = new Point(729, 373);
            listBox_ImageLocation.Name = "listBox_ImageLocation";
            listBox_ImageLocation.ScrollAlwaysVisible = true;
            listBox_ImageLocation.Size = new Size(140, 76);
            listBox_ImageLocation.TabIndex = 113;
            // 
            // richTextBox_DiggHtml
            // 
            richTextBox_DiggHtml.Location = new Point(226, 394);
            richTextBox_DiggHtml.Name = "richTextBox_DiggHtml";
            richTextBox_DiggHtml.Size = new Size(156, 47);
            richTextBox_DiggHtml.TabIndex = 111;
            richTextBox_DiggHtml.Text = "";
            richTextBox_DiggHtml.WordWrap = false;
            // 
            // label19
            // 
            label19.AutoSize = true;
            label19.Location = new Point(654, 419);
            label19.Name = "label19";
            label19.Size = new Size(65, 12);
            label19.TabIndex = 110;
            label19.Text = "上一个壁纸";
            // 
            // richTextBox_Message
            // 
            richTextBox_Message.Location = new Point(735, 271);
            richTextBox_Message.Name = "richTextBox_Message";
            richTextBox_Message.Size = new Size(168, 77);
            richTextBox_Message.TabIndex = 109;
            richTextBox_Message.Text = "";
            richTextBox_Message.WordWrap = false;
            // 
            // label18
            // 
            label18.AutoSize = true;
            label18.Location = new Point(478, 415);
            label18.Name = "label18";
            label18.Size = new Size(53, 12);
            label18.TabIndex = 70;
            label18.Text = "随机切换";
            // 
            // listBox_Last
            // 
            listBox_Last.FormattingEnabled = true;
            listBox_Last.HorizontalScrollbar = true;
            listBox_Last.ItemHeight = 12;
            listBox_Last.Location = new Point(579, 373);
            listBox_Last.Name = "listBox_Last";
            listBox_Last.ScrollAlwaysVisible = true;
            listBox_Last.Size = new Size(140, 76);
            listBox_Last.TabIndex = 69;
            // 
            // richTextBox_RandPath
            // 
            richTextBox_RandPath.Location = new Point(404, 354);
            richTextBox_RandPath.Name = "richTextBox_RandPath";
            richTextBox_RandPath.Size = new Size(156, 92);
            richTextBox_RandPath.TabIndex = 66;
            richTextBox_RandPath.Text = "";
            richTextBox_RandPath.WordWrap = false;
            // 
            // button18
            // 
            button18.Location = new Point(485, 268);
            button18.Name = "button18";
            button18.Size = new Size(75, 23);
            button18.TabIndex = 37;
            button18.Text = "测试代码";
            button18.UseVisualStyleBackColor = true;
            button18.Click += button18_Click;
            button18.MouseMove += button18_MouseMove;
            // 
            // richTextBox_NewAdd
            // 
            richTextBox_NewAdd.Location = new Point(12, 367);
            richTextBox_NewAdd.Name = "richTextBox_NewAdd";
            richTextBox_NewAdd.Size = new Size(182, 79);
            richTextBox_NewAdd.TabIndex = 65;
            richTextBox_NewAdd.Text = "";
            richTextBox_NewAdd.WordWrap = false;
            // 
            // richTextBox_LoadTemp
            // 
            richTextBox_LoadTemp.Location = new Point(12, 280);
            richTextBox_LoadTemp.Name = "richTextBox_LoadTemp";
            richTextBox_LoadTemp.Size = new Size(182, 79);
            richTextBox_LoadTemp.TabIndex = 64;
            richTextBox_LoadTemp.Text = "";
            richTextBox_LoadTemp.WordWrap = false;
            // 
            // progressBar1
            // 
            progressBar1.Location = new Point(567, 418);
            progressBar1.Name = "progressBar1";
            progressBar1.Size = new Size(282, 23);
            progressBar1.TabIndex = 63;
            // 
            // richTextBox_DataClass
            // 
            richTextBox_DataClass.Location = new Point(12, 207);
            richTextBox_DataClass.Name = "richTextBox_DataClass";
            richTextBox_DataClass.Size = new Size(192, 65);
            richTextBox_DataClass.TabIndex = 62;
            richTextBox_DataClass.Text = "ServerData\nDelDataMD5Up\nDataClass1Up\nDataClass2Up\nDataClass3Up\nDataClass4Up\nDataClass5Up\nDataClass6Up\nDataClass7Up\nDataClass8Up\nDataClass9Up\nDataClass10Up\nDataClass11Up\nTalriroUpData\nStatisticsData";
            richTextBox_DataClass.WordWrap = false;
            // 
            // richTextBox_LoveDigg
            // 
            richTextBox_LoveDigg.Location = new Point(200, 357);
            richTextBox_LoveDigg.Name = "richTextBox_LoveDigg";
            richTextBox_LoveDigg.Size = new Size(355, 92);
            richTextBox_LoveDigg.TabIndex = 59;
            richTextBox_LoveDigg.Text = "";
            richTextBox_LoveDigg.WordWrap = false;
            // 
            // webBrowser_Data
            // 
            webBrowser_Data.Location = new Point(3, 184);
            webBrowser_Data.MinimumSize = new Size(20, 20);
            webBrowser_Data.Name = "webBrowser_Data";
            webBrowser_Data.ScriptErrorsSuppressed = true;
            webBrowser_Data.Size = new Size(201, 173);
            webBrowser_Data.TabIndex = 48;
            // 
            // textBox1
            // 
            textBox1.Location = new Point(239, 357);
            textBox1.Name = "textBox1";
            textBox1.Size = new Size(100, 21);
            textBox1.TabIndex = 46;
            // 
            // panel_Data
            // 
            panel_Data.AutoScroll = true;
            panel_Data.Controls.Add(label20);
            panel_Data.Controls.Add(label17);
            panel_Data.Controls.Add(label16);
            panel_Data.Controls.Add(label15);
            panel_Data.Controls.Add(label2);
            panel_Data.Controls.Add(label14);
            panel_Data.Controls.Add(label13);
            panel_Data.Controls.Add(label12);
            panel_Data.Controls.Add(label11);
            panel_Data.Controls.Add(label10);
            panel_Data.Controls.Add(label9);
            panel_Data.Controls.Add(label8);
            panel_Data.Controls.Add(label7);
            panel_Data.Controls.Add(AddData);
            panel_Data.Controls.Add(textBox_AddData);
            panel_Data.Controls.Add(textBox_Data12);
            panel_Data.Controls.Add(textBox_Data11);
            panel_Data.Controls.Add(textBox_Data10);
            panel_Data.Controls.Add(textBox_Data9);
            panel_Data.Controls.Add(textBox_Data8);
            panel_Data.Controls.Add(textBox_Data7);
            panel_Data.Controls.Add(textBox_Data6);
            panel_Data.Controls.Add(textBox_Data5);
            panel_Data.Controls.Add(label6);
            panel_Data.Controls.Add(label5);
            panel_Data.Controls.Add(label4);
            panel_Data.Controls.Add(label3);
            panel_Data.Controls.Add(textBox_Data4);
            panel_Data.Controls.Add(textBox_Data3);
            panel_Data.Controls.Add(textBox_Data2);
            panel_Data.Controls.Add(textBox_Data1);
            panel_Data.Controls.Add(richTextBox_DataMD5);
            panel_Data.Controls.Add(richTextBox_DataLove);
            panel_Data.Controls.Add(richTextBox_AllData12);
            panel_Data.Controls.Add(richTextBox_SaveData);
            panel_Data.Controls.Add(richTextBox_DelData);
            panel_Data.Controls.Add(richTextBox_AddData);
            panel_Data.Controls.Add(richTextBox_Data12);
            panel_Data.Controls.Add(richTextBox_Data11);
            panel_Data.Controls.Add(richTextBox_Data10);
            panel_Data.Controls.Add(richTextBox_Data9);
            panel_Data.Controls.Add(richTextBox_Data8);
            panel_Data.Controls.Add(richTextBox_Data7);
            panel_Data.Controls.Add(richTextBox_Data6);
            panel_Data.Controls.Add(richTextBox_Data5);
            panel_Data.Controls.Add(richTextBox_Data4);
            panel_Data.Controls.Add(richTextBox_Data3);
            panel_Data.Controls.Add(richTextBox_Data2);
            panel_Data.Controls.Add(richTextBox_Data1);
            panel_Data.Dock = DockStyle.Bottom;
            panel_Data.Location = new Point(0, 451);
            panel_Data.Name = "panel_Data";
            panel_Data.Size = new Size(841, 90);
            panel_Data.TabIndex = 45;
            // 
            // label20
            // 
            label20.AutoSize = true;
            label20.Location = new Point(1378, 59);
            label20.Name = "label20";
            label20.Size = new Size(35, 12);
            label20.TabIndex = 82;
            label20.Text = "MD5码";
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.Location = new Point(1294, 59);
            label17.Name = "label17";
            label17.Size = new Size(53, 12);
            label17.TabIndex = 80;
            label17.Text = "红心收藏";
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.Location = new Point(1219, 59);
            label16.Name = "label16";
            label16.Size = new Size(59, 12);
            label16.TabIndex = 78;
            label16.Text = "AllData12";
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Location = new Point(1127, 61);
            label15.Name = "label15";
            label15.Size = new Size(53, 12);
            label15.TabIndex = 77;
            label15.Text = "修改收藏";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(1059, 61);
            label2.Name = "label2";
            label2.Size = new Size(47, 12);
            label2.TabIndex = 76;
            label2.Text = "DelData";
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Location = new Point(895, 61);
            label14.Name = "label14";
            label14.Size = new Size(47, 12);
            label14.TabIndex = 74;
            label14.Text = "class12";
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Location = new Point(821, 61);
            label13.Name = "label13";
            label13.Size = new Size(47, 12);
            label13.TabIndex = 73;
            label13.Text = "class11";
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Location = new Point(740, 59);
            label12.Name = "label12";
            label12.Size = new Size(47, 12);
            label12.TabIndex = 72;
            label12.Text = "class10";
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Location = new Point(657, 59);
            label11.Name = "label11";
            label11.Size = new Size(41, 12);
            label11.TabIndex = 71;
            label11.Text = "class9";
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Location = new Point(577, 59);
            label10.Name = "label10";
            label10.Size = new Size(41, 12);
            label10.TabIndex = 70;
            label10.Text = "class8";
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new Point(498, 59);
            label9.Name = "label9";
            label9.Size = new Size(41, 12);
            label9.TabIndex = 69;
            label9.Text = "class7";
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new Point(415, 59);
            label8.Name = "label8";
            label8.Size = new Size(41, 12);
            label8.TabIndex = 68;
            label8.Text = "class6";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new Point(330, 59);
            label7.Name = "label7";
            label7.Size = new Size(41, 12);
            label7.TabIndex = 67;
            label7.Text = "class5";
            // 
            // AddData
            // 
            AddData.AutoSize = true;
            AddData.Location = new Point(978, 61);
            AddData.Name = "AddData";
            AddData.Size = new Size(47, 12);
            AddData.TabIndex = 62;
            AddData.Text = "AddData";
            // 
            // textBox_AddData
            // 
            textBox_AddData.Location = new Point(980, 24);
            textBox_AddData.Name = "textBox_AddData";
            textBox_AddData.Size = new Size(50, 21);
            textBox_AddData.TabIndex = 62;
            textBox_AddData.Text = "0";
            // 
            // textBox_Data12
            // 
            textBox_Data12.Location = new Point(897, 24);
            textBox_Data12.Name = "textBox_Data12";
            textBox_Data12.Size = new Size(50, 21);
            textBox_Data12.TabIndex = 58;
            textBox_Data12.Text = "0";
            // 
            // textBox_Data11
            // 
            textBox_Data11.Location = new Point(817, 24);
            textBox_Data11.Name = "textBox_Data11";
            textBox_Data11.Size = new Size(50, 21);
            textBox_Data11.TabIndex = 57;
            textBox_Data11.Text = "0";
            // 
            // textBox_Data10
            // 
            textBox_Data10.Location = new Point(735, 24);
            textBox_Data10.Name = "textBox_Data10";
            textBox_Data10.Size = new Size(50, 21);
            textBox_Data10.TabIndex = 56;
            textBox_Data10.Text = "0";
            // 
            // textBox_Data9
            // 
            textBox_Data9.Location = new Point(659, 24);
            textBox_Data9.Name = "textBox_Data9";
            textBox_Data9.Size = new Size(50, 21);
            textBox_Data9.TabIndex = 55;
            textBox_Data9.Text = "0";
            // 
            // textBox_Data8
            // 
            textBox_Data8.Location = new Point(579, 24);
            textBox_Data8.Name = "textBox_Data8";
            textBox_Data8.Size = new Size(50, 21);
            textBox_Data8.TabIndex = 54;
            textBox_Data8.Text = "0";
            // 
            // textBox_Data7
            // 
            textBox_Data7.Location = new Point(494, 24);
            textBox_Data7.Name = "textBox_Data7";
            textBox_Data7.Size = new Size(50, 21);
            textBox_Data7.TabIndex = 53;
            textBox_Data7.Text = "0";
            // 
            // textBox_Data6
            // 
            textBox_Data6.Location = new Point(417, 24);
            textBox_Data6.Name = "textBox_Data6";
            textBox_Data6.Size = new Size(50, 21);
            textBox_Data6.TabIndex = 52;
            textBox_Data6.Text = "0";
            // 
            // textBox_Data5
            // 
            textBox_Data5.Location = new Point(332, 24);
            textBox_Data5.Name = "textBox_Data5";
            textBox_Data5.Size = new Size(50, 21);
            textBox_Data5.TabIndex = 51;
            textBox_Data5.Text = "0";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new Point(257, 59);
            label6.Name = "label6";
            label6.Size = new Size(41, 12);
            label6.TabIndex = 66;
            label6.Text = "class4";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new Point(187, 59);
            label5.Name = "label5";
            label5.Size = new Size(41, 12);
            label5.TabIndex = 65;
            label5.Text = "class3";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new Point(97, 59);
            label4.Name = "label4";
            label4.Size = new Size(41, 12);
            label4.TabIndex = 64;
            label4.Text = "class2";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(21, 59);
            label3.Name = "label3";
            label3.Size = new Size(41, 12);
            label3.TabIndex = 63;
            label3.Text = "class1";
            // 
            // textBox_Data4
            // 
            textBox_Data4.Location = new Point(254, 24);
            textBox_Data4.Name = "textBox_Data4";
            textBox_Data4.Size = new Size(50, 21);
            textBox_Data4.TabIndex = 50;
            textBox_Data4.Text = "0";
            // 
            // textBox_Data3
            // 
            textBox_Data3.Location = new Point(173, 24);
            textBox_Data3.Name = "textBox_Data3";
            textBox_Data3.Size = new Size(50, 21);
            textBox_Data3.TabIndex = 49;
            textBox_Data3.Text = "0";
            // 
            // textBox_Data2
            // 
            textBox_Data2.Location = new Point(93, 24);
            textBox_Data2.Name = "textBox_Data2";
            textBox_Data2.Size = new Size(50, 21);
            textBox_Data2.TabIndex = 48;
            textBox_Data2.Text = "0";
            // 
            // textBox_Data1
            // 
            textBox_Data1.Location = new Point(12, 24);
            textBox_Data1.Name = "textBox_Data1";
            textBox_Data1.Size = new Size(50, 21);
            textBox_Data1.TabIndex = 47;
            textBox_Data1.Text = "0";
            // 
            // richTextBox_DataMD5
            // 
            richTextBox_DataMD5.Dock = DockStyle.Left;
            richTextBox_DataMD5.Location = new Point(1360, 0);
            richTextBox_DataMD5.Name = "richTextBox_DataMD5";
            richTextBox_DataMD5.Size = new Size(80, 73);
            richTextBox_DataMD5.TabIndex = 81;
            richTextBox_DataMD5.Text = "";
            richTextBox_DataMD5.WordWrap = false;
            // 
            // richTextBox_DataLove
            // 
            richTextBox_DataLove.Dock = DockStyle.Left;
            richTextBox_DataLove.Location = new Point(1280, 0);
            richTextBox_DataLove.Name = "richTextBox_DataLove";
            richTextBox_DataLove.Size = new Size(80, 73);
            richTextBox_DataLove.TabIndex = 79;
            richTextBox_DataLove.Text = "";
            richTextBox_DataLove.WordWrap = false;
            // 
            // richTextBox_AllData12
            // 
            richTextBox_AllData12.Dock = DockStyle.Left;
            richTextBox_AllData12.Location = new Point(1200, 0);
            richTextBox_AllData12.Name = "richTextBox_AllData12";
            richTextBox_AllData12.Size = new Size(80, 73);
            richTextBox_AllData12.TabIndex = 75;
            richTextBox_AllData12.Text = "";
            richTextBox_AllData12.WordWrap = false;
            // 
            // richTextBox_SaveData
            // 
            richTextBox_SaveData.Dock = DockStyle.Left;
            richTextBox_SaveData.Location = new Point(1120, 0);
            richTextBox_SaveData.Name = "richTextBox_SaveData";
            richTextBox_SaveData.Size = new Size(80, 73);
            richTextBox_SaveData.TabIndex = 61;
            richTextBox_SaveData.Text = "";
            richTextBox_SaveData.WordWrap = false;
            // 
            // richTextBox_DelData
            // 
            richTextBox_DelData.Dock = DockStyle.Left;
            richTextBox_DelData.Location = new Point(1040, 0);
            richTextBox_DelData.Name = "richTextBox_DelData";
            richTextBox_DelData.Size = new Size(80, 73);
            richTextBox_DelData.TabIndex = 60;
            richTextBox_DelData.Text = "";
            richTextBox_DelData.WordWrap = false;
            // 
            // richTextBox_AddData
            // 
            richTextBox_AddData.Dock = DockStyle.Left;
            richTextBox_AddData.Location = new Point(960, 0);
            richTextBox_AddData.Name = "richTextBox_AddData";
            richTextBox_AddData.Size = new Size(80, 73);
            richTextBox_AddData.TabIndex = 59;
            richTextBox_AddData.Text = "";
            richTextBox_AddData.WordWrap = false;
            // 
            // richTextBox_Data12
            // 
            richTextBox_Data12.Dock = DockStyle.Left;
            richTextBox_Data12.Location = new Point(880, 0);
            richTextBox_Data12.Name = "richTextBox_Data12";
            richTextBox_Data12.Size = new Size(80, 73);
            richTextBox_Data12.TabIndex = 38;
            richTextBox_Data12.Text = "";
            richTextBox_Data12.WordWrap = false;
            // 
            // richTextBox_Data11
            // 
            richTextBox_Data11.Dock = DockStyle.Left;
            richTextBox_Data11.Location = new Point(800, 0);
            richTextBox_Data11.Name = "richTextBox_Data11";
            richTextBox_Data11.Size = new Size(80, 73);
            richTextBox_Data11.TabIndex = 37;
            richTextBox_Data11.Text = "";
            richTextBox_Data11.WordWrap = false;
            // 
            // richTextBox_Data10
            // 
            richTextBox_Data10.Dock = DockStyle.Left;
            richTextBox_Data10.Location = new Point(720, 0);
            richTextBox_Data10.Name = "richTextBox_Data10";
            richTextBox_Data10.Size = new Size(80, 73);
            richTextBox_Data10.TabIndex = 36;
            richTextBox_Data10.Text = "";
            richTextBox_Data10.WordWrap = false;
            // 
            // richTextBox_Data9
            // 
            richTextBox_Data9.Dock = DockStyle.Left;
            richTextBox_Data9.Location = new Point(640, 0);
            richTextBox_Data9.Name = "richTextBox_Data9";
            richTextBox_Data9.Size = new Size(80, 73);
            richTextBox_Data9.TabIndex = 35;
            richTextBox_Data9.Text = "";
            richTextBox_Data9.WordWrap = false;
            // 
            // richTextBox_Data8
            // 
            richTextBox_Data8.Dock = DockStyle.Left;
            richTextBox_Data8.Location = new Point(560, 0);
            richTextBox_Data8.Name = "richTextBox_Data8";
            richTextBox_Data8.Size = new Size(80, 73);
            richTextBox_Data8.TabIndex = 34;
            richTextBox_Data8.Text = "";
            richTextBox_Data8.WordWrap = false;
            // 
            // richTextBox_Data7
            // 
            richTextBox_Data7.Dock = DockStyle.Left;
            richTextBox_Data7.Location = new Point(480, 0);
            richTextBox_Data7.Name = "richTextBox_Data7";
            richTextBox_Data7.Size = new Size(80, 73);
            richTextBox_Data7.TabIndex = 33;
            richTextBox_Data7.Text = "";
            richTextBox_Data7.WordWrap = false;
            // 
            // richTextBox_Data6
            // 
            richTextBox_Data6.Dock = DockStyle.Left;
            richTextBox_Data6.Location = new Point(400, 0);
            richTextBox_Data6.Name = "richTextBox_Data6";
            richTextBox_Data6.Size = new Size(80, 73);
            richTextBox_Data6.TabIndex = 32;
            richTextBox_Data6.Text = "";
            richTextBox_Data6.WordWrap = false;
            richTextBox_Data6.TextChanged += richTextBox_Data6_TextChanged;
            // 
            // richTextBox_Data5
            // 
            richTextBox_Data5.Dock = DockStyle.Left;
            richTextBox_Data5.Location = new Point(320, 0);
            richTextBox_Data5.Name = "richTextBox_Data5";
            richTextBox_Data5.Size = new Size(80, 73);
            richTextBox_Data5.TabIndex = 31;
            richTextBox_Data5.Text = "";
            richTextBox_Data5.WordWrap = false;
            // 
            // richTextBox_Data4
            // 
            richTextBox_Data4.Dock = DockStyle.Left;
            richTextBox_Data4.Location = new Point(240, 0);
            richTextBox_Data4.Name = "richTextBox_Data4";
            richTextBox_Data4.Size = new Size(80, 73);
            richTextBox_Data4.TabIndex = 30;
            richTextBox_Data4.Text = "";
            richTextBox_Data4.WordWrap = false;
            // 
            // richTextBox_Data3
            // 
            richTextBox_Data3.Dock = DockStyle.Left;
            richTextBox_Data3.Location = new Point(160, 0);
            richTextBox_Data3.Name = "richTextBox_Data3";
            richTextBox_Data3.Size = new Size(80, 73);
            richTextBox_Data3.TabIndex = 29;
            richTextBox_Data3.Text = "";
            richTextBox_Data3.WordWrap = false;
            // 
            // richTextBox_Data2
            // 
            richTextBox_Data2.Dock = DockStyle.Left;
            richTextBox_Data2.Location = new Point(80, 0);
            richTextBox_Data2.Name = "richTextBox_Data2";
            richTextBox_Data2.Size = new Size(80, 73);
            richTextBox_Data2.TabIndex = 28;
            richTextBox_Data2.Text = "";
            richTextBox_Data2.WordWrap = false;
            // 
            // richTextBox_Data1
            // 
            richTextBox_Data1.Dock = DockStyle.Left;
            richTextBox_Data1.Location = new Point(0, 0);
            richTextBox_Data1.Name = "richTextBox_Data1";
            richTextBox_Data1.Size = new Size(80, 73);
            richTextBox_Data1.TabIndex = 26;
            richTextBox_Data1.Text = "";
            richTextBox_Data1.WordWrap = false;
            // 
            // button14
            // 
            button14.BackColor = Color.Transparent;
            button14.Location = new Point(163, 387);
            button14.Name = "button14";
            button14.Size = new Size(20, 20);
            button14.TabIndex = 43;
            button14.UseVisualStyleBackColor = false;
            // 
            // textBox_DownID
            // 
            textBox_DownID.Location = new Point(567, 360);
            textBox_DownID.Name = "textBox_DownID";
            textBox_DownID.Size = new Size(71, 21);
            textBox_DownID.TabIndex = 38;
            // 
            // richTextBox_DownWait
            // 
            richTextBox_DownWait.Location = new Point(561, 229);
            richTextBox_DownWait.Name = "richTextBox_DownWait";
            richTextBox_DownWait.Size = new Size(168, 119);
            richTextBox_DownWait.TabIndex = 36;
            richTextBox_DownWait.Text = "";
            richTextBox_DownWait.WordWrap = false;
            // 
            // label_Vod
            // 
            label_Vod.AutoSize = true;
            label_Vod.Location = new Point(567, 212);
            label_Vod.Name = "label_Vod";
            label_Vod.Size = new Size(53, 12);
            label_Vod.TabIndex = 34;
            label_Vod.Text = "列表总行";
            // 
            // button17
            // 
            button17.Location = new Point(485, 212);
            button17.Name = "button17";
            button17.Size = new Size(75, 23);
            button17.TabIndex = 33;
            button17.Text = "停止下载";
            button17.UseVisualStyleBackColor = true;
            button17.Click += button17_Click;
            // 
            // button16
            // 
            button16.Location = new Point(485, 239);
            button16.Name = "button16";
            button16.Size = new Size(75, 23);
            button16.TabIndex = 32;
            button16.Text = "恢复下载";
            button16.UseVisualStyleBackColor = true;
            button16.Click += button16_Click;
            // 
            // textBox_Stop
            // 
            textBox_Stop.Location = new Point(411, 214);
            textBox_Stop.Name = "textBox_Stop";
            textBox_Stop.Size = new Size(69, 21);
            textBox_Stop.TabIndex = 31;
            // 
            // button15
            // 
            button15.Location = new Point(406, 239);
            button15.Name = "button15";
            button15.Size = new Size(75, 23);
            button15.TabIndex = 30;
            button15.Text = "暂停";
            button15.UseVisualStyleBackColor = true;
            button15.Click += button15_Click;
            // 
            // label_Gif
            // 
            label_Gif.AutoSize = true;
            label_Gif.Location = new Point(225, 212);
            label_Gif.Name = "label_Gif";
            label_Gif.Size = new Size(95, 12);
            label_Gif.TabIndex = 29;
            label_Gif.Text = "下载Gif列表总行";
            // 
            // richTextBox_Temp
            // 
            richTextBox_Temp.Location = new Point(679, 5);
            richTextBox_Temp.Name = "richTextBox_Temp";
            richTextBox_Temp.Size = new Size(159, 196);
            richTextBox_Temp.TabIndex = 28;
            richTextBox_Temp.Text = "";
            richTextBox_Temp.WordWrap = false;
            richTextBox_Temp.DoubleClick += richTextBox_Temp_DoubleClick;
            // 
            // richTextBox_DownVod
            // 
            richTextBox_DownVod.Location = new Point(657, 354);
            richTextBox_DownVod.Name = "richTextBox_DownVod";
            richTextBox_DownVod.Size = new Size(184, 32);
            richTextBox_DownVod.TabIndex = 26;
            richTextBox_DownVod.Text = "";
            richTextBox_DownVod.WordWrap = false;
            // 
            // webBrowser_Select
            // 
            webBrowser_Select.Location = new Point(3, 5);
            webBrowser_Select.MinimumSize = new Size(20, 20);
            webBrowser_Select.Name = "webBrowser_Select";
            webBrowser_Select.ScriptErrorsSuppressed = true;
            webBrowser_Select.Size = new Size(200, 173);
            webBrowser_Select.TabIndex = 17;
            webBrowser_Select.DocumentCompleted += webBrowser1_DocumentCompleted;
            // 
            // richTextBox_DownGif
            // 
            richTextBox_DownGif.Location = new Point(210, 222);
            richTextBox_DownGif.Name = "richTextBox_DownGif";
            richTextBox_DownGif.Size = new Size(198, 119);
            richTextBox_DownGif.TabIndex = 25;
            richTextBox_DownGif.Text = "";
            richTextBox_DownGif.WordWrap = false;
            // 
            // webBrowser_Message
            // 
            webBrowser_Message.Location = new Point(735, 199);
            webBrowser_Message.MinimumSize = new Size(20, 20);
            webBrowser_Message.Name = "webBrowser_Message";
            webBrowser_Message.ScriptErrorsSuppressed = true;
            webBrowser_Message.Size = new Size(280, 131);
            webBrowser_Message.TabIndex = 108;
            // 
            // timer_ClearMemory
            // 
            timer_ClearMemory.Interval = 10000;
            timer_ClearMemory.Tick += timer_ClearMemory_Tick;
            // 
            // imageList_BackImage
            // 
            imageList_BackImage.ImageStream = (ImageListStreamer)resources.GetObject("imageList_BackImage.ImageStream");
            imageList_BackImage.TransparentColor = Color.Transparent;
            imageList_BackImage.Images.SetKeyName(0, "Background.png");
            // 
            // ShowTip
            // 
            ShowTip.AutomaticDelay = 1000;
            // 
            // notifyIcon1
            // 
            notifyIcon1.BalloonTipText = "右下角最小化";
            notifyIcon1.BalloonTipTitle = "趣酷壁纸";
            notifyIcon1.ContextMenuStrip = contextMenuStrip1;
            notifyIcon1.Icon = (Icon)resources.GetObject("notifyIcon1.Icon");
            notifyIcon1.Text = "趣酷壁纸";
            notifyIcon1.Visible = true;
            notifyIcon1.MouseClick += notifyIcon1_MouseClick;
            // 
            // contextMenuStrip1
            // 
            contextMenuStrip1.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            contextMenuStrip1.Items.AddRange(new ToolStripItem[] {
                ToolStripMenuItem_Show,
                ToolStripMenuItem_UploadWallpaper,
                ToolStripMenuItem_feedback,
                toolStripMenuItem9,
                ToolStripMenuItem_Exit});
            contextMenuStrip1.Name = "contextMenuStrip1";
            contextMenuStrip1.Size = new Size(135, 106);
            contextMenuStrip1.Opening += contextMenuStrip1_Opening_1;
            // 
            // ToolStripMenuItem_Show
            // 
            ToolStripMenuItem_Show.Image = (Image)resources.GetObject("ToolStripMenuItem_Show.Image");
            ToolStripMenuItem_Show.Name = "ToolStripMenuItem_Show";
            ToolStripMenuItem_Show.Size = new Size(134, 24);
            ToolStripMenuItem_Show.Text = "显示窗口";
            ToolStripMenuItem_Show.Click += ToolStripMenuItem_Show_Click;
            // 
            // ToolStripMenuItem_UploadWallpaper
            // 
            ToolStripMenuItem_UploadWallpaper.Image = (Image)resources.GetObject("ToolStripMenuItem_UploadWallpaper.Image");
            ToolStripMenuItem_UploadWallpaper.Name = "ToolStripMenuItem_UploadWallpaper";
            ToolStripMenuItem_UploadWallpaper.Size = new Size(134, 24);
            ToolStripMenuItem_UploadWallpaper.Text = "上传壁纸";
            ToolStripMenuItem_UploadWallpaper.Visible = false;
            ToolStripMenuItem_UploadWallpaper.Click += ToolStripMenuItem_UploadWallpaper_Click;
            // 
            // ToolStripMenuItem_feedback
            // 
            ToolStripMenuItem_feedback.Image = (Image)resources.GetObject("ToolStripMenuItem_feedback.Image");
            ToolStripMenuItem_feedback.Name = "ToolStripMenuItem_feedback";
            ToolStripMenuItem_feedback.Size = new Size(134, 24);
            ToolStripMenuItem_feedback.Text = "反馈问题";
            ToolStripMenuItem_feedback.Click += ToolStripMenuItem_feedback_Click;
            // 
            // toolStripMenuItem9
            // 
            toolStripMenuItem9.Name = "toolStripMenuItem9";
            toolStripMenuItem9.Size = new Size(131, 6);
            // 
            // ToolStripMenuItem_Exit
            // 
            ToolStripMenuItem_Exit.Image = (Image)resources.GetObject("ToolStripMenuItem_Exit.Image");
            ToolStripMenuItem_Exit.Name = "ToolStripMenuItem_Exit";
            ToolStripMenuItem_Exit.Size = new Size(134, 24);
            ToolStripMenuItem_Exit.Text = "退出软件";
            ToolStripMenuItem_Exit.Click += ToolStripMenuItem_Exit_Click;
            // 
            // timers
            // 
            timer_Select.Enabled = true;
            timer_Select.Interval = 10000;
            timer_Select.Tick += timer_Select_Tick;
            timer_Server.Interval = 1000;
            timer_Server.Tick += timer_Server_Tick;
            timer_Connect.Interval = 3000;
            timer_Connect.Tick += timer_Connect_Tick;
            timer_DownVod.Interval = 1000;
            timer_DownVod.Tick += timer_DownVod_Tick;
            timer_Need.Interval = 500;
            timer_Need.Tick += timer_Need_Tick;
            timer_Install.Interval = 1000;
            timer_Install.Tick += timer_Install_Tick;
            timer_Performan.Interval = 1000;
            timer_Performan.Tick += timer_Performan_Tick;
            timer_Winexec.Interval = 10;
            timer_Winexec.Tick += timer_Winexec_Tick;
            timer_SetPerforman.Interval = 1000;
            timer_SetPerforman.Tick += timer_SetPerforman_Tick;
            // 
            // toolTip_Replace
            // 
            toolTip_Replace.AutomaticDelay = 100;
            toolTip_Replace.Draw += toolTip_Replace_Draw;
            // 
            // panel_All01
            // 
            panel_All01.BorderStyle = BorderStyle.FixedSingle;
            panel_All01.Controls.Add(panel_All02);
            panel_All01.Controls.Add(panel_Top);
            panel_All01.Dock = DockStyle.Fill;
            panel_All01.Location = new Point(0, 0);
            panel_All01.Name = "panel_All01";
            panel_All01.Size = new Size(920, 690);
            panel_All01.TabIndex = 12;
            // 
            // panel_All02
            // 
            panel_All02.BackColor = Color.White;
            panel_All02.Controls.Add(panel_bottom);
            panel_All02.Controls.Add(Panel_Frame);
            panel_All02.Dock = DockStyle.Fill;
            panel_All02.Location = new Point(0, 66);
            panel_All02.Name = "panel_All02";
            panel_All02.Size = new Size(918, 622);
            panel_All02.TabIndex = 12;
            // 
            // panel_bottom
            // 
            panel_bottom.BackColor = Color.White;
            panel_bottom.Controls.Add(linkLabel_Link);
            panel_bottom.Controls.Add(pictureBox_Next);
            panel_bottom.Controls.Add(pictureBox_PlayStop);
            panel_bottom.Controls.Add(pictureBox_Last);
            panel_bottom.Controls.Add(pictureBox_Speed);
            panel_bottom.Controls.Add(pictureBox_AutoStart);
            panel_bottom.Controls.Add(comboBox_Replace);
            panel_bottom.Controls.Add(trackBar_Replace);
            panel_bottom.Dock = DockStyle.Fill;
            panel_bottom.Location = new Point(0, 580);
            panel_bottom.Name = "panel_bottom";
            panel_bottom.Size = new Size(918, 42);
            panel_bottom.TabIndex = 6;
            panel_bottom.MouseEnter += panel_bottom_MouseEnter;
            // 
            // pictureBox_Next
            // 
            pictureBox_Next.Image = (Image)resources.GetObject("pictureBox_Next.Image");
            pictureBox_Next.Location = new Point(247, 11);
            pictureBox_Next.Name = "pictureBox_Next";
            pictureBox_Next.Size = new Size(22, 22);
            pictureBox_Next.TabIndex = 105;
            pictureBox_Next.TabStop = false;
            pictureBox_Next.Click += pictureBox_Next_Click;
            pictureBox_Next.MouseDown += pictureBox_Next_MouseDown;
            pictureBox_Next.MouseEnter += pictureBox_Next_MouseEnter;
            pictureBox_Next.MouseLeave += pictureBox_Next_MouseLeave;
            pictureBox_Next.MouseUp += pictureBox_Next_MouseUp;
            // 
            // pictureBox_PlayStop
            // 
            pictureBox_PlayStop.Image = (Image)resources.GetObject("pictureBox_PlayStop.Image");
            pictureBox_PlayStop.Location = new Point(125, 11);
            pictureBox_PlayStop.Name = "pictureBox_PlayStop";
            pictureBox_PlayStop.Size = new Size(24, 22);
            pictureBox_PlayStop.TabIndex = 104;
            pictureBox_PlayStop.TabStop = false;
            pictureBox_PlayStop.Click += pictureBox_PlayStop_Click;
            pictureBox_PlayStop.MouseEnter += pictureBox_PlayStop_MouseEnter;
            pictureBox_PlayStop.MouseLeave += pictureBox_PlayStop_MouseLeave;
            // 
            // pictureBox_Last
            // 
            pictureBox_Last.Image = (Image)resources.GetObject("pictureBox_Last.Image");
            pictureBox_Last.Location = new Point(95, 11);
            pictureBox_Last.Name = "pictureBox_Last";
            pictureBox_Last.Size = new Size(22, 22);
            pictureBox_Last.TabIndex = 103;
            pictureBox_Last.TabStop = false;
            pictureBox_Last.Click += pictureBox_Last_Click;
            pictureBox_Last.MouseDown += pictureBox4_MouseDown;
            pictureBox_Last.MouseEnter += pictureBox4_MouseEnter;
            pictureBox_Last.MouseLeave += pictureBox4_MouseLeave;
            pictureBox_Last.MouseUp += pictureBox_Last_MouseUp;
            // 
            // pictureBox_Speed
            // 
            pictureBox_Speed.Image = (Image)resources.GetObject("pictureBox_Speed.Image");
            pictureBox_Speed.Location = new Point(149, 11);
            pictureBox_Speed.Name = "pictureBox_Speed";
            pictureBox_Speed.Size = new Size(90, 22);
            pictureBox_Speed.TabIndex = 102;
            pictureBox_Speed.TabStop = false;
            pictureBox_Speed.MouseClick += pictureBox3_MouseClick;
            // 
            // pictureBox_AutoStart
            // 
            pictureBox_AutoStart.Dock = DockStyle.Left;
            pictureBox_AutoStart.Image = (Image)resources.GetObject("pictureBox_AutoStart.Image");
            pictureBox_AutoStart.Location = new Point(0, 0);
            pictureBox_AutoStart.Name = "pictureBox_AutoStart";
            pictureBox_AutoStart.Size = new Size(90, 42);
            pictureBox_AutoStart.TabIndex = 8;
            pictureBox_AutoStart.TabStop = false;
            // 
            // comboBox_Replace
            // 
            comboBox_Replace.BackColor = Color.White;
            comboBox_Replace.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox_Replace.DropDownWidth = 65;
            comboBox_Replace.FlatStyle = FlatStyle.Flat;
            comboBox_Replace.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            comboBox_Replace.FormattingEnabled = true;
            comboBox_Replace.Items.AddRange(new object[] {
                " 喜欢",
                " 精选",
                " 风景",
                " 动物",
                " 植物",
                " 深海",
                " 梦幻",
                " 星空",
                " 动漫",
                " 影视",
                " 游戏",
                " 另类",
                " 全部"});
            comboBox_Replace.Location = new Point(280, 7);
            comboBox_Replace.Name = "comboBox_Replace";
            comboBox_Replace.Size = new Size(65, 28);
            comboBox_Replace.TabIndex = 1;
            comboBox_Replace.SelectedIndexChanged += comboBox_Replace_SelectedIndexChanged;
            // 
            // trackBar_Replace
            // 
            trackBar_Replace.Location = new Point(361, 3);
            trackBar_Replace.Maximum = 7;
            trackBar_Replace.Name = "trackBar_Replace";
            trackBar_Replace.RightToLeft = RightToLeft.No;
            trackBar_Replace.Size = new Size(150, 45);
            trackBar_Replace.TabIndex = 1;
            trackBar_Replace.Value = 6;
            trackBar_Replace.Visible = false;
            trackBar_Replace.Scroll += trackBar_Replace_Scroll;
            trackBar_Replace.MouseEnter += trackBar_Replace_MouseEnter;
            trackBar_Replace.MouseLeave += trackBar_Replace_MouseLeave;
            // 
            // panel_Top
            // 
            panel_Top.BackColor = Color.White;
            panel_Top.Controls.Add(panel1);
            panel_Top.Controls.Add(panel2);
            panel_Top.Controls.Add(panel_Mark);
            panel_Top.Dock = DockStyle.Top;
            panel_Top.Location = new Point(0, 0);
            panel_Top.Name = "panel_Top";
            panel_Top.Size = new Size(918, 66);
            panel_Top.TabIndex = 12;
            // 
            // imageList_130x35
            // 
            imageList_130x35.ColorDepth = ColorDepth.Depth8Bit;
            imageList_130x35.ImageSize = new Size(130, 35);
            imageList_130x35.TransparentColor = Color.Transparent;
            // 
            // timers and workers
            // 
            timer_StartUp.Interval = 10000;
            timer_StartUp.Tick += timer_StartUp_Tick;
            timer_Digg.Interval = 60000;
            timer_Digg.Tick += timer_Digg_Tick;
            timer_AddData.Enabled = true;
            timer_AddData.Interval = 10;
            timer_AddData.Tick += timer_AddData_Tick;
            backgroundWorker_Data.WorkerReportsProgress = true;
            backgroundWorker_Data.WorkerSupportsCancellation = true;
            backgroundWorker_Data.DoWork += backgroundWorker_Data_DoWork;
            backgroundWorker_Data.ProgressChanged += backgroundWorker_Data_ProgressChanged;
            backgroundWorker_Data.RunWorkerCompleted += backgroundWorker_Data_RunWorkerCompleted;
            timer_Data.Interval = 60000;
            timer_Data.Tick += timer_Data_Tick;
            timer_NewAdd.Interval = 1000;
            timer_NewAdd.Tick += timer_NewAdd_Tick;
            timer_HideDesktop.Interval = 1000;
            timer_HideDesktop.Tick += timer_HideDesktop_Tick;
            timer_SetDeskTop.Interval = 1000;
            timer_SetDeskTop.Tick += timer_SetDeskTop_Tick;
            timer_AutoNext.Interval = 1000;
            timer_AutoNext.Tick += timer_AutoNext_Tick;
            timer_RandPath.Tick += timer_RandPath_Tick;
            timer_Rename.Interval = 10000;
            timer_Rename.Tick += timer_Rename_Tick;
            timer_DESFile.Interval = 10;
            timer_DESFile.Tick += timer_DESFile_Tick;
            // 
            // imageList_22x22
            // 
            imageList_22x22.ImageStream = (ImageListStreamer)resources.GetObject("imageList_22x22.ImageStream");
            imageList_22x22.TransparentColor = Color.Transparent;
            imageList_22x22.Images.SetKeyName(0, "上一张3.png");
            imageList_22x22.Images.SetKeyName(1, "上一张2.png");
            imageList_22x22.Images.SetKeyName(2, "上一张4.png");
            imageList_22x22.Images.SetKeyName(3, "下一张3.png");
            imageList_22x22.Images.SetKeyName(4, "下一张2.png");
            imageList_22x22.Images.SetKeyName(5, "下一张4.png");
            // 
            // imageList_24x22
            // 
            imageList_24x22.ImageStream = (ImageListStreamer)resources.GetObject("imageList_24x22.ImageStream");
            imageList_24x22.TransparentColor = Color.Transparent;
            imageList_24x22.Images.SetKeyName(0, "播放3.png");
            imageList_24x22.Images.SetKeyName(1, "播放2.png");
            imageList_24x22.Images.SetKeyName(2, "暂时3.png");
            imageList_24x22.Images.SetKeyName(3, "暂时2.png");
            // 
            // contextMenuStrip_speed
            // 
            contextMenuStrip_speed.AutoSize = false;
            contextMenuStrip_speed.BackColor = Color.White;
            contextMenuStrip_speed.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            contextMenuStrip_speed.ImageScalingSize = new Size(26, 26);
            contextMenuStrip_speed.Items.AddRange(new ToolStripItem[] {
                toolStripMenuItem1,
                toolStripMenuItem2,
                toolStripMenuItem3,
                toolStripMenuItem4,
                toolStripMenuItem5,
                toolStripMenuItem6,
                toolStripMenuItem7,
                toolStripMenuItem8});
            contextMenuStrip_speed.Name = "contextMenuStrip_speed";
            contextMenuStrip_speed.Size = new Size(114, 260);
            // 
            // toolStripMenuItem1
            // 
            toolStripMenuItem1.AutoSize = false;
            toolStripMenuItem1.BackColor = Color.White;
            toolStripMenuItem1.ForeColor = Color.DimGray;
            toolStripMenuItem1.Image = (Image)resources.GetObject("toolStripMenuItem1.Image");
            toolStripMenuItem1.ImageTransparentColor = Color.White;
            toolStripMenuItem1.Name = "toolStripMenuItem1";
            toolStripMenuItem1.Size = new Size(162, 32);
            toolStripMenuItem1.Text = "停止自动换";
            toolStripMenuItem1.Click += toolStripMenuItem1_Click;
            toolStripMenuItem1.MouseDown += toolStripMenuItem1_MouseDown;
            toolStripMenuItem1.MouseEnter += toolStripMenuItem1_MouseEnter;
            toolStripMenuItem1.MouseLeave += toolStripMenuItem1_MouseLeave;
            // 
            // toolStripMenuItem2
            // 
            toolStripMenuItem2.BackColor = Color.White;
            toolStripMenuItem2.ForeColor = Color.DimGray;
            toolStripMenuItem2.Image = (Image)resources.GetObject("toolStripMenuItem2.Image");
            toolStripMenuItem2.Name = "toolStripMenuItem2";
            toolStripMenuItem2.Size = new Size(146, 32);
            toolStripMenuItem2.Text = "24小时";
            toolStripMenuItem2.Click += toolStripMenuItem2_Click;
            toolStripMenuItem2.MouseDown += toolStripMenuItem2_MouseDown;
            toolStripMenuItem2.MouseEnter += toolStripMenuItem2_MouseEnter;
            toolStripMenuItem2.MouseLeave += toolStripMenuItem2_MouseLeave;
            // 
            // toolStripMenuItem3
            // 
            toolStripMenuItem3.BackColor = Color.White;
            toolStripMenuItem3.ForeColor = Color.DimGray;
            toolStripMenuItem3.Image = (Image)resources.GetObject("toolStripMenuItem3.Image");
            toolStripMenuItem3.Name = "toolStripMenuItem3";
            toolStripMenuItem3.Size = new Size(146, 32);
            toolStripMenuItem3.Text = "12小时";
            toolStripMenuItem3.Click += toolStripMenuItem3_Click;
            toolStripMenuItem3.MouseDown += toolStripMenuItem3_MouseDown;
            toolStripMenuItem3.MouseEnter += toolStripMenuItem3_MouseEnter;
            toolStripMenuItem3.MouseLeave += toolStripMenuItem3_MouseLeave;
            // 
            // toolStripMenuItem4
            // 
            toolStripMenuItem4.BackColor = Color.White;
            toolStripMenuItem4.ForeColor = Color.DimGray;
            toolStripMenuItem4.Image = (Image)resources.GetObject("toolStripMenuItem4.Image");
            toolStripMenuItem4.Name = "toolStripMenuItem4";
            toolStripMenuItem4.Size = new Size(146, 32);
            toolStripMenuItem4.Text = "6小时";
            toolStripMenuItem4.Click += toolStripMenuItem4_Click;
            toolStripMenuItem4.MouseDown += toolStripMenuItem4_MouseDown;
            toolStripMenuItem4.MouseEnter += toolStripMenuItem4_MouseEnter;
            toolStripMenuItem4.MouseLeave += toolStripMenuItem4_MouseLeave;
            // 
            // toolStripMenuItem5
            // 
            toolStripMenuItem5.BackColor = Color.White;
            toolStripMenuItem5.ForeColor = Color.DimGray;
            toolStripMenuItem5.Image = (Image)resources.GetObject("toolStripMenuItem5.Image");
            toolStripMenuItem5.Name = "toolStripMenuItem5";
            toolStripMenuItem5.Size = new Size(146, 32);
            toolStripMenuItem5.Text = "2小时";
            toolStripMenuItem5.Click += toolStripMenuItem5_Click;
            toolStripMenuItem5.MouseDown += toolStripMenuItem5_MouseDown;
            toolStripMenuItem5.MouseEnter += toolStripMenuItem5_MouseEnter;
            toolStripMenuItem5.MouseLeave += toolStripMenuItem5_MouseLeave;
            // 
            // toolStripMenuItem6
            // 
            toolStripMenuItem6.BackColor = Color.White;
            toolStripMenuItem6.ForeColor = Color.DimGray;
            toolStripMenuItem6.Image = (Image)resources.GetObject("toolStripMenuItem6.Image");
            toolStripMenuItem6.Name = "toolStripMenuItem6";
            toolStripMenuItem6.Size = new Size(146, 32);
            toolStripMenuItem6.Text = "1小时";
            toolStripMenuItem6.Click += toolStripMenuItem6_Click;
            toolStripMenuItem6.MouseDown += toolStripMenuItem6_MouseDown;
            toolStripMenuItem6.MouseEnter += toolStripMenuItem6_MouseEnter;
            toolStripMenuItem6.MouseLeave += toolStripMenuItem6_MouseLeave;
            // 
            // toolStripMenuItem7
            // 
            toolStripMenuItem7.BackColor = Color.White;
            toolStripMenuItem7.ForeColor = Color.DimGray;
            toolStripMenuItem7.Image = (Image)resources.GetObject("toolStripMenuItem7.Image");
            toolStripMenuItem7.Name = "toolStripMenuItem7";
            toolStripMenuItem7.Size = new Size(146, 32);
            toolStripMenuItem7.Text = "30分钟";
            toolStripMenuItem7.Click += toolStripMenuItem7_Click;
            toolStripMenuItem7.MouseDown += toolStripMenuItem7_MouseDown;
            toolStripMenuItem7.MouseEnter += toolStripMenuItem7_MouseEnter;
            toolStripMenuItem7.MouseLeave += toolStripMenuItem7_MouseLeave;
            // 
            // toolStripMenuItem8
            // 
            toolStripMenuItem8.BackColor = Color.White;
            toolStripMenuItem8.ForeColor = Color.DimGray;
            toolStripMenuItem8.Image = (Image)resources.GetObject("toolStripMenuItem8.Image");
            toolStripMenuItem8.Name = "toolStripMenuItem8";
            toolStripMenuItem8.Size = new Size(146, 32);
            toolStripMenuItem8.Text = "10分钟";
            toolStripMenuItem8.Click += toolStripMenuItem8_Click;
            toolStripMenuItem8.MouseDown += toolStripMenuItem8_MouseDown;
            toolStripMenuItem8.MouseEnter += toolStripMenuItem8_MouseEnter;
            toolStripMenuItem8.MouseLeave += toolStripMenuItem8_MouseLeave;
            // 
            // imageList_26x26
            // 
            imageList_26x26.ImageStream = (ImageListStreamer)resources.GetObject("imageList_26x26.ImageStream");
            imageList_26x26.TransparentColor = Color.Transparent;
            imageList_26x26.Images.SetKeyName(0, "速度图标1A.png");
            imageList_26x26.Images.SetKeyName(1, "速度图标1B.png");
            imageList_26x26.Images.SetKeyName(2, "速度图标2A.png");
            imageList_26x26.Images.SetKeyName(3, "速度图标2B.png");
            imageList_26x26.Images.SetKeyName(4, "速度图标3A.png");
            imageList_26x26.Images.SetKeyName(5, "速度图标3B.png");
            imageList_26x26.Images.SetKeyName(6, "速度图标4A.png");
            imageList_26x26.Images.SetKeyName(7, "速度图标4B.png");
            imageList_26x26.Images.SetKeyName(8, "速度图标5A.png");
            imageList_26x26.Images.SetKeyName(9, "速度图标5B.png");
            imageList_26x26.Images.SetKeyName(10, "速度图标6A.png");
            imageList_26x26.Images.SetKeyName(11, "速度图标6B.png");
            imageList_26x26.Images.SetKeyName(12, "速度图标7A.png");
            imageList_26x26.Images.SetKeyName(13, "速度图标7B.png");
            imageList_26x26.Images.SetKeyName(14, "速度图标9A.png");
            imageList_26x26.Images.SetKeyName(15, "速度图标9B.png");
            // 
            // imageList_90x22
            // 
            imageList_90x22.ImageStream = (ImageListStreamer)resources.GetObject("imageList_90x22.ImageStream");
            imageList_90x22.TransparentColor = Color.Transparent;
            imageList_90x22.Images.SetKeyName(0, "速度1.png");
            imageList_90x22.Images.SetKeyName(1, "速度2.png");
            imageList_90x22.Images.SetKeyName(2, "速度3.png");
            imageList_90x22.Images.SetKeyName(3, "速度4.png");
            imageList_90x22.Images.SetKeyName(4, "速度5.png");
            imageList_90x22.Images.SetKeyName(5, "速度6.png");
            imageList_90x22.Images.SetKeyName(6, "速度7.png");
            imageList_90x22.Images.SetKeyName(7, "速度8.png");
            // 
            // more timers and workers
            // 
            timer_AutoLast.Interval = 1000;
            timer_AutoLast.Tick += timer_AutoLast_Tick;
            timer_Close.Interval = 1000;
            timer_Close.Tick += timer_Close_Tick;
            timer_Cumulative.Enabled = true;
            timer_Cumulative.Interval = 60000;
            timer_Cumulative.Tick += timer_Cumulative_Tick;
            timer_Point.Enabled = true;
            timer_Point.Interval = 1000;
            timer_Point.Tick += timer_Point_Tick;
            timer_Installing.Interval = 1;
            timer_Installing.Tick += timer_Installing_Tick;
            timer_Message.Interval = 10000;
            timer_Message.Tick += timer_Message_Tick;
            timer_Error.Enabled = true;
            timer_Error.Interval = 1000;
            timer_Error.Tick += timer_Error_Tick;
            timer_wait.Tick += timer_wait_Tick;
            backgroundWorker_Server.WorkerReportsProgress = true;
            backgroundWorker_Server.WorkerSupportsCancellation = true;
            backgroundWorker_Server.DoWork += backgroundWorker_Server_DoWork;
            backgroundWorker_Server.RunWorkerCompleted += backgroundWorker_Server_RunWorkerCompleted;
            timer_DelFile.Enabled = true;
            timer_DelFile.Interval = 1;
            timer_DelFile.Tick += timer_DelFile_Tick;
            timer_DelImageNet.Interval = 3000;
            timer_DelImageNet.Tick += timer_DelImageNet_Tick;
            timer_WallpaperSource.Interval = 3000;
            timer_WallpaperSource.Tick += timer_WallpaperSource_Tick;
            timer_ADS.Interval = 20000;
            timer_ADS.Tick += timer_ADS_Tick;
            // 
            // linkLabel_Link
            // 
            linkLabel_Link.AutoSize = true;
            linkLabel_Link.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            linkLabel_Link.Location = new Point(850, 16);
            linkLabel_Link.Name = "linkLabel_Link";
            linkLabel_Link.Size = new Size(56, 16);
            linkLabel_Link.TabIndex = 106;
            linkLabel_Link.TabStop = true;
            linkLabel_Link.Text = "超链接";
            linkLabel_Link.Visible = false;
            linkLabel_Link.LinkClicked += linkLabel_Link_LinkClicked;
            // 
            // Form1
            // 
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new Size(920, 690);
            Controls.Add(panel_All01);
            FormBorderStyle = FormBorderStyle.None;
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximumSize = new Size(920, 690);
            MinimumSize = new Size(920, 678);
            Name = "Form1";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "趣酷壁纸";
            Activated += Form1_Activated;
            FormClosing += Form1_FormClosing;
            Load += Form1_Load;
            panel1.ResumeLayout(false);
            ((ISupportInitialize)(pictureBox2)).EndInit();
            ((ISupportInitialize)(pictureBox_Logo)).EndInit();
            panel2.ResumeLayout(false);
            ((ISupportInitialize)(pictureBox_Split13)).EndInit();
            ((ISupportInitialize)(pictureBox_class12)).EndInit();
            ((ISupportInitialize)(pictureBox_Split12)).EndInit();
            ((ISupportInitialize)(pictureBox_class11)).EndInit();
            ((ISupportInitialize)(pictureBox_Split11)).EndInit();
            ((ISupportInitialize)(pictureBox_class10)).EndInit();
            ((ISupportInitialize)(pictureBox_Split10)).EndInit();
            ((ISupportInitialize)(pictureBox_class09)).EndInit();
            ((ISupportInitialize)(pictureBox_Split09)).EndInit();
            ((ISupportInitialize)(pictureBox_class08)).EndInit();
            ((ISupportInitialize)(pictureBox_Split08)).EndInit();
            ((ISupportInitialize)(pictureBox_class07)).EndInit();
            ((ISupportInitialize)(pictureBox_Split07)).EndInit();
            ((ISupportInitialize)(pictureBox_class06)).EndInit();
            ((ISupportInitialize)(pictureBox_Split06)).EndInit();
            ((ISupportInitialize)(pictureBox_class05)).EndInit();
            ((ISupportInitialize)(pictureBox_Split05)).EndInit();
            ((ISupportInitialize)(pictureBox_class04)).EndInit();
            ((ISupportInitialize)(pictureBox_Split04)).EndInit();
            ((ISupportInitialize)(pictureBox_class03)).EndInit();
            ((ISupportInitialize)(pictureBox_Split03)).EndInit();
            ((ISupportInitialize)(pictureBox_class02)).EndInit();
            ((ISupportInitialize)(pictureBox_Split02)).EndInit();
            ((ISupportInitialize)(pictureBox_class01)).EndInit();
            ((ISupportInitialize)(pictureBox_Split01)).EndInit();
            Panel_Frame.ResumeLayout(false);
            Panel_Log.ResumeLayout(false);
            Panel_Log.PerformLayout();
            ((ISupportInitialize)(pictureBox_Server05)).EndInit();
            ((ISupportInitialize)(pictureBox_Server04)).EndInit();
            ((ISupportInitialize)(pictureBox_Server03)).EndInit();
            ((ISupportInitialize)(pictureBox_Server02)).EndInit();
            ((ISupportInitialize)(pictureBox_Server01)).EndInit();
            panel_Data.ResumeLayout(false);
            panel_Data.PerformLayout();
            contextMenuStrip1.ResumeLayout(false);
            panel_All01.ResumeLayout(false);
            panel_All02.ResumeLayout(false);
            panel_bottom.ResumeLayout(false);
            panel_bottom.PerformLayout();
            ((ISupportInitialize)(pictureBox_Next)).EndInit();
            ((ISupportInitialize)(pictureBox_PlayStop)).EndInit();
            ((ISupportInitialize)(pictureBox_Last)).EndInit();
            ((ISupportInitialize)(pictureBox_Speed)).EndInit();
            ((ISupportInitialize)(pictureBox_AutoStart)).EndInit();
            ((ISupportInitialize)(trackBar_Replace)).EndInit();
            panel_Top.ResumeLayout(false);
            contextMenuStrip_speed.ResumeLayout(false);
            ResumeLayout(false);
        }

        private IContainer components = null;
        private Panel panel1;
        private Button button3;
        private Button button2;
        private Button button1;
        private PictureBox pictureBox2;
        private PictureBox pictureBox_Logo;
        private Panel panel2;
        private PictureBox pictureBox_Split13;
        private PictureBox pictureBox_class12;
        private PictureBox pictureBox_Split12;
        private PictureBox pictureBox_class11;
        private PictureBox pictureBox_Split11;
        private PictureBox pictureBox_class10;
        private PictureBox pictureBox_Split10;
        private PictureBox pictureBox_class09;
        private PictureBox pictureBox_Split09;
        private PictureBox pictureBox_class08;
        private PictureBox pictureBox_Split08;
        private PictureBox pictureBox_class07;
        private PictureBox pictureBox_Split07;
        private PictureBox pictureBox_class06;
        private PictureBox pictureBox_Split06;
        private PictureBox pictureBox_class05;
        private PictureBox pictureBox_Split05;
        private PictureBox pictureBox_class04;
        private PictureBox pictureBox_Split04;
        private PictureBox pictureBox_class03;
        private PictureBox pictureBox_Split03;
        private PictureBox pictureBox_class02;
        private PictureBox pictureBox_Split02;
        private PictureBox pictureBox_class01;
        private PictureBox pictureBox_Split01;
        private ImageList imageList_class50x30;
        private ImageList imageList_system36x32;
        private ImageList imageList_256x30;
        private ImageList imageList_class100x30;
        private Panel panel_Mark;
        private Timer timer_Start;
        private RichTextBox richTextBox_Log;
        private Timer timer_Gif;
        private Panel Panel_Frame;
        private Panel Panel_Log;
        private Button button9;
        private TextBox textBox_Server;
        private Button button8;
        private Label label_LCD;
        private Button button_wait;
        private PictureBox pictureBox_Server05;
        private PictureBox pictureBox_Server04;
        private PictureBox pictureBox_Server03;
        private PictureBox pictureBox_Server02;
        private PictureBox pictureBox_Server01;
        private RichTextBox richTextBox_Server;
        private ListBox listBox_ImageLocation;
        private RichTextBox richTextBox_DiggHtml;
        private Label label19;
        private RichTextBox richTextBox_Message;
        private Label label18;
        private ListBox listBox_Last;
        private RichTextBox richTextBox_RandPath;
        private Button button18;
        private RichTextBox richTextBox_NewAdd;
        private RichTextBox richTextBox_LoadTemp;
        private ProgressBar progressBar1;
        private RichTextBox richTextBox_DataClass;
        private RichTextBox richTextBox_LoveDigg;
        private WebBrowser webBrowser_Data;
        private TextBox textBox1;
        private Panel panel_Data;
        private Label label20;
        private Label label17;
        private Label label16;
        private Label label15;
        private Label label2;
        private Label label14;
        private Label label13;
        private Label label12;
        private Label label11;
        private Label label10;
        private Label label9;
        private Label label8;
        private Label label7;
        private Label AddData;
        private TextBox textBox_AddData;
        private TextBox textBox_Data12;
        private TextBox textBox_Data11;
        private TextBox textBox_Data10;
        private TextBox textBox_Data9;
        private TextBox textBox_Data8;
        private TextBox textBox_Data7;
        private TextBox textBox_Data6;
        private TextBox textBox_Data5;
        private Label label6;
        private Label label5;
        private Label label4;
        private Label label3;
        private TextBox textBox_Data4;
        private TextBox textBox_Data3;
        private TextBox textBox_Data2;
        private TextBox textBox_Data1;
        private RichTextBox richTextBox_DataMD5;
        private RichTextBox richTextBox_DataLove;
        private RichTextBox richTextBox_AllData12;
        private RichTextBox richTextBox_SaveData;
        private RichTextBox richTextBox_DelData;
        private RichTextBox richTextBox_AddData;
        private RichTextBox richTextBox_Data12;
        private RichTextBox richTextBox_Data11;
        private RichTextBox richTextBox_Data10;
        private RichTextBox richTextBox_Data9;
        private RichTextBox richTextBox_Data8;
        private RichTextBox richTextBox_Data7;
        private RichTextBox richTextBox_Data6;
        private RichTextBox richTextBox_Data5;
        private RichTextBox richTextBox_Data4;
        private RichTextBox richTextBox_Data3;
        private RichTextBox richTextBox_Data2;
        private RichTextBox richTextBox_Data1;
        private Button button14;
        private TextBox textBox_DownID;
        private RichTextBox richTextBox_DownWait;
        private Label label_Vod;
        private Button button17;
        private Button button16;
        private TextBox textBox_Stop;
        private Button button15;
        private Label label_Gif;
        private RichTextBox richTextBox_Temp;
        private RichTextBox richTextBox_DownVod;
        private WebBrowser webBrowser_Select;
        private RichTextBox richTextBox_DownGif;
        private WebBrowser webBrowser_Message;
        private Timer timer_ClearMemory;
        private ImageList imageList_BackImage;
        private ToolTip ShowTip;
        private NotifyIcon notifyIcon1;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem ToolStripMenuItem_Show;
        private ToolStripMenuItem ToolStripMenuItem_UploadWallpaper;
        private ToolStripMenuItem ToolStripMenuItem_feedback;
        private ToolStripSeparator toolStripMenuItem9;
        private ToolStripMenuItem ToolStripMenuItem_Exit;
        private Timer timer_Select;
        private Timer timer_Server;
        private Timer timer_Connect;
        private Timer timer_DownVod;
        private Timer timer_Need;
        private Timer timer_Install;
        private Timer timer_Performan;
        private Timer timer_Winexec;
        private Timer timer_SetPerforman;
        private ToolTip toolTip_Replace;
        private Panel panel_All01;
        private Panel panel_All02;
        private Panel panel_bottom;
        private PictureBox pictureBox_Next;
        private PictureBox pictureBox_PlayStop;
        private PictureBox pictureBox_Last;
        private PictureBox pictureBox_Speed;
        private PictureBox pictureBox_AutoStart;
        private ComboBox comboBox_Replace;
        private TrackBar trackBar_Replace;
        private Panel panel_Top;
        private ImageList imageList_130x35;
        private Timer timer_StartUp;
        private Timer timer_Digg;
        private Timer timer_AddData;
        private BackgroundWorker backgroundWorker_Data;
        private Timer timer_Data;
        private Timer timer_NewAdd;
        private Timer timer_HideDesktop;
        private Timer timer_SetDeskTop;
        private Timer timer_AutoNext;
        private Timer timer_RandPath;
        private Timer timer_Rename;
        private Timer timer_DESFile;
        private ImageList imageList_22x22;
        private ImageList imageList_24x22;
        private ContextMenuStrip contextMenuStrip_speed;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripMenuItem toolStripMenuItem3;
        private ToolStripMenuItem toolStripMenuItem4;
        private ToolStripMenuItem toolStripMenuItem5;
        private ToolStripMenuItem toolStripMenuItem6;
        private ToolStripMenuItem toolStripMenuItem7;
        private ToolStripMenuItem toolStripMenuItem8;
        private ImageList imageList_26x26;
        private ImageList imageList_90x22;
        private Timer timer_AutoLast;
        private Timer timer_Close;
        private Timer timer_Cumulative;
        private Timer timer_Point;
        private Timer timer_Installing;
        private Timer timer_Message;
        private Timer timer_Error;
        private Timer timer_wait;
        private BackgroundWorker backgroundWorker_Server;
        private Timer timer_DelFile;
        private Timer timer_DelImageNet;
        private Timer timer_WallpaperSource;
        private Timer timer_ADS;
        private LinkLabel linkLabel_Link;
    }
}
