using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PhotoManager.Tests
{
    /// <summary>
    /// A fresh user: its own AppData, temp and picture folders, and Settings.ini when given.
    /// Web requests go to a closed loopback port, so no test reaches a network.
    /// </summary>
    public sealed class User : IDisposable
    {
        public readonly string Root = Path.Combine(Path.GetTempPath(), "pm-test-" + Guid.NewGuid().ToString("N"));
        public string Folder => Path.Combine(Root, "AppData", "Photo Manager");
        public string SettingsFile => Path.Combine(Folder, "Settings.ini");
        public string UndoFile => Path.Combine(Folder, "Undo.sort");
        public string Pictures => Path.Combine(Root, "Pictures");

        public User(string settings = "Mode=Basic\nShowSplash=False\nShowIntro=True\nCheckForUpdates=False")
        {
            Directory.CreateDirectory(Path.Combine(Root, "temp"));
            Directory.CreateDirectory(Pictures);
            Environment.SetEnvironmentVariable("AppData", Path.Combine(Root, "AppData"));
            Environment.SetEnvironmentVariable("temp", Path.Combine(Root, "temp"));
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:9");
            if (settings != null)
            {
                Directory.CreateDirectory(Folder);
                File.WriteAllText(SettingsFile, settings);
            }
        }

        public string Settings => File.ReadAllText(SettingsFile);

        /// <summary>Copies a test picture into the folder, last written on 2021-03-04 05:06:07.</summary>
        public string Picture(string name, string folder = null, string copyAs = null)
        {
            string target = Path.Combine(folder ?? Pictures, copyAs ?? name);
            Directory.CreateDirectory(Path.GetDirectoryName(target));
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", name), target);
            File.SetLastWriteTime(target, new DateTime(2021, 3, 4, 5, 6, 7));
            return target;
        }

        public void Dispose()
        {
            try { Directory.Delete(Root, true); } catch (IOException) { }
        }
    }

    /// <summary>
    /// Answers every window that opens while a test runs, from a Windows Forms timer on the window
    /// thread: a message box is recorded as "caption: text" and answered (Yes unless its caption
    /// is given another answer), and any other dialog goes to OnWindow once.
    /// </summary>
    public sealed class Dialogs : IDisposable
    {
        public readonly List<string> Seen = new List<string>();
        public readonly Dictionary<string, DialogResult> Answers = new Dictionary<string, DialogResult>();
        public Action<Form> OnWindow = f => { };
        readonly HashSet<Form> handled = new HashSet<Form>();
        readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };

        public Dialogs()
        {
            foreach (Form f in Application.OpenForms)
                handled.Add(f);
            timer.Tick += (s, e) => Look();
            timer.Start();
        }

        void Look()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                if (handled.Contains(f) || !f.Visible)
                    continue;
                handled.Add(f);
                FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                if (text != null)
                {
                    Seen.Add(f.Text + ": " + text.GetValue(f));
                    f.DialogResult = Answers.TryGetValue(f.Text, out DialogResult answer) ? answer : DialogResult.Yes;
                }
                else if (f.Modal)
                    OnWindow(f);
            }
        }

        public string Last => Seen.LastOrDefault() ?? "";

        public void Dispose()
        {
            timer.Dispose();
        }
    }

    public static class Ui
    {
        public static readonly string Repo = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", ".."));

        // One window thread serves every test, as one serves the program: Mono's Windows Forms
        // posts the continuations of awaits to the thread that first made a window.
        static readonly BlockingCollection<Action> work = new BlockingCollection<Action>();

        static Ui()
        {
            var thread = new Thread(() =>
            {
                foreach (Action body in work.GetConsumingEnumerable())
                    body();
            }) { IsBackground = true };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        /// <summary>
        /// Runs a test's body on the window thread and fails it when the body throws or hangs.
        /// Windows left open are closed after it.
        /// </summary>
        public static void Run(Action body)
        {
            Exception error = null;
            var done = new ManualResetEventSlim();
            work.Add(() =>
            {
                try { body(); }
                catch (Exception e) { error = e; }
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    f.Dispose();
                done.Set();
            });
            if (!done.Wait(TimeSpan.FromSeconds(90)))
                throw new TimeoutException("The test's window thread did not finish.");
            if (error != null)
                throw new Exception(error.Message, error);
        }

        /// <summary>Lets the window's messages run until the condition holds.</summary>
        public static void Pump(Func<bool> until, int seconds = 20)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            do
            {
                if (DateTime.Now > end)
                    throw new TimeoutException("Waited in vain.");
                Application.DoEvents();
                Thread.Sleep(10);
            }
            while (!until());
        }

        /// <summary>The files under a folder, by their paths below it; none when it is missing.</summary>
        public static string[] Files(string folder)
        {
            return Directory.Exists(folder) ? Directory.GetFiles(folder, "*", SearchOption.AllDirectories).Select(f => f.Substring(folder.Length + 1)).OrderBy(f => f).ToArray() : new string[0];
        }

        public static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        /// <summary>A menu or tool strip item, found by its name in the window's strips.</summary>
        public static ToolStripItem Item(Form form, string name)
        {
            return Items(All(form).OfType<ToolStrip>().SelectMany(s => s.Items.Cast<ToolStripItem>())).Single(i => i.Name == name);
        }

        static IEnumerable<Control> All(Control control)
        {
            return control.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
        }

        static IEnumerable<ToolStripItem> Items(IEnumerable<ToolStripItem> items)
        {
            foreach (ToolStripItem i in items)
            {
                yield return i;
                if (i is ToolStripDropDownItem d)
                    foreach (ToolStripItem c in Items(d.DropDownItems.Cast<ToolStripItem>()))
                        yield return c;
            }
        }

        public static void Click(Form form, string name)
        {
            Control c = form.Controls.Find(name, true).SingleOrDefault();
            if (c is Button b)
            {
                // A click on a button makes its window the active one.
                form.Activate();
                Pump(() => Form.ActiveForm == form && b.CanSelect);
                b.PerformClick();
            }
            else
                Item(form, name).PerformClick();
        }

        /// <summary>Drops a file or folder from a file browser onto the control.</summary>
        public static void Drop(Control target, string path)
        {
            var data = new DataObject(DataFormats.FileDrop, new[] { path });
            typeof(Control).GetMethod("OnDragDrop", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(target, new object[] { new DragEventArgs(data, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy) });
        }

        public static T Show<T>() where T : Form, new()
        {
            T form = new T();
            form.Show();
            Application.DoEvents();
            return form;
        }
    }
}
