using System.Reflection;
using System.Threading;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BrariVan.Tests
{
    /// <summary>
    /// Drives the program's forms as a user would: their own buttons and handlers, with the
    /// message loop pumped, and modal dialogs handed to the test or, for message boxes, recorded
    /// and closed.
    /// </summary>
    static class Ui
    {
        public static List<string> Messages = new List<string>();

        // An error in an event handler fails the test instead of waiting in Mono's error dialog.
        static Ui()
        {
            Application.ThreadException += (s, e) => throw new Exception("event handler failed", e.Exception);
        }

        public static T Get<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        public static void Set(object owner, string name, object value)
        {
            owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(owner, value);
        }

        public static void Call(object owner, string method, params object[] args)
        {
            owner.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(owner, args);
            Pump();
        }

        public static void Click(object owner, string button)
        {
            Get<Button>(owner, button).PerformClick();
            Pump();
        }

        /// <summary>
        /// Clicks the control at a point as the mouse does: the button's messages go through the
        /// message loop, so an error in a handler reaches Application.ThreadException as in the program.
        /// </summary>
        public static void MouseClick(Control control, System.Drawing.Point at)
        {
            Assembly forms = typeof(Control).Assembly;
            MethodInfo post = forms.GetType("System.Windows.Forms.XplatUI").GetMethods(BindingFlags.NonPublic | BindingFlags.Static)
                .First(m => m.Name == "PostMessage" && m.GetParameters().Length == 4);
            Type msg = forms.GetType("System.Windows.Forms.Msg");
            IntPtr point = (IntPtr)(at.Y << 16 | at.X);
            post.Invoke(null, new object[] { control.Handle, Enum.ToObject(msg, 0x201), (IntPtr)1, point }); // WM_LBUTTONDOWN
            post.Invoke(null, new object[] { control.Handle, Enum.ToObject(msg, 0x202), IntPtr.Zero, point }); // WM_LBUTTONUP
            Pump();
        }

        public static void Pump(int milliseconds = 100)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            do
            {
                Application.DoEvents();
                Thread.Sleep(10);
            } while (DateTime.Now < end);
        }

        public static bool PumpUntil(Func<bool> done)
        {
            for (int i = 0; i < 200 && !done(); i++) Pump(50);
            return done();
        }

        /// <summary>
        /// Runs the action; each form that opens meanwhile goes to onForm, except message boxes,
        /// whose text is added to Messages before they are closed. The forms handed to onForm are
        /// disposed after, which the program leaves to the finalizer, where Mono fails.
        /// </summary>
        public static void WithDialogs(Action action, Action<Form> onForm = null)
        {
            Messages.Clear();
            List<Form> dialogs = new List<Form>();
            HashSet<Form> seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!form.Visible || !seen.Add(form)) continue;
                    if (form.GetType().Name == "MessageBoxForm")
                    {
                        Messages.Add((string)form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form));
                        form.Close();
                    }
                    else if (onForm != null)
                    {
                        dialogs.Add(form);
                        form.BeginInvoke((Action)(() => onForm(form)));
                    }
                }
            };
            timer.Start();
            try { action(); Pump(); }
            finally
            {
                timer.Stop();
                timer.Dispose();
                dialogs.ForEach(d => d.Dispose());
            }
        }

        public static T Open<T>(T form) where T : Form
        {
            form.Show();
            Pump();
            return form;
        }
    }
}
