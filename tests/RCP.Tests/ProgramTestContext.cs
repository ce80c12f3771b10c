using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using RCP.Options;
using RCP.Resources;
using RCP.View;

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
    /// While it lives, answers each modal window that the code opens (message boxes, FormError)
    /// with the given result, and keeps what each said: a message box's text, else the window's
    /// title and the texts of its text boxes.
    /// </summary>
    internal sealed class DialogAnswerer : IDisposable
    {
        private readonly Timer _timer = new Timer { Interval = 50 };

        public DialogAnswerer(DialogResult answer = DialogResult.Yes)
        {
            _timer.Tick += (s, e) =>
            {
                foreach (var form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
                {
                    var text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(form) as string;
                    Messages.Add(text ?? form.Text + ": " + string.Join(" ", TextBoxes(form).Select(t => t.Text)));
                    form.DialogResult = answer;
                }
            };
            _timer.Start();
        }

        public List<string> Messages { get; } = new List<string>();

        private static IEnumerable<TextBox> TextBoxes(Control parent)
        {
            return parent.Controls.OfType<TextBox>().Concat(parent.Controls.Cast<Control>().SelectMany(TextBoxes));
        }

        public void Dispose()
        {
            _timer.Dispose();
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
