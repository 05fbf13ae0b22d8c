/*
 * Sets up the main window's data folders and runs HTTP downloads of GIFs and videos. The
 * constructor writes three embedded interop libraries next to the executable if they are missing,
 * empties both Tempory folders and creates the data folders. DownloadFile and VodDownloadFile run
 * on BackgroundWorker threads and stream each response to disk in 1 KB chunks, reporting the
 * running byte count as progress. The completion handlers then hide the download's controls and
 * delete the file of a cancelled transfer. Per-download state sits in fixed arrays of 9999 slots
 * indexed by a connection or panel id. Helpers hash files in 1 MB blocks, load a font from bytes,
 * read a media file's details through the Shell and remove a CLSID registry key.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Diagnostics;
using System.Drawing;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Windows.Forms;
using Shell32;
using System.Drawing.Imaging;
using Microsoft.Win32;
using System.Management;
using System.Drawing.Text;
using System.Linq;
namespace Talriro
{
	public partial class Form1 : Form
	{
        #region 初始化
		/// <summary>
		/// StrPath and DataPath both start as the executable's folder. The constructor puts the
		/// libraries, Skin and one Tempory folder under StrPath, and the Data, Gif and other
		/// Tempory folders under DataPath.
		/// </summary>
		public string StrPath = Application.StartupPath;
		public string DataPath = Application.StartupPath;

		private string ProgramData = @"C:\ProgramData";
		private string Sys32Dir = System.Environment.SystemDirectory;
		private int PanelNewID = 1;
		private int TimerNewId = 1;
		private int TimerNewId1 = 1;
		private int TimerNewId2 = 1;
		private int TimerNewId3 = 1;
		private int TimerNewId4 = 1;
		private int TimerNewId5 = 1;
		private int TimerNewId6 = 1;
		private int TimerNewId7 = 1;
		private int TimerNewId8 = 1;
		private int TimerNewId9 = 1;
		private int TimerNewId10 = 1;
		private int TimerNewId11 = 1;
		private int TimerNewId12 = 1;
		private int total = 1;
		private int ClassId = 1;
		private int LastClassId = 13;

        /// <summary>
        /// The control and state arrays hold 9999 slots and are indexed by an id, so any id used
        /// with them must stay below 9999.
        /// </summary>
        private NewFlowLayoutPanel.MyFlowLayoutPanel[] PanelClass = new NewFlowLayoutPanel.MyFlowLayoutPanel[9999];
        
        private NewPanel.MyPanel[] PanelNew = new NewPanel.MyPanel[9999];
		private PictureBox[] Pic = new PictureBox[9999];
		/// <summary>
		/// TimerGif takes the class index first (19 rows) and the id second. The Love arrays do the
		/// reverse: the id comes first and up to 19 entries come second.
		/// </summary>
		private Timer[,] TimerGif = new Timer[19, 9999];
		
		private Button[,] ButtonLove_Array = new Button[9999, 19];
		private Label[,] LabelLove_Array = new Label[9999, 19];
		private Button[] ButtonYesDown_Array = new Button[9999];
		private Button[] ButtonStop_Array = new Button[9999];
		private Button[] ButtonDelete_Array = new Button[9999];
		private bool[] DownGif_Array = new bool[9999];

		private WebClient[] webClient_Array = new WebClient[9999];
		private BackgroundWorker[] BackgroundWorker_Array = new BackgroundWorker[9999];

		private string[] source = new string[9999];
		private string[] savepath = new string[9999];
		private int VodDownaddNum = 1;
		private BackgroundWorker[] BackgroundWorker_Vod = new BackgroundWorker[9999];
		private ProgressBar[] ProgressBar_Vod = new ProgressBar[9999];
		private Button[] ButtonStop_Vod = new Button[9999];
		private string[] Vodsource = new string[9999];
		private string[] Vodsavepath = new string[9999];
		/// <summary>
		/// Holds one byte total per video id, the kind of value VodDownloadFile writes through its
		/// ref filelength parameter and VodProgressChanged uses as the bar's maximum.
		/// </summary>
		private int[] filelength = new int[9999];
		private int VodProgressValueNum = 1;
		private bool AutoStart = true;
		private long[] GetDataTimeStamp = new long[9999];
		private long[] GetDataDiggID = new long[9999];
		private int[] GetDataButtonLove = new int[9999];
		private int[] GetDataLabelLove = new int[9999];
		private int[] GifBoolFlag = new int[9999];
		
		//多个截图随机播放
		private bool[] PicLoadGif = new bool[9999];

        //已下载的文件大小
        int[] GifDownlength = new int[9999];

        private string CurrentScreen = "max";


        public string CloseExit = "0"; 

        //各类目最后位置
        private int LastClass = 1;
        private int LastClass1 = 1;
        private int LastClass2 = 1;
        private int LastClass3 = 1;
        private int LastClass4 = 1;
        private int LastClass5 = 1;
        private int LastClass6 = 1;
        private int LastClass7 = 1;
        private int LastClass8 = 1;
        private int LastClass9 = 1;
        private int LastClass10 = 1;
        private int LastClass11 = 1;

        //服务器切换与更新变量
        private int SelectServer = 1;
        private bool ReplaceServer = true;
        private string ServerSour = "";
        private string ServerSave = "";
        private string OneNowUpData = "";
        private string TwoNowUpData = "";
        private string NowUpdata = "NO";
        #endregion
        #region 禁用flash检测
        /// <summary>
        /// Hashes a file in 1 MB blocks and returns the 16-byte MD5 as 32 uppercase hex characters.
        /// </summary>
        public static string MD5File(string filePath)
        {
            // FileShare.Read lets other readers open the file during hashing but stops writers
            // from changing it underneath.
            var fs = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.Read);
            // A 2.5 MB file, for example, is fed as two full blocks through TransformBlock and
            // then a 0.5 MB final block through TransformFinalBlock.
            const int bufferSize = 1048576;
            var buffer = new byte[bufferSize];
            MD5 md5 = new MD5CryptoServiceProvider();
            md5.Initialize();
            long offset = 0;
            // An empty file has no block for the loop, so its hash is finished here.
            if (fs.Length == 0) md5.TransformFinalBlock(buffer, 0, 0);
            // Each pass trims the read to what is left, so the final pass reads exactly the
            // remaining bytes.
            while (offset < fs.Length)
            {
                long readSize = bufferSize;
                if (offset + readSize > fs.Length)
                    readSize = fs.Length - offset;
                fs.Read(buffer, 0, Convert.ToInt32(readSize));

                // Only the block that reaches the end of the file goes through
                // TransformFinalBlock. Without that call md5.Hash is not available.
                if (offset + readSize < fs.Length) //不是最后一个块
                {
                    md5.TransformBlock(buffer, 0, Convert.ToInt32(readSize), buffer, 0);
                }
                else  //是最后一个块
                {
                    md5.TransformFinalBlock(buffer, 0, Convert.ToInt32(readSize));
                }

                offset += bufferSize;
            }
            fs.Close();
            // Hash is read only after the final block has been transformed, and before Clear
            // releases the provider.
            var hash = md5.Hash;
            md5.Clear();

            // "X2" writes each byte as two uppercase hex digits, so the 16 hash bytes fill the
            // 32-character capacity exactly.
            var sb = new StringBuilder(32);
            for (int i = 0; i < hash.Length; i++)
                sb.Append(hash[i].ToString("X2"));

            return sb.ToString();
        }
        #endregion
        #region 全局变量：
        //判断GIF是否下载时自动重连次数
        public readonly IntPtr HFILE_ERROR = new IntPtr(-1);
        private int InstNext = 1;
        private int ErrorResInst = 1;
        //点赞变量
        private string RegDream = "";
        private int DiggNum = 1;

        //OBS订阅，弹窗点赞切换广告变量
        private string SelectedIndex = "0";  //选择服务器或封面图片或gif
        private string AutoTimer = "0";  //定时发布视频
        private string SelectedClass = "0"; //选择一级类目
        private int PostNum = 1;

        private string CloseWmvPath = "";

        //截取字符串中间文字(截取开始截到结束中间内容)
        private string CutMiddle = "";
        private IntPtr formHandle = IntPtr.Zero;
        private int HideDeskTop = 1;
        private string AutoReplace = "0";

        //统计使用时间
        private string CumulativeDate = "0";
        private int NewCumulative = 0;

        private string[] args;
        private string INIPath = "";
        /// <summary>
        /// Kept in a field so the mutex object stays referenced for the form's lifetime, together
        /// with the ownership taken when it was created.
        /// </summary>
        private System.Threading.Mutex mutex;
        private RegistryKey regRead;
        private IntPtr DeskTopHwnd = IntPtr.Zero;
        private string ProgramVersion = "1.0";
        private int FormWidth = 920;
        private int FormHeight = 690;
        private int CloseMinimize = 0;
        private bool Setting = false;
        private bool Complete = false;
        private int iwait = 0;
        private string DownloadStatus = "";

        //鼠标所在框
        private int FrameTagId = 0;
        private int InFrameTagId = 0;
        private int PicboxTagId = 0;
        private string InFrameTagCRC32ID = "";
        private int LastFrameMove = 0;
        private int LastPicBoxMove = 0;
        private int PicLoveClass = 0;

        //GIF下载
        private bool[] PicConnect = new bool[9999];
        private int PicDownaddNum = 0;
        private int PicDownNum = 0;
        private int PicDownGifIng = 0;

        //视频下载
        private bool[] VodLoadPNG = new bool[9999];
        private bool[] VodConnect = new bool[9999];
        private int VodPicId = 0;
        private string VodCRC32Id = "";
        private int VodClassId = 0;
        private string VodStr = "";
        private int VodProgressValue = 0;

        //服务器与数据更新
        private string Strserver01 = "";
        private string Strserver02 = "";
        private string Strserver03 = "";
        private string Strserver04 = "";
        private string Strserver05 = "";
        private int StartOne = 0;
        private string DataSour = "";
        private string DataSave = "";
        private bool flag1 = false;
        private int filelength1 = 0;
        private DateTime Date1;
        private DateTime Date2;
        private string LastDate = "";
        private int AddNexti = 0;

        //各类目已取数据条数
        private int DataListSelect1 = 1;
        private int DataListSelect2 = 1;
        private int DataListSelect3 = 1;
        private int DataListSelect4 = 1;
        private int DataListSelect5 = 1;
        private int DataListSelect6 = 1;
        private int DataListSelect7 = 1;
        private int DataListSelect8 = 1;
        private int DataListSelect9 = 1;
        private int DataListSelect10 = 1;
        private int DataListSelect11 = 1;
        private int DataListSelect12 = 1;
        private int DataMaxList12 = 1;
        private int ClassNextId = 0;
        private string MaxLengClassOK12 = "";



        #endregion

        #region 启动
        /// <summary>
        /// Writes the dependency libraries, prepares the folders and keeps the command-line
        /// arguments in args. It runs before the form is shown.
        /// </summary>
        public Form1(string[] args)
        {
            InitializeComponent();
            this.args = args;

            //释放依赖库
            if (!File.Exists(StrPath + "\\Interop.IWshRuntimeLibrary.dll"))
            {
                // FileMode.CreateNew throws if the file already exists. The Exists check above it
                // is what lets later starts skip this write.
                byte[] wshBytes = Properties.Resources.Interop_IWshRuntimeLibrary;
                FileStream wshStream = new FileStream(StrPath + "\\Interop.IWshRuntimeLibrary.dll", FileMode.CreateNew);
                wshStream.Write(wshBytes, 0, wshBytes.Length);
                wshStream.Close();
            }
            if (!File.Exists(StrPath + "\\Interop.Shell32.dll"))
            {
                byte[] shellBytes = Properties.Resources.Interop_Shell32;
                FileStream shellStream = new FileStream(StrPath + "\\Interop.Shell32.dll", FileMode.CreateNew);
                shellStream.Write(shellBytes, 0, shellBytes.Length);
                shellStream.Close();
            }
            if (!File.Exists(StrPath + "\\MouseKeyboardActivityMonitor.dll"))
            {
                byte[] monitorBytes = Properties.Resources.MouseKeyboardActivityMonitor;
                FileStream monitorStream = new FileStream(StrPath + "\\MouseKeyboardActivityMonitor.dll", FileMode.CreateNew);
                monitorStream.Write(monitorBytes, 0, monitorBytes.Length);
                monitorStream.Close();
            }

            // A failure to create Skin is ignored, so startup goes on without it.
            if (!Directory.Exists(StrPath + "\\Skin\\"))
            {
                try
                {
                    Directory.CreateDirectory(StrPath + "\\Skin\\");
                }
                catch (Exception)
                {
                }
            }

            //清空临时目录
            string[] clearDirs = new string[] { DataPath + "\\Tempory\\", StrPath + "\\Tempory\\" };
            // Both Tempory folders are removed with their contents at each start. When DataPath
            // equals StrPath both entries name one folder, and the second Exists check finds it
            // already gone.
            foreach (string clearDir in clearDirs)
            {
                if (Directory.Exists(clearDir))
                {
                    try
                    {
                        Directory.Delete(clearDir, true);
                    }
                    catch (Exception)
                    {
                    }
                }
            }

            //建立数据目录
            string[] makeDirs = new string[]
            {
                DataPath + "\\Data\\",
                DataPath + "\\Data\\max\\",
                DataPath + "\\Data\\mid\\",
                DataPath + "\\Data\\min\\",
                DataPath + "\\Tempory\\",
                StrPath + "\\Tempory\\",
                DataPath + "\\Gif\\"
            };
            // Directory.CreateDirectory also creates missing parents, so the order of this list
            // does not matter. Failures are ignored, so one folder that cannot be made does not
            // stop the rest.
            foreach (string makeDir in makeDirs)
            {
                if (!Directory.Exists(makeDir))
                {
                    try
                    {
                        Directory.CreateDirectory(makeDir);
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }

        //防止多开
        private bool CheckMultiInstance()
        {
            // Returns true only when this process created the named mutex. Otherwise it saves the
            // log and ends the process.
            bool createdNew = true;
            mutex = new System.Threading.Mutex(true, "_TEST_Mutex_", out createdNew);
            // This call replaces the field with the Global-namespace mutex and overwrites
            // createdNew, so only this second result decides whether another instance exists.
            mutex = new System.Threading.Mutex(true, "Global\\_TEST_Mutex_", out createdNew);
            if (!createdNew)
            {
                try
                {
                    // The current log is saved to Tempory\ShowMain.rtf before exiting, and a
                    // failed save does not stop the exit.
                    richTextBox_Log.SaveFile(StrPath + "\\Tempory\\ShowMain.rtf");
                }
                catch (Exception)
                {
                }
                Close();
                base.Dispose();
                Application.Exit();
                // Environment.Exit ends the process at once, so the return below is reached only
                // by the first instance.
                Environment.Exit(0);
            }
            return createdNew;
        }
        #endregion

        #region FromListDoubleClick
        
        /// <summary>
        /// Runs on a BackgroundWorker thread. It streams URL into filename, reports the bytes
        /// written so far through ReportProgress, and records the response length in filelength and
        /// in GifDownlength at SendConnectID.
        /// </summary>
        private void DownloadFile(string URL, string filename, object sender, DoWorkEventArgs e, ref bool Gifflag, ref int filelength, int SendConnectID, string SendCRC32ID)
        {
            // sender is the worker running this call. Because this is a worker thread, every
            // change to a control below goes through BeginInvoke.
            BackgroundWorker bw = sender as BackgroundWorker;
            HttpWebResponse res = null;

            try
            {
                HttpWebRequest re = (HttpWebRequest)WebRequest.Create(URL);
                res = (HttpWebResponse)re.GetResponse();

                // The "@id#crc$" line is added only once for each connection id, so retries do not
                // duplicate it. The list is the UI thread's, so the line is added there.
                BeginInvoke((MethodInvoker)delegate
                {
                    if (richTextBox_DownGif.Text.IndexOf("@" + SendConnectID.ToString() + "#") == -1)
                    {

                        richTextBox_DownGif.AppendText("@" + SendConnectID.ToString() + "#" + SendCRC32ID.ToString() + "$\n");
                    }
                });

                // The class comes from a path segment in the URL, and later checks win over
                // earlier ones. A URL holding "wait.zip" and "/3/" ends as class 3, and one
                // holding both "/1/" and "/10/" ends as 10.
                int urlClassId = 0;
                if (URL.IndexOf("wait.zip") >= 0) { urlClassId = 12; }
                if (URL.IndexOf("/1/") >= 0) { urlClassId = 1; }
                if (URL.IndexOf("/2/") >= 0) { urlClassId = 2; }
                if (URL.IndexOf("/3/") >= 0) { urlClassId = 3; }
                if (URL.IndexOf("/4/") >= 0) { urlClassId = 4; }
                if (URL.IndexOf("/5/") >= 0) { urlClassId = 5; }
                if (URL.IndexOf("/6/") >= 0) { urlClassId = 6; }
                if (URL.IndexOf("/7/") >= 0) { urlClassId = 7; }
                if (URL.IndexOf("/8/") >= 0) { urlClassId = 8; }
                if (URL.IndexOf("/9/") >= 0) { urlClassId = 9; }
                if (URL.IndexOf("/10/") >= 0) { urlClassId = 10; }
                if (URL.IndexOf("/11/") >= 0) { urlClassId = 11; }

                // HttpWebResponse reports -1 when the server sends no length. In that case
                // filelength is -1 and the streaming branch below still runs, since it only
                // excludes 0.
                long totalbytes = res.ContentLength;
                //线程中更改挣扎数组
                filelength = (int)totalbytes;
                GifDownlength[SendConnectID] = filelength;
                // A wait.zip response of at least 1000 bytes sets textBox_Server to everything in
                // the URL before its last slash.
                if (filelength >= 1000 & urlClassId == 12)
                {
                    int start = URL.LastIndexOf("/");
                    BeginInvoke((MethodInvoker)delegate { textBox_Server.Text = URL.Substring(0, start); });

                }
                // An empty response writes no file. It only counts toward PicDownNum, and the 30th
                // such response turns on timer_Select, on the UI thread where its ticks run.
                if (res.ContentLength != 0)
                {

                    Stream stream = res.GetResponseStream();
                    Stream stream2 = new FileStream(filename, FileMode.Create);


                    //线程中计算下载进度
                    long downloaded = 0;
                    // The loop reads 1 KB at a time. The first read happens before the loop, so an
                    // empty body skips the loop entirely.
                    byte[] bytes = new byte[1024];
                    int read = stream.Read(bytes, 0, bytes.Length);
                    while (read > 0)
                    {
                        //线程中更新进度
                        if (bw.CancellationPending)
                        {

                            try
                            {
                                e.Cancel = true;

                                break;
                            }
                            catch (Exception)
                            {
                                continue;
                            }

                        }

                        // A chunk is written only while one of these holds: the URL's class is the
                        // current ClassId, the CRC id appears in the love, wait or video lists, or
                        // the image list has 3 items or fewer. Otherwise the transfer is abandoned
                        // and its partial file deleted. These controls are read from the worker
                        // thread.
                        if (urlClassId == ClassId || richTextBox_DataLove.Text.IndexOf(SendCRC32ID.ToString()) >= 0 || richTextBox_DownWait.Text.IndexOf(SendCRC32ID.ToString()) >= 0 || richTextBox_DownVod.Text.IndexOf(SendCRC32ID.ToString()) >= 0 || listBox_ImageLocation.Items.Count <= 3)
																																																																												{
							try
							{
								downloaded = read + downloaded;
								stream2.Write(bytes, 0, read);
								read = stream.Read(bytes, 0, bytes.Length);
								// The value passed is a byte count, not a percentage, so progress
								// handlers must set the bar's maximum to the file length for it to
								// fit.
								bw.ReportProgress((int)downloaded);

							}
							catch (Exception)
							{
								// A failed read or write ends the transfer; the bytes in hand are not written again.
								e.Cancel = true;
								break;

							}

						}
						else
						{
							try
							{
								Application.DoEvents();
							}
							catch (Exception)
							{
							}

							//关闭线程
							try
							{
								// Zeroing the recorded length marks this connection as having no
								// file. The stream is closed before File.Delete, because an open
								// FileStream would block the deletion.
								GifDownlength[SendConnectID] = 0;
								bw.CancelAsync();
								e.Cancel = true;
								stream2.Close();
								File.Delete(filename);
								break;
							}
							catch (Exception)
							{
								break;
							}
						}


					}
					// Stream.Close may be called again without error, so this runs after both the
					// normal end and the abandon branch, which already closed stream2.
					try
					{
						stream2.Close();
						stream.Close();
					}
					catch (Exception)
					{

					}
				}
				else
				{
					try
					{
						BeginInvoke((MethodInvoker)delegate
						{
							PicDownNum++;
							if (PicDownNum >= 30) { timer_Select.Enabled = true; }
						});
					}
					catch (Exception)
					{
					}


				}


			}
			catch (Exception)
			{
				// Any failure in the request, the response or outside the chunk loop lands here,
				// and it only asks the worker to cancel.
				try
				{
					bw.CancelAsync();
				}
				catch (Exception)
				{
				}
			}
			// The response is closed on every path that obtained one, including failures after
			// GetResponse.
			if (res != null)
			{
				res.Close();
			}
			// PicDownGifIng returns to 0 when the method ends, whatever the outcome.
			PicDownGifIng = 0;
		}


		/// <summary>
		/// Runs after a GIF worker ends. A cancelled transfer has its file deleted and its controls
		/// hidden, and an error hides the controls. Success is shown only if the bar reached its
		/// maximum. Every case then resets the bar, disables both buttons and clears the label.
		/// </summary>
		private void RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e, ProgressBar progressBar, Button btn1, Button btn2, string dest, Label label, Panel panel)
		{

			if (e.Cancelled)
			{
				File.Delete(dest);
				progressBar.Visible = false;
				btn1.Visible = false;
				btn2.Visible = false;
				panel.Visible = false;
				this.Text = "取消下载！";
			}

			else if (e.Error != null)
			{
				this.Text = "出错了，下载失败！";
				progressBar.Visible = false;
				btn1.Visible = false;
				btn2.Visible = false;
				panel.Visible = false;
			}
			else if (progressBar.Value == progressBar.Maximum)
			{
				progressBar.Visible = false;
				panel.Visible = false;
				this.Text = "下载完成！";
			}
			progressBar.Value = 0;
			progressBar.Maximum = 0;
			progressBar.PerformStep();
			btn1.Enabled = btn2.Enabled = false;
			label.Text = "";
		}

		/// <summary>
		/// Same streaming loop as DownloadFile, but used for videos: data is written only while the
		/// image list holds 3 items or fewer, and the loop otherwise waits by pumping messages, a
		/// tenth of a second at a time.
		/// </summary>
		private void VodDownloadFile(string URL, string filename, object sender, DoWorkEventArgs e, ref bool flag, ref int filelength, int SendConnectID, string SendCRC32ID)
		{

			// The request and GetResponse are outside the try block, so a failure here escapes to
			// the caller rather than being caught below.
			BackgroundWorker bw = sender as BackgroundWorker;
			HttpWebRequest re = (HttpWebRequest)WebRequest.Create(URL);
			HttpWebResponse res = (HttpWebResponse)re.GetResponse();

			try
			{

				long totalbytes = res.ContentLength;
				//线程中更改挣扎数组
				filelength = (int)totalbytes;
				// Only a positive length streams. A missing length (-1) or an empty body switches
				// timer_Select on through the UI thread instead.
				if (res.ContentLength > 0)
				{
					Stream stream = res.GetResponseStream();
					Stream stream2 = new FileStream(filename, FileMode.Create);

					//线程中计算下载进度
					long downloaded = 0;
					byte[] bytes = new byte[1024];
					int read = stream.Read(bytes, 0, bytes.Length);
					while (read > 0)
					{
						//线程中更新进度
						if (bw.CancellationPending)
						{

							try
							{
								e.Cancel = true;

								break;
							}
							catch (Exception)
							{
								continue;
							}

						}

						// The only gate is the size of the image list, which is read from the
						// worker thread.
						if (listBox_ImageLocation.Items.Count <= 3)
						{
							try
							{
								downloaded = read + downloaded;
								stream2.Write(bytes, 0, read);
								read = stream.Read(bytes, 0, bytes.Length);
								bw.ReportProgress((int)downloaded);

							}
							catch (Exception)
							{
								// A failed read or write ends the transfer; the bytes in hand are not written again.
								e.Cancel = true;
								break;

							}
						}
						else
						{
							// Unlike DownloadFile, this branch waits instead of abandoning. The
							// next pass retries the same chunk once the list has 3 items or fewer.
							try
							{
								Application.DoEvents();
								System.Threading.Thread.Sleep(100);
							}
							catch (Exception)
							{
							}

						}

					}
					// The streams are closed here however the loop ended: end of data,
					// cancellation or a failed write.
					try
					{
						bw.CancelAsync();
						stream2.Close();
						stream.Close();
					}
					catch (Exception)
					{
					}
				}
				else
				{
					BeginInvoke((MethodInvoker)delegate { timer_Select.Enabled = true; });
				}


			}
			catch (Exception)
			{
				try
				{
					bw.CancelAsync();
					// A failed transfer is a cancelled one, so its partial file is not kept.
					e.Cancel = true;
				}
				catch (Exception)
				{
				}
			}
			// The response is closed after both the streaming path and the failure path.
			res.Close();
		}


		/// <summary>
		/// Maps a byte count onto the bar. With filelength 5000 and 2048 bytes reported, Value
		/// becomes 2048 and PerformStep moves it to 2049. A value outside the range throws, and the
		/// catch then hides and disposes the bar.
		/// </summary>
		private void VodProgressChanged(ProgressBar progressBar, object sender, ProgressChangedEventArgs e, ref int filelength)
		{
			try
			{
				progressBar.Minimum = 0;
				progressBar.Maximum = filelength;
				progressBar.Step = 1;
				progressBar.Value = e.ProgressPercentage;
				progressBar.PerformStep();
			}
			catch
			{
                progressBar.Visible = false;
                progressBar.Dispose();
            }
		}

		/// <summary>
		/// Unlike RunWorkerCompleted, any end without cancellation or error counts as success. The
		/// result goes into VodStr instead of the window title.
		/// </summary>
		private void VodRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e, ProgressBar progressBar, Button btn1, Button btn2, string dest, Label label, Panel panel)
		{

			if (e.Cancelled)
			{
				File.Delete(dest);
				progressBar.Visible = false;
				btn1.Visible = false;
				btn2.Visible = false;
				panel.Visible = false;
				VodStr = "下载失败！";
			}

			else if (e.Error != null)
			{
				progressBar.Visible = false;
				btn1.Visible = false;
				btn2.Visible = false;
				panel.Visible = false;
				VodStr = "下载失败！";
			}
			else
			{
				progressBar.Visible = false;
				panel.Visible = false;
				VodStr = "下载成功！";
			}
			progressBar.Value = 0;
			progressBar.Maximum = 0;
			progressBar.PerformStep();
			btn1.Enabled = btn2.Enabled = false;
			label.Text = "";
		}

		/// <summary>
		/// Only requests cancellation, and only if the worker allows it. VodDownloadFile sees
		/// CancellationPending at its next chunk and sets e.Cancel, so the completion handler then
		/// deletes the file.
		/// </summary>
		private void Vodstopdownload(object sender, EventArgs e, BackgroundWorker backgroundwork)
		{
			if (backgroundwork.WorkerSupportsCancellation)
			{
				backgroundwork.CancelAsync();
			}
		}
		#endregion
		#region 读取影片内置植入文字
		/// <summary>
		/// Copies the bytes to unmanaged memory because AddMemoryFont takes a pointer. The returned
		/// font uses the collection's first family at 15 points bold.
		/// </summary>
		public Font GetResourceFont(byte[] bytes)
		{

			PrivateFontCollection pfc = new PrivateFontCollection();

			IntPtr pFontBytes = Marshal.AllocHGlobal(bytes.Length);

			Marshal.Copy(bytes, 0, pFontBytes, bytes.Length);

			pfc.AddMemoryFont(pFontBytes, bytes.Length);

			return new Font(pfc.Families[0], 15.0F, FontStyle.Bold);
		}
		#endregion
		#region 方法

		/// <summary>
		/// Splits the path at its last backslash into folder and file name and asks the Shell
		/// folder for a detail column of that item. Any failure returns null. A path with no
		/// backslash, for example, makes Substring(0, -1) throw and also yields null.
		/// </summary>
		public string GetMediaTimeLen(string path)
		{
			try
			{
				Shell32.Shell shell = new Shell32.ShellClass();

				Shell32.Folder folder = shell.NameSpace(path.Substring(0, path.LastIndexOf("\\")));

				Shell32.FolderItem folderItem = folder.ParseName(path.Substring(path.LastIndexOf("\\") + 1));
				// OSVERSION >6.0
				if (Environment.OSVersion.Version.Major >= 6)
				{
					return folder.GetDetailsOf(folderItem, 27);//27代表文件总播放时间, 9卷标数 
				}
				else
				{
					return folder.GetDetailsOf(folderItem, FEATURE_DISABLE_NAVIGATION_SOUNDS);
				}
			}
			catch (Exception)
			{

				return null;
			}
		}

		/// <summary>
		/// Returns the first process sharing this process's name that has a main window, or null.
		/// The current process is in that list too, so it can be the one returned.
		/// </summary>
		public static Process GetExistProcess()
		{
			try
			{
				var current = Process.GetCurrentProcess();
				var processes = Process.GetProcessesByName(current.ProcessName);
				if (processes == null || processes.Length == 0)
				{
					return null;
				}
				foreach (var process in processes)
				{

					try
					{
						if (process.MainWindowHandle != IntPtr.Zero)
						{
							return process;
						}
					}
					catch (Exception)
					{

					}

				}
			}
			catch (Exception)
			{
			}
			return null;
		}

		/// <summary>
		/// Opens HKCR\CLSID for writing and deletes the whole subtree whose name equals name. The
		/// comparison is case-sensitive, so a name differing only in case removes nothing, and an
		/// absent name changes nothing.
		/// </summary>
		private void DeleteSubKeyRegist(string name)
		{
			string[] sSubKeyNames;
			Microsoft.Win32.RegistryKey rSubKey;
			Microsoft.Win32.RegistryKey regKey;
			regKey = Microsoft.Win32.Registry.ClassesRoot;
			rSubKey = regKey.OpenSubKey("CLSID", true);
			sSubKeyNames = rSubKey.GetSubKeyNames();
			foreach (string sSubKeyName in sSubKeyNames)
				if (sSubKeyName == name)
				{
					rSubKey.DeleteSubKeyTree(name);
				}
			rSubKey.Close();
		}
		//禁用URL导航键盘左右键的声音（上一页和下一页）
		private static void DisableClickSounds()
		{
			CoInternetSetFeatureEnabled(FEATURE_DISABLE_NAVIGATION_SOUNDS, 2, true);
		}

        #endregion
    }
}
