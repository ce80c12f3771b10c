using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using RCP.Options;
using RCP.Resources;
using RCP.View;
using Xunit;

namespace RCP.Tests
{
    /// <summary>
    /// The program as its start joins it, on a new database: Program.RcpConnString and
    /// Program.MainForm with the default options. The views and editors read both.
    /// </summary>
    internal sealed class ProgramTestContext : IDisposable
    {
        public ProgramTestContext()
        {
            // The start makes the program's folder, where the filters keep their recent entries.
            Directory.CreateDirectory(Res.AppFolder);
            Database = new DataTestDatabase();
            Program.RcpConnString = Database.ConnectionString;
            Program.MainForm = new FormMain(new ApplicationOptions { OptionFilePath = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()) });
        }

        public DataTestDatabase Database { get; }

        public void Dispose()
        {
            Program.MainForm.Dispose();
            Database.Dispose();
        }
    }

    /// <summary>
    /// While it lives, acts in the modal windows that the code opens, as a user does, each once it
    /// has been shown (Load and Shown have run): the window each step expects, in turn, gets the
    /// step; any other (message boxes, FormError) is answered with the given result, and what it
    /// said is kept in Messages: a message box's text, else the window's title and the texts of its
    /// text boxes. FormWait is left to close itself. Dispose fails the test when a step failed or
    /// its window did not come.
    /// </summary>
    internal sealed class Dialogs : IDisposable
    {
        private static readonly FieldInfo ShownRaised = typeof(Form).GetField("shown_raised", BindingFlags.NonPublic | BindingFlags.Instance);
        private readonly Timer _timer = new Timer { Interval = 50 };
        private readonly Queue<KeyValuePair<Type, Action<Form>>> _steps = new Queue<KeyValuePair<Type, Action<Form>>>();
        private readonly HashSet<Form> _seen = new HashSet<Form>();
        private readonly HashSet<Form> _done = new HashSet<Form>();
        private Form _window;
        private Action<Form> _step;
        private DateTime _stepEnd = DateTime.MaxValue;
        private int _stepMessages;
        private Exception _error;

        public Dialogs(DialogResult answer = DialogResult.Yes)
        {
            _timer.Tick += (s, e) =>
            {
                foreach (var form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible && !(f is FormWait) && (bool?)ShownRaised?.GetValue(f) != false).ToList())
                {
                    // Acted on from the tick after the one that finds it shown, and through the
                    // message loop, so that the windows the action opens are answered too.
                    if (_seen.Add(form)) continue;
                    if (form == _window)
                    {
                        // Still open a second after its step: refused with a message, or after a
                        // failed step, it is closed; else it did not take the step (a file dialog
                        // under Mono), which is done again.
                        if (DateTime.Now - _stepEnd < TimeSpan.FromSeconds(1)) continue;
                        if (_error != null || Messages.Count > _stepMessages) _step = f => f.DialogResult = DialogResult.Cancel;
                        Act(form, _step);
                    }
                    else if (!_done.Add(form)) continue;
                    else if (_steps.Count > 0 && _steps.Peek().Key.IsInstanceOfType(form)) Act(_window = form, _step = _steps.Dequeue().Value);
                    else
                    {
                        var text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(form) as string;
                        Messages.Add(text ?? form.Text + ": " + string.Join(" ", TextBoxes(form).Select(t => t.Text)));
                        form.BeginInvoke(new Action(() => form.DialogResult = answer));
                    }
                }
            };
            try { _timer.Start(); }
            catch
            {
                // Else the timer's finalizer fails the same way and ends the run.
                GC.SuppressFinalize(_timer);
                throw;
            }
        }

        public List<string> Messages { get; } = new List<string>();

        /// <summary>
        /// Adds a step: the next window of type T that comes gets the action.
        /// </summary>
        public Dialogs At<T>(Action<T> action) where T : Form
        {
            _steps.Enqueue(new KeyValuePair<Type, Action<Form>>(typeof(T), f => action((T)f)));
            return this;
        }

        private void Act(Form form, Action<Form> action)
        {
            _stepEnd = DateTime.MaxValue;
            _stepMessages = Messages.Count;
            form.BeginInvoke(new Action(() =>
            {
                try { action(form); }
                catch (Exception ex) { _error = _error ?? ex; }
                _stepEnd = DateTime.Now;
            }));
        }

        private static IEnumerable<TextBox> TextBoxes(Control parent)
        {
            return parent.Controls.OfType<TextBox>().Concat(parent.Controls.Cast<Control>().SelectMany(TextBoxes));
        }

        public void Dispose()
        {
            // A slow machine may still bring the windows of the steps left.
            for (var end = DateTime.Now.AddSeconds(30); _steps.Count > 0 && _error == null && DateTime.Now < end; System.Threading.Thread.Sleep(50))
                Application.DoEvents();
            _timer.Dispose();
            if (_error != null) System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(_error).Throw();
            if (_steps.Count > 0) Assert.Fail("No window " + _steps.Peek().Key.Name + " came");
        }
    }

    /// <summary>
    /// Puts the file back as it was, or removes it, on Dispose: the filter dialogs keep their
    /// recent filters in the program's own folder.
    /// </summary>
    internal sealed class KeptFile : IDisposable
    {
        private readonly string _path;
        private readonly byte[] _content;

        public KeptFile(string path)
        {
            _path = path;
            _content = File.Exists(path) ? File.ReadAllBytes(path) : null;
        }

        public void Dispose()
        {
            if (_content == null) File.Delete(_path);
            else File.WriteAllBytes(_path, _content);
        }
    }

    /// <summary>
    /// Keeps one connection to the X display from the load of the tests to the end of the run.
    /// Xvfb resets itself when its last client leaves; libgdiplus connects and leaves just before
    /// WinForms connects, and on a busy machine WinForms then finds no display.
    /// </summary>
    internal static class Display
    {
        [DllImport("libX11")]
        private static extern IntPtr XOpenDisplay(IntPtr name);

        [ModuleInitializer]
        internal static void Open()
        {
            try { XOpenDisplay(IntPtr.Zero); }
            catch (DllNotFoundException) { }
        }
    }

    /// <summary>
    /// Reaches the private controls and handlers of a view or editor, as a user reaches them on
    /// the screen.
    /// </summary>
    internal static class Ui
    {
        private const BindingFlags Members = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;

        public static T Get<T>(object target, string fieldName)
        {
            return (T)target.GetType().GetField(fieldName, Members).GetValue(target);
        }

        /// <summary>
        /// Runs an event handler such as btPersonAdd_Click(sender, e) with empty arguments.
        /// </summary>
        public static void Run(object target, string handlerName)
        {
            try
            {
                target.GetType().GetMethod(handlerName, Members).Invoke(target, new object[] { null, EventArgs.Empty });
            }
            catch (TargetInvocationException ex)
            {
                throw ex.InnerException;
            }
        }
    }
}

namespace System.Runtime.CompilerServices
{
    /// <summary>
    /// The runtime calls the method when it loads the module. .NET Framework lacks the attribute.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    internal sealed class ModuleInitializerAttribute : Attribute
    {
    }
}
