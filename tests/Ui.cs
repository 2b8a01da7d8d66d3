using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace BL280.Tests
{
    /// <summary>
    /// One Form1 for the whole run, on its own STA thread (its FormClosed ends the process, so it
    /// is never closed). A WinForms timer answers every MessageBoxEx while ShowDialog runs.
    /// </summary>
    static class Ui
    {
        static Form1 form;
        public static readonly List<string> Messages = new List<string>();
        //Form1 启动时显示的提示
        public static List<string> StartMessages;
        //按钮：1 第一个（确定/是），2 第二个（否）
        public static int Answer = 1;

        public static Form1 Form
        {
            get
            {
                lock (typeof(Ui)) if (form == null) Start();
                return form;
            }
        }

        static void Start()
        {
            var ready = new ManualResetEvent(false);
            var thread = new Thread(() =>
            {
                var timer = new System.Windows.Forms.Timer { Interval = 100 };
                timer.Tick += (s, e) => Answer_Dialogs();
                timer.Start();
                var main = new Form1();
                var handle = main.Handle;
                lock (Messages) StartMessages = Messages.ToList();
                form = main;
                ready.Set();
                Application.Run(main);
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            ready.WaitOne();
        }

        static void Answer_Dialogs()
        {
            foreach (var box in Application.OpenForms.OfType<MessageBoxEx>().ToList())
            {
                lock (Messages) Messages.Add(Get<Label>(box, "msgLabel").Text);
                Get<Button>(box, "button" + Answer).PerformClick();
            }
        }

        public static T Get<T>(object owner, string field)
        {
            return (T)owner.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        /// <summary>Runs the action on the UI thread and returns the messages it showed.</summary>
        public static List<string> Run(Action action)
        {
            var main = Form;
            lock (Messages) Messages.Clear();
            main.Invoke(action);
            lock (Messages) return Messages.ToList();
        }
    }
}
