/*
 * Gives every test its own copy of the application's data folder and an opened main window, plus
 * reflection helpers to reach private fields, methods and the Program startup steps. Dialogs
 * answers modal windows from a UI timer. DeviceStandIn runs the device program on a free local
 * port for download checks, and ScriptedDevice replies to HTTP requests with fixed status codes
 * and bodies. Settings is shared static state of the application in the same process, so
 * CreateAppData points it at the new copy on every test.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using NUnit.Framework;

namespace VelbeNia.Tests
{
    /// <summary>
    /// AppData を一時フォルダに複製し、Program と同じ手順で config・作業フォルダを作ってからメイン画面を開く
    /// </summary>
    public abstract class AppTestBase
    {
        /// <summary>
        /// Two levels up from the test binaries; bin, stubs and src are all found below it.
        /// </summary>
        public static readonly string Root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", ".."));
        public static readonly string DeviceConfig = Path.Combine(Root, "stubs", "WellatiaDevice", "config");

        protected string Temp;
        protected string AppData;
        protected string ConfigDir;
        protected Form_Main Main;

        /// <summary>
        /// Runs before each test. It copies bin/AppData into a new unique temp folder and sets
        /// AppDataDirectory with a trailing slash. Only then does it run
        /// createWellatiaConfigDirectory, followed by createAppWorkingDirectory.
        /// </summary>
        [SetUp]
        public void CreateAppData()
        {
            Temp = Path.Combine(Path.GetTempPath(), "velbenia-" + Guid.NewGuid().ToString("N"));
            AppData = Path.Combine(Temp, "AppData");
            ConfigDir = Path.Combine(AppData, "config");
            CopyDirectory(Path.Combine(Root, "bin", "AppData"), AppData);
            Settings["AppDataDirectory"] = AppData + "/";
            CallProgram("createWellatiaConfigDirectory");
            CallProgram("createAppWorkingDirectory");
        }

        /// <summary>
        /// Disposes every open form from a copied list, because disposing changes
        /// Application.OpenForms while it is being enumerated. It then deletes the whole temp
        /// folder along with every zip a test wrote.
        /// </summary>
        [TearDown]
        public void CloseAndDelete()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                form.Dispose();
            }
            Directory.Delete(Temp, true);
        }

        public static ApplicationSettingsBase Settings
        {
            // The application's settings class is reached by name through its static Default
            // property.
            get { return (ApplicationSettingsBase)typeof(Form_Main).Assembly.GetType("VelbeNia.Properties.Settings").GetProperty("Default").GetValue(null, null); }
        }

        public static object CallProgram(string method)
        {
            // Only non-public static methods without parameters can be called this way.
            return typeof(Form_Main).Assembly.GetType("VelbeNia.Program").GetMethod(method, BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
        }

        protected Form_Main OpenMain()
        {
            Main = new Form_Main();
            Main.Show();
            // Pumping messages once lets the window finish showing before the test reads its
            // controls.
            Application.DoEvents();
            return Main;
        }

        // メイン画面のメニュー・ボタンを押す
        protected void ClickMain(string button)
        {
            Get<Button>(Main, button).PerformClick();
            Application.DoEvents();
        }

        protected BaseControl Shown
        {
            // The current screen is the first control inside pnlMain.
            get { return (BaseControl)Get<Panel>(Main, "pnlMain").Controls[0]; }
        }

        protected string Message(string id)
        {
            return Main.dsAileConfig.getMessage(id);
        }

        // 設定 zip を作る（<model>/config/*.conf）。replace は「ファイル名 → 内容」で差し替える
        protected string MakeZip(string model, Dictionary<string, string> replace)
        {
            // A key in replace skips the copied file, and a non-null value is written in its
            // place; a null value leaves the file out. For example, {AileConfig.conf: "passwd
            // kept\n"} copies every other .conf and writes that one line as AileConfig.conf.
            string zip = Path.Combine(Temp, Guid.NewGuid().ToString("N") + ".zip");
            using (ZipArchive archive = ZipFile.Open(zip, ZipArchiveMode.Create))
            {
                foreach (string file in Directory.GetFiles(DeviceConfig, "*.conf"))
                {
                    string name = Path.GetFileName(file);
                    if (replace != null && replace.ContainsKey(name))
                    {
                        continue;
                    }
                    archive.CreateEntryFromFile(file, model + "/config/" + name);
                }
                if (replace != null)
                {
                    foreach (KeyValuePair<string, string> entry in replace.Where(r => r.Value != null))
                    {
                        using (StreamWriter writer = new StreamWriter(archive.CreateEntry(model + "/config/" + entry.Key).Open()))
                        {
                            writer.Write(entry.Value);
                        }
                    }
                }
            }
            return zip;
        }

        public static string ReadZipEntry(string zip, string entryName)
        {
            using (ZipArchive archive = ZipFile.OpenRead(zip))
            {
                ZipArchiveEntry entry = archive.GetEntry(entryName);
                // A missing entry returns null rather than throwing, which lets callers test
                // whether it exists.
                if (entry == null)
                {
                    return null;
                }
                using (StreamReader reader = new StreamReader(entry.Open()))
                {
                    return reader.ReadToEnd();
                }
            }
        }

        protected string NewPath(string name)
        {
            return Path.Combine(Temp, name);
        }

        public static T Get<T>(object owner, string name)
        {
            // Walks up the base types, because GetField does not return private fields declared on
            // a base class. The first match wins, and if none is found it throws
            // MissingFieldException.
            for (Type type = owner.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (field != null)
                {
                    return (T)field.GetValue(owner);
                }
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        public static object Invoke(object owner, string method, params object[] args)
        {
            // The lookup is by name only, so an overloaded name raises AmbiguousMatchException.
            return owner.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(owner, args);
        }

        private static void CopyDirectory(string from, string to)
        {
            // Copies files first, then recurses into subfolders. Target files must not exist yet,
            // which a fresh temp folder ensures.
            Directory.CreateDirectory(to);
            foreach (string file in Directory.GetFiles(from))
            {
                File.Copy(file, Path.Combine(to, Path.GetFileName(file)));
            }
            foreach (string dir in Directory.GetDirectories(from))
            {
                CopyDirectory(dir, Path.Combine(to, Path.GetFileName(dir)));
            }
        }
    }

    /// <summary>
    /// モーダルダイアログに順に答える。エラー・完了ダイアログは OK で閉じ、表示された「タイトル|メッセージ」を記録する
    /// </summary>
    public class Dialogs : IDisposable
    {
        /// <summary>
        /// Holds one "title|message" string per modal form answered, in the order they were seen.
        /// </summary>
        public readonly List<string> Shown = new List<string>();
        private readonly Queue<Action<Form>> answers;
        /// <summary>
        /// Forms already answered; a form still open on the next tick is not answered twice.
        /// </summary>
        private readonly List<Form> handled = new List<Form>();
        /// <summary>
        /// A Windows Forms timer ticks on the UI thread through the message loop, so it still fires
        /// while ShowDialog runs its modal loop.
        /// </summary>
        private readonly Timer timer = new Timer();

        public Dialogs(params Action<Form>[] answers)
        {
            this.answers = new Queue<Action<Form>>(answers);
            timer.Interval = 100;
            timer.Tick += tick;
            timer.Start();
        }

        /// <summary>
        /// Matches by name or by text, so the same answer also presses Save on a file dialog.
        /// </summary>
        public static readonly Action<Form> Ok = form => clickButton(form, "btnOK", "Save");
        public static readonly Action<Form> Cancel = form => clickButton(form, "btnCancel", "Cancel");

        // ファイルダイアログにパスを入れて保存／開く
        public static Action<Form> File(string path)
        {
            return form =>
            {
                // Puts the path into the first plain editable ComboBox of the file dialog, then
                // presses its Save or Open button.
                all(form).OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                all(form).OfType<Button>().First(b => b.Text == "Save" || b.Text == "Open").PerformClick();
            };
        }

        private void tick(object sender, EventArgs e)
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                if (!form.Modal || !form.Visible || handled.Contains(form))
                {
                    continue;
                }
                handled.Add(form);
                // Only direct children are searched; a form without lblMessage is recorded with an
                // empty message.
                Control[] message = form.Controls.Find("lblMessage", false);
                Shown.Add(form.Text + "|" + (message.Length > 0 ? message[0].Text : ""));
                // Error and completion forms always get OK without taking from the queue. Other
                // forms take the next queued answer, or Cancel once the queue is empty.
                Action<Form> answer = Cancel;
                if (form is Form_Error || form is Form_Complete)
                {
                    answer = Ok;
                }
                else if (answers.Count > 0)
                {
                    answer = answers.Dequeue();
                }
                // BeginInvoke runs the answer after this tick returns, inside the form's own
                // message loop.
                form.BeginInvoke(answer, form);
            }
        }

        private static void clickButton(Form form, string name, string text)
        {
            all(form).OfType<Button>().First(b => b.Name == name || b.Text == text).PerformClick();
        }

        private static IEnumerable<Control> all(Control control)
        {
            foreach (Control child in control.Controls)
            {
                yield return child;
                foreach (Control grandChild in all(child))
                {
                    yield return grandChild;
                }
            }
        }

        public void Dispose()
        {
            // Stopping the timer ends answering, and any answers still queued are dropped.
            timer.Stop();
            timer.Dispose();
        }
    }

    /// <summary>
    /// 本体スタブ（stubs/WellatiaDevice）を空いているポートで起動する
    /// </summary>
    public class DeviceStandIn : IDisposable
    {
        public const string User = "admin";
        public const string Password = "admin123";
        public readonly int Port;
        private readonly Process process;

        public static int FreePort()
        {
            // Binding port 0 on loopback makes the system pick an unused port, which is read and
            // then released for the device process.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        public DeviceStandIn()
        {
            Port = FreePort();
            string exe = Path.Combine(AppTestBase.Root, "stubs", "WellatiaDevice", "bin", "WellatiaDevice.exe");
            ProcessStartInfo info = new ProcessStartInfo("mono", string.Format("\"{0}\" {1} {2} {3}", exe, Port, User, Password));
            info.UseShellExecute = false;
            info.RedirectStandardOutput = true;
            process = Process.Start(info);
            // Blocks until the started process writes its first output line, so the constructor
            // returns only after the process has printed something.
            process.StandardOutput.ReadLine();
        }

        // 本体の現在の設定 zip から設定ファイルを一つ読む
        public string CurrentConfig(string name)
        {
            // Downloads the device's zip with the fixed credentials to a temp file, reads one
            // entry from wellatia16/config, then deletes the file. A missing entry gives null.
            WebClient client = new WebClient();
            client.Credentials = new NetworkCredential(User, Password);
            string zip = Path.GetTempFileName();
            client.DownloadFile(string.Format("http://127.0.0.1:{0}/download/wellatia_3.zip", Port), zip);
            string text = AppTestBase.ReadZipEntry(zip, "wellatia16/config/" + name);
            System.IO.File.Delete(zip);
            return text;
        }

        public void Dispose()
        {
            process.Kill();
            process.Dispose();
        }
    }

    /// <summary>
    /// 本体スタブが返さない応答（HTTP エラー、JSON でない本文、大小文字の混じったメッセージ）を、受けた順に返す本体
    /// </summary>
    public class ScriptedDevice : IDisposable
    {
        public readonly int Port = DeviceStandIn.FreePort();
        private readonly HttpListener listener = new HttpListener();

        // answers は「HTTP ステータス|本文」
        public ScriptedDevice(params string[] answers)
        {
            listener.Prefixes.Add(string.Format("http://127.0.0.1:{0}/", Port));
            listener.Start();
            // A background thread serves exactly one request per answer, in order, and reads each
            // request body to the end before replying.
            new System.Threading.Thread(() =>
            {
                try
                {
                    foreach (string answer in answers)
                    {
                        HttpListenerContext context = listener.GetContext();
                        context.Request.InputStream.CopyTo(Stream.Null);
                        // The status is the text before the first '|' and the body is everything
                        // after it, so "500|a|b" gives status 500 and body "a|b".
                        context.Response.StatusCode = int.Parse(answer.Split('|')[0]);
                        byte[] body = System.Text.Encoding.UTF8.GetBytes(answer.Substring(answer.IndexOf('|') + 1));
                        context.Response.OutputStream.Write(body, 0, body.Length);
                        context.Response.Close();
                    }
                }
                catch (HttpListenerException)
                {
                    // 応答を使い切る前に閉じられた
                }
            }) { IsBackground = true }.Start();
        }

        public void Dispose()
        {
            // Closing the listener is what ends a thread still waiting in GetContext; the catch in
            // the thread covers that case.
            listener.Close();
        }
    }
}
