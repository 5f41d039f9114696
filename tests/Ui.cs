using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Obsalin;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>Runs the tool on the test's thread as the host does: a WinForms context, the
    /// message loop pumped while waiting, dialogs answered as a user would.</summary>
    static class Ui
    {
        public static string Folder;

        static Ui()
        {
            // An exception in a handler fails the test instead of opening Mono's error dialog.
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.ThrowException);
        }

        /// <summary>A new session folder; the tool opened as the host example opens it.</summary>
        public static FrmNeumBihCom Open(FrmMainMenu menu, bool newFolder = true)
        {
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            if (newFolder)
            {
                Folder = Path.Combine(Path.GetTempPath(), "tool-tests", Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
                Directory.CreateDirectory(Folder);
                App.PathSessions = Folder + "sessions" + Path.DirectorySeparatorChar;
                App.PreviewBrowserFolder = Folder + "preview" + Path.DirectorySeparatorChar;
            }
            var tool = new FrmNeumBihCom(new Account { Id = 7, Code = "test" }, menu);
            tool.Show();
            tool.Start();
            WaitFor(() => Get<Button>(tool, "BtnActions").Enabled);
            return tool;
        }

        public static void WaitFor(Func<bool> done, int timeout = 15000)
        {
            var end = DateTime.Now.AddMilliseconds(timeout);
            while (!done())
            {
                if (DateTime.Now > end) throw new TimeoutException("waited " + timeout + " ms");
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>Whether a Log line holds the text, as message or category (some callers pass
        /// the text as the category).</summary>
        public static bool HasLog(FrmNeumBihCom tool, string text)
        {
            return Get<AxLog>(tool, "Log").Datas.Any(l => (l.Message + " " + l.Category).Contains(text));
        }

        public static T Get<T>(object owner, string name)
        {
            var type = owner.GetType();
            var field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            return (T)(field != null ? field.GetValue(owner) : type.GetProperty(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner));
        }

        public static object Call(object owner, string name, params object[] args)
        {
            return owner.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(owner, args);
        }

        private static readonly Queue<Action<Form>> Answers = new Queue<Action<Form>>();
        private static Form Answered;

        /// <summary>The answers that no dialog has asked for yet.</summary>
        public static int Pending => Answers.Count;

        /// <summary>Answers the next modal dialog, one step per dialog in the order given: fill it
        /// in, then OK (or Cancel).</summary>
        public static void Answer(Action<Form> fill = null, bool ok = true)
        {
            Answers.Enqueue(dialog =>
            {
                fill?.Invoke(dialog);
                (ok ? dialog.AcceptButton : dialog.CancelButton).PerformClick();
            });
            if (Answers.Count > 1) return;
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                var dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible && f != Answered);
                if (dialog == null) return;
                Answered = dialog;
                Answers.Dequeue()(dialog);
                if (Answers.Count == 0) timer.Dispose();
            };
            timer.Start();
        }

        public static void Wait(System.Threading.Tasks.Task task)
        {
            WaitFor(() => task.IsCompleted, 60000);
            task.GetAwaiter().GetResult();
        }

        public static IEnumerable<Control> All(Control root)
        {
            return root.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
        }

        /// <summary>A page on this machine, as a file:// URL.</summary>
        public static string Page(string name, string body)
        {
            var path = Path.Combine(Folder, name);
            File.WriteAllText(path, "<html><body>" + body + "</body></html>");
            return new Uri(path).AbsoluteUri;
        }
    }
}
