using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Talriro;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Talriro.Tests
{
    /// <summary>
    /// One Form1 with its own data folder, reached through reflection as the program's own
    /// handlers reach it; the stand-in server of stubs/ answers through the proxy setting.
    /// </summary>
    public sealed class App : IDisposable
    {
        private static Process server;
        public readonly Form1 Form;
        public readonly string Root;

        public App(params string[] args)
        {
            StartServer();
            Root = Path.Combine(Path.GetTempPath(), "talriro-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Root);
            Form = new Form1(args);
            Form.StrPath = Form.DataPath = Path.Combine(Root, "app");
            foreach (string dir in new[] { "\\Data\\", "\\Data\\max\\", "\\Tempory\\", "\\Gif\\", "\\Skin\\" })
            {
                Directory.CreateDirectory(Form.StrPath + dir);
            }
            foreach (string skin in Directory.GetFiles(Path.Combine(RepoRoot, "src", "Skin")))
            {
                System.IO.File.Copy(skin, Form.StrPath + "\\Skin\\" + Path.GetFileName(skin));
            }
        }

        public static string RepoRoot
        {
            get
            {
                string dir = AppDomain.CurrentDomain.BaseDirectory;
                while (!Directory.Exists(Path.Combine(dir, "stubs")))
                {
                    dir = Path.GetDirectoryName(dir.TrimEnd(Path.DirectorySeparatorChar));
                }
                return dir;
            }
        }

        private static void StartServer()
        {
            if (server != null)
            {
                return;
            }
            var listener = new System.Net.Sockets.TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            server = Process.Start(new ProcessStartInfo("python3", Path.Combine(RepoRoot, "stubs", "server.py") + " " + port) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true });
            server.StandardOutput.ReadLine();
            server.BeginErrorReadLine();
            WebRequest.DefaultWebProxy = new WebProxy("http://localhost:" + port);
            // Forms disposed in the middle of their preview loads leave those connections open.
            ServicePointManager.DefaultConnectionLimit = 1000;
            AppDomain.CurrentDomain.ProcessExit += (s, e) => server.Kill();
        }

        public string File(string name)
        {
            return Form.StrPath + "\\" + name;
        }

        public T Get<T>(string name)
        {
            return (T)Field(name).GetValue(Form);
        }

        public void Set(string name, object value)
        {
            Field(name).SetValue(Form, value);
        }

        public object Call(string name, params object[] args)
        {
            return typeof(Form1).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(Form, args);
        }

        public void Tick(string timer)
        {
            Call(timer + "_Tick", Form, EventArgs.Empty);
        }

        private static FieldInfo Field(string name)
        {
            return typeof(Form1).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
        }

        /// <summary>Pumps the form's messages until the condition holds; false after the time.</summary>
        public bool Pump(Func<bool> until, int seconds = 20)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!until())
            {
                if (DateTime.Now > end)
                {
                    return false;
                }
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return true;
        }

        /// <summary>
        /// Pumps for the time; true when a thread but this one (the form's) spent a third of it
        /// on the CPU, as a spinning wait does. The whole process's time would count the form too.
        /// </summary>
        public bool Spins(int seconds)
        {
            var before = ThreadTicks();
            Pump(() => false, seconds);
            foreach (var thread in ThreadTicks())
            {
                long start;
                before.TryGetValue(thread.Key, out start);
                if (thread.Value - start > seconds * 100 / 3)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>CPU ticks (1/100 s) of each thread but this one, from /proc.</summary>
        private static System.Collections.Generic.Dictionary<string, long> ThreadTicks()
        {
            var ticks = new System.Collections.Generic.Dictionary<string, long>();
            string self = System.IO.File.ReadAllText("/proc/thread-self/stat").Split(' ')[0];
            foreach (string task in Directory.GetDirectories("/proc/self/task"))
            {
                try
                {
                    string[] stat = System.IO.File.ReadAllText(task + "/stat").Split(')')[1].Split(' ');
                    if (Path.GetFileName(task) != self)
                    {
                        ticks[Path.GetFileName(task)] = long.Parse(stat[12]) + long.Parse(stat[13]);
                    }
                }
                catch (IOException)
                {
                    // The thread ended between the listing and the read.
                }
            }
            return ticks;
        }

        /// <summary>
        /// Runs one of the program's DoWork handlers on a worker set up as the program sets up its
        /// own; the completed arguments, or null when it did not end in the time.
        /// </summary>
        public System.ComponentModel.RunWorkerCompletedEventArgs Work(string doWork, string argument, int seconds = 20)
        {
            var worker = new System.ComponentModel.BackgroundWorker { WorkerReportsProgress = true, WorkerSupportsCancellation = true };
            System.ComponentModel.RunWorkerCompletedEventArgs done = null;
            worker.DoWork += (s, e) => Call(doWork, s, e);
            worker.RunWorkerCompleted += (s, e) => done = e;
            worker.RunWorkerAsync(argument);
            Pump(() => done != null, seconds);
            // A worker still looping would go on through the later tests.
            worker.CancelAsync();
            return done;
        }

        public void Dispose()
        {
            // Workers still looping on a transfer would hold the proxy's connections.
            var workers = new System.Collections.Generic.List<System.ComponentModel.BackgroundWorker> { Get<System.ComponentModel.BackgroundWorker>("backgroundWorker_Data"), Get<System.ComponentModel.BackgroundWorker>("backgroundWorker_Server") };
            workers.AddRange(Get<System.ComponentModel.BackgroundWorker[]>("BackgroundWorker_Array"));
            workers.AddRange(Get<System.ComponentModel.BackgroundWorker[]>("BackgroundWorker_Vod"));
            foreach (var worker in workers)
            {
                if (worker != null && worker.IsBusy)
                {
                    worker.CancelAsync();
                }
            }
            Form.CloseExit = "1";
            Mutex mutex = Get<Mutex>("mutex");
            if (mutex != null)
            {
                mutex.ReleaseMutex();
                mutex.Close();
            }
            Form.Dispose();
            try
            {
                Directory.Delete(Root, true);
            }
            catch (Exception)
            {
            }
        }
    }
}
