using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace myApp.Tests
{
    /// <summary>
    /// Runs fMain as the start does, in an empty working folder of its own, on a UI thread; reaches
    /// its handlers and controls by name, as the designer wires them.
    /// </summary>
    public sealed class Harness : IDisposable
    {
        public readonly string Dir;
        public fMain Form;

        public Harness()
        {
            Dir = Path.Combine(Path.GetTempPath(), "myApp.Tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(Dir, "lib"));
            Run("ln", "-s \"" + Which("ffmpeg") + "\" \"" + Path.Combine(Dir, "lib", "ffmpeg.exe") + "\"");
            Directory.SetCurrentDirectory(Dir);
        }

        /// <summary>runs the body on an STA thread with a new, shown fMain</summary>
        public static void WithForm(Action<Harness> body)
        {
            using (Harness h = new Harness())
            {
                OnUi(() =>
                {
                    fMain.inDebugMode = true;
                    h.Form = h.NewForm();
                    try
                    {
                        body(h);
                    }
                    finally
                    {
                        h.Form.Dispose();
                    }
                });
            }
        }

        public fMain NewForm()
        {
            fMain form = new fMain();
            form.Show();
            Application.DoEvents();
            return form;
        }

        public static void OnUi(Action body)
        {
            Exception error = null;
            Thread thread = new Thread(() =>
            {
                try { body(); }
                catch (Exception e) { error = e; }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            if (!thread.Join(TimeSpan.FromMinutes(2)))
            {
                throw new TimeoutException("the form did not finish within two minutes (a dialog left open?)");
            }
            if (error != null)
            {
                throw new Exception(error.Message, error);
            }
        }

        /// <summary>calls a handler of the form, as its control's event would</summary>
        public object Call(string method, params object[] args)
        {
            return Call(Form, method, args);
        }

        public static object Call(object target, string method, params object[] args)
        {
            MethodInfo m = target.GetType().GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                .Concat(target.GetType().BaseType.GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public))
                .First(x => x.Name == method && x.GetParameters().Length == (args.Length == 0 ? 2 : args.Length));
            try
            {
                return m.Invoke(target, args.Length == 0 ? new object[] { target, EventArgs.Empty } : args);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        public T Get<T>(string field)
        {
            return Get<T>(Form, field);
        }

        public static T Get<T>(object target, string field)
        {
            for (Type t = target.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null)
                {
                    return (T)f.GetValue(target);
                }
            }
            throw new MissingFieldException(field);
        }

        /// <summary>a drop of files, as the designer's DragEnter/DragDrop handlers get it</summary>
        public static DragEventArgs Drop(params string[] files)
        {
            DataObject data = new DataObject(DataFormats.FileDrop, files);
            return new DragEventArgs(data, 0, 0, 0, DragDropEffects.All, DragDropEffects.None);
        }

        /// <summary>drops files on a control: DragEnter, and DragDrop when it was accepted</summary>
        public DragDropEffects DropOn(string handlerPrefix, params string[] files)
        {
            DragEventArgs e = Drop(files);
            Call(handlerPrefix + "_DragEnter", Form, e);
            if (e.Effect != DragDropEffects.None)
            {
                Call(handlerPrefix + "_DragDrop", Form, e);
            }
            return e.Effect;
        }

        /// <summary>
        /// answers the next modal dialog (a message box or one of the program's forms) when it
        /// shows up: the action gets it and sets its result
        /// </summary>
        public static void Answer(Action<Form> answer)
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal);
                if (dialog != null && dialog.Visible)
                {
                    timer.Dispose();
                    answer(dialog);
                }
            };
            timer.Start();
        }

        /// <summary>a map archive made with smpq from files given as name and text</summary>
        public string MakeArchive(string name, params string[] nameAndText)
        {
            string src = Path.Combine(Dir, "src_" + name);
            string[] names = new string[nameAndText.Length / 2];
            for (int i = 0; i < nameAndText.Length; i += 2)
            {
                names[i / 2] = nameAndText[i];
                string file = Path.Combine(src, nameAndText[i]);
                Directory.CreateDirectory(Path.GetDirectoryName(file));
                File.WriteAllText(file, nameAndText[i + 1]);
            }
            return Pack(src, name);
        }

        /// <summary>packs every file under the folder into an archive in Dir with smpq</summary>
        public string Pack(string src, string name)
        {
            string archive = Path.Combine(Dir, name);
            string[] files = Directory.GetFiles(src, "*", SearchOption.AllDirectories).Select(f => "\"" + f.Substring(src.Length + 1) + "\"").ToArray();
            Run("smpq", "-c -q \"" + archive + "\" " + string.Join(" ", files), src);
            return archive;
        }

        public static string Run(string exe, string args, string dir = null)
        {
            ProcessStartInfo info = new ProcessStartInfo(exe, args) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true, WorkingDirectory = dir ?? Environment.CurrentDirectory };
            using (Process p = Process.Start(info))
            {
                string output = p.StandardOutput.ReadToEnd() + p.StandardError.ReadToEnd();
                p.WaitForExit();
                Assert.True(p.ExitCode == 0, exe + " " + args + ": " + output);
                return output;
            }
        }

        /// <summary>runs the body with an environment variable set, restoring it after</summary>
        public static void WithEnv(string name, string value, Action body)
        {
            string before = Environment.GetEnvironmentVariable(name);
            Environment.SetEnvironmentVariable(name, value);
            try { body(); }
            finally { Environment.SetEnvironmentVariable(name, before); }
        }

        /// <summary>
        /// runs the body with a stand-in for the command first on PATH, and gives the arguments
        /// the command was started with, one a line (none when it was not started within 10 s)
        /// </summary>
        public string[] Recording(string command, Action body)
        {
            string bin = Directory.CreateDirectory(Path.Combine(Dir, "bin_" + command)).FullName;
            string args = Path.Combine(bin, "args");
            File.WriteAllText(Path.Combine(bin, command), "#!/bin/sh\nprintf '%s\\n' \"$@\" > \"" + args + ".part\"; mv \"" + args + ".part\" \"" + args + "\"\n");
            Run("chmod", "+x \"" + Path.Combine(bin, command) + "\"");
            WithEnv("PATH", bin + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH"), body);
            for (int i = 0; i < 200 && !File.Exists(args); i++) Thread.Sleep(50);
            return File.Exists(args) ? File.ReadAllLines(args) : new string[0];
        }

        static string Which(string exe)
        {
            return Environment.GetEnvironmentVariable("PATH").Split(':').Select(d => Path.Combine(d, exe)).First(File.Exists);
        }

        public void Dispose()
        {
            Directory.SetCurrentDirectory(Path.GetTempPath());
            try { Directory.Delete(Dir, true); } catch (IOException) { }
        }
    }
}
