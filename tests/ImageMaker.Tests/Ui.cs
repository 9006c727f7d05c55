using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using JetPrinterImageMaker;

namespace ImageMaker.Tests
{
    /// <summary>
    /// The program draws the printed fields from Fonts beside its own start path, which under
    /// the test host is the host's folder: the glyphs of the build output are linked there.
    /// </summary>
    public sealed class GlyphFolder : IDisposable
    {
        readonly string link = Path.Combine(Application.StartupPath, "Fonts");

        public GlyphFolder()
        {
            // -f replaces a link that a stopped run left behind.
            System.Diagnostics.Process.Start("ln", "-sfn \"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Fonts") + "\" \"" + link + "\"").WaitForExit();
        }

        public void Dispose() => File.Delete(link);
    }

    /// <summary>
    /// Reaches the forms' private members, answers modal dialogs from a timer on the thread
    /// that shows them, and makes card images for the card stand-in.
    /// </summary>
    static class Ui
    {
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

        public static T Get<T>(object o, string name)
        {
            object target = o is Type ? null : o;
            for (Type t = o as Type ?? o.GetType(); ; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, Any);
                PropertyInfo p = t.GetProperty(name, Any);
                if (f != null || p != null)
                    return (T)(f != null ? f.GetValue(target) : p.GetValue(target));
            }
        }

        public static object Call(object o, string name, params object[] args)
        {
            Type t = o as Type ?? o.GetType();
            MethodInfo m = t.GetMethods(Any).First(x => x.Name == name && x.GetParameters().Length == args.Length);
            try { return m.Invoke(o is Type ? null : o, args); }
            catch (TargetInvocationException e) { throw e.InnerException; }
        }

        /// <summary>A type of the program's assembly that the tests can't name (internal ones).</summary>
        public static Type Type(string name) => typeof(MMCAccess).Assembly.GetType(name);

        /// <summary>Clicks a button field of a form the way the user does.</summary>
        public static void Click(object form, string button) => Get<Button>(form, button).PerformClick();

        /// <summary>
        /// Runs act on the next shown form that match accepts, from inside its modal loop.
        /// </summary>
        public static void Answer(Func<Form, bool> match, Action<Form> act)
        {
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && match(f));
                if (form == null) return;
                timer.Stop();
                act(form);
            };
            timer.Start();
        }

        public static void Answer<T>(Action<T> act) where T : Form => Answer(f => f is T, f => act((T)f));

        /// <summary>Answers the next message boxes, one button each, in turn.</summary>
        public static void AnswerMessage(params DialogResult[] results) =>
            Answer(f => f.GetType().Name.Contains("MessageBox"), f =>
            {
                f.DialogResult = results[0];
                f.Close();
                if (results.Length > 1)
                    AnswerMessage(results.Skip(1).ToArray());
            });

        /// <summary>
        /// Answers the next file dialog with the given path, pressing its OK button until that
        /// dialog closes; a later dialog is left alone.
        /// </summary>
        public static void AnswerFile(FileDialog dialog, string path)
        {
            dialog.FileName = path;
            int ticks = 0;
            Form target = null;
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                target = target ?? Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.GetType().Name == "DialogForm");
                if (target == null) return;
                if (!target.Visible) timer.Stop();
                else if (++ticks % 5 == 0)
                {
                    // Mono's file view makes picture thumbnails on a thread that holds a lock while
                    // it waits for this one, and OK waits for that lock: OK is pressed only while
                    // the lock is free, and holds it.
                    object thumbnails = Get<object>(Get<object>(dialog, "mwfFileView"), "thumbCreator");
                    object gate = thumbnails == null ? new object() : Get<object>(thumbnails, "lockobject");
                    if (!System.Threading.Monitor.TryEnter(gate)) return;
                    try { ((IButtonControl)target.AcceptButton).PerformClick(); }
                    finally { System.Threading.Monitor.Exit(gate); }
                }
            };
            timer.Start();
        }

        /// <summary>A zero-filled card image for drive letter, and no designs left in the temp folder.</summary>
        public static MMCAccess BlankCard(string letter)
        {
            string dir = Path.Combine(Path.GetTempPath(), "imagemaker-cards");
            Directory.CreateDirectory(dir);
            Environment.SetEnvironmentVariable("MMC_CARD_DIR", dir);
            File.WriteAllBytes(Path.Combine(dir, letter + ".img"), new byte[2 << 20]);
            foreach (string f in Directory.GetFiles(Path.GetTempPath(), "*omg*.tmp"))
                File.Delete(f);
            MMCAccess mmc = new MMCAccess { DriveLetter = letter };
            mmc.ProgressChanged += p => { };
            return mmc;
        }

        public static string CardPath(string letter) => Path.Combine(Path.GetTempPath(), "imagemaker-cards", letter + ".img");
    }
}
