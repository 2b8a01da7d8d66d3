/*
 * Hosts the one Form1 that all tests share and drives it from the test thread. Every action goes
 * through Run, which invokes it on the form's STA thread and returns the message box texts
 * collected meanwhile. A WinForms timer on that thread answers open dialogs, so a modal dialog
 * never leaves Invoke waiting. Get reaches private fields by reflection. State and Settings reread
 * the gateway's JSON state file on each access.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BL280.Tests
{
    /// <summary>
    /// One Form1 for the whole run, on its own STA thread (its FormClosed ends the process, so it
    /// is never closed). A WinForms timer answers every MessageBoxEx while ShowDialog runs.
    /// </summary>
    static class Ui
    {
        static Form1 form;
        /// <summary>
        /// The timer adds to this list on the UI thread while the test thread reads it, so every
        /// access locks it.
        /// </summary>
        public static readonly List<string> Messages = new List<string>();
        //Form1 启动时显示的提示
        public static List<string> StartMessages;
        public static Control StartPage;
        //按钮：1 第一个（确定/是），2 第二个（否）
        public static int Answer = 1;
        //文件对话框的回答（完整路径）
        public static string FileAnswer;
        public static string AboutSite;
        //网关替身的状态文件与程序一端的串口（stubs/gateway.sh 设置）
        public static readonly string StatePath = Environment.GetEnvironmentVariable("BL280_STATE");
        /// <summary>
        /// The port lives in the state file's folder; with BL280_STATE unset this becomes the
        /// relative name ttyBL280.
        /// </summary>
        public static readonly string Port = Path.Combine(Path.GetDirectoryName(StatePath ?? "."), "ttyBL280");

        public static Form1 Form
        {
            get
            {
                // Locking the type ensures the first access from any thread starts the form only
                // once.
                lock (typeof(Ui)) if (form == null) Start();
                return form;
            }
        }

        static void Start()
        {
            var ready = new ManualResetEvent(false);
            var thread = new Thread(() =>
            {
                // The timer is created on the STA thread before Form1, so its ticks also run
                // inside modal loops shown by Form1's constructor; this is what lets StartMessages
                // catch the startup message.
                var timer = new System.Windows.Forms.Timer { Interval = 100 };
                timer.Tick += (s, e) => Answer_Dialogs();
                timer.Start();
                var main = new Form1();
                // Reading Handle creates the window before Application.Run, so Invoke works as
                // soon as ready is set.
                var handle = main.Handle;
                // Startup messages are copied here, before any Run clears the list.
                lock (Messages) StartMessages = Messages.ToList();
                StartPage = Get<TabPage>(main, "tabPage1").Controls.Cast<Control>().FirstOrDefault();
                form = main;
                ready.Set();
                Application.Run(main);
            });
            thread.SetApartmentState(ApartmentState.STA);
            // Being a background thread lets the process exit while Application.Run still loops
            // here.
            thread.IsBackground = true;
            thread.Start();
            ready.WaitOne();
        }

        static void Answer_Dialogs()
        {
            // OpenForms is copied because clicking or closing a form changes it during the loop.
            foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
            {
                if (open is MessageBoxEx)
                {
                    // The text is recorded before the click closes the box.
                    lock (Messages) Messages.Add(Get<Label>(open, "msgLabel").Text);
                    Get<Button>(open, "button" + Answer).PerformClick();
                }
                else if (open is About)
                {
                    AboutSite = Get<Label>(open, "siteLabel").Text;
                    open.Close();
                }
                else if (open.GetType().Name == "DialogForm" && FileAnswer != null)
                {
                    // A file dialog shows as a form of type DialogForm whose owner field holds the
                    // dialog. The path is typed into its file name box and its open/save button is
                    // pressed. FileAnswer is cleared so a later dialog waits for a new answer.
                    object dialog = Get<object>(open, "owner");
                    Get<ComboBox>(dialog, "fileNameComboBox").Text = FileAnswer;
                    FileAnswer = null;
                    Get<Button>(dialog, "openSaveButton").PerformClick();
                }
            }
        }

        public static T Get<T>(object owner, string field)
        {
            // The search walks up the base types because GetField does not return private fields
            // declared on a base class. The first match wins, including static fields.
            for (Type type = owner.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo info = type.GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
                if (info != null) return (T)info.GetValue(owner);
            }
            // A renamed control fails here, naming both the type and the field.
            throw new MissingFieldException(owner.GetType().Name, field);
        }

        public static T Control<T>(string field) { return Get<T>(Form, field); }

        public static List<string> Click(string field)
        {
            return Run(() =>
            {
                object item = Get<object>(Form, field);
                // Menu entries are ToolStripItems; anything else is treated as a Button.
                if (item is ToolStripItem) ((ToolStripItem)item).PerformClick(); else ((Button)item).PerformClick();
            });
        }

        public static List<string> Click2(object owner, string button)
        {
            return Run(() => Get<Button>(owner, button).PerformClick());
        }

        /// <summary>Picks the stand-in's port, enters the password and presses 密码验证.</summary>
        public static List<string> Login(string password = "1234")
        {
            Run(() =>
            {
                // The two edits share one invoke, and the click runs in a second Run, so only the
                // click's messages are returned.
                Control<ComboBox>("serialPortBox").Text = Port;
                Control<TextBox>("serialPwd").Text = password;
            });
            return Click("CheckPwdbtn");
        }

        /// <summary>Shows tab index as the user would and returns the page Form1 put on it.</summary>
        public static T Page<T>(int index) where T : Form
        {
            Run(() => Control<TabControl>("MainTabControl").SelectedIndex = index);
            // The page is the first control of tabPage index+1; for example, index 3 reads
            // tabPage4.
            return (T)Control<TabPage>("tabPage" + (index + 1)).Controls[0];
        }

        /// <summary>Waits up to 15 s for a background reader to bring the page to the condition.</summary>
        public static bool WaitFor(Func<bool> condition)
        {
            // 75 tries with 200 ms sleeps make about 15 s. The condition runs on the UI thread, so
            // grids are read on the thread that owns them.
            for (int i = 0; i < 75; i++)
            {
                bool done = false;
                Run(() => done = condition());
                if (done) return true;
                Thread.Sleep(200);
            }
            return false;
        }

        public static JObject State
        {
            // The file is parsed on each call, so a token kept from it reflects the file only as
            // it was at that read.
            get { return JObject.Parse(File.ReadAllText(StatePath)); }
        }

        public static JObject Settings
        {
            get { return (JObject)JObject.Parse(File.ReadAllText(StatePath))["settings"]; }
        }

        /// <summary>Runs the action on the UI thread and returns the messages it showed.</summary>
        public static List<string> Run(Action action)
        {
            var main = Form;
            // Clearing first scopes the returned list to this action. Invoke returns only once the
            // action, and any modal dialog it showed, has finished.
            lock (Messages) Messages.Clear();
            main.Invoke(action);
            lock (Messages) return Messages.ToList();
        }
    }
}
