using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Enterprise.Tests
{
    /// <summary>Drives the forms through their own controls and handlers.</summary>
    public static class UI
    {
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        public static string Root
        {
            get
            {
                string dir = AppDomain.CurrentDomain.BaseDirectory;
                while (!File.Exists(Path.Combine(dir, "Enterprise.csproj")))
                    dir = Path.GetDirectoryName(dir.TrimEnd('/'));
                return dir;
            }
        }

        /// <summary>
        /// A working directory of the test's own, holding the file that salary's constructor
        /// reads its connection string from (C:\connect.txt is a file of that name under Mono).
        /// </summary>
        public static string WorkIn(string connection)
        {
            string dir = Path.Combine(Path.GetTempPath(), "enterprise-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, @"C:\connect.txt"), connection);
            Environment.CurrentDirectory = dir;
            return dir;
        }

        public static T Get<T>(object form, string field)
        {
            Type type = form.GetType();
            FieldInfo info;
            while ((info = type.GetField(field, Any)) == null)
                type = type.BaseType;
            return (T)info.GetValue(form);
        }

        public static void Click(Control control)
        {
            typeof(Control).GetMethod("OnClick", Any).Invoke(control, new object[] { EventArgs.Empty });
        }

        public static void MouseClick(Control control)
        {
            typeof(Control).GetMethod("OnMouseClick", Any)
                .Invoke(control, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0) });
        }

        /// <summary>
        /// Runs the action, closes the message box it shows and returns its text. Another modal
        /// dialog is answered by the given handler, which is called while the action runs.
        /// </summary>
        public static string MessageOf(Action action, Action answer = null)
        {
            string text = null;
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    if (answer != null)
                        answer();
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                    {
                        text = Get<string>(box, "msgbox_text");
                        box.Close();
                    }
                };
                timer.Start();
                action();
            }
            return text;
        }

        public static T[] Shown<T>() where T : Form
        {
            return Application.OpenForms.OfType<T>().Where(f => f.Visible).ToArray();
        }

        public static void CloseAll()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                form.Dispose();
        }
    }
}
