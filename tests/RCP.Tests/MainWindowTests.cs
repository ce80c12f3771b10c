/*
 * Starts the program on a brand-new database file in a random temp folder, then shows the main
 * window and switches through its four view buttons; no message box may appear, and the folder is
 * removed even when an assertion fails.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using RCP.Options;
using RCP.View;
using RCPComponents;
using RCPData.Model;
using Xunit;

namespace RCP.Tests
{
    /// <summary>
    /// The start: a new database made from the schema script, and the main window showing each of
    /// its four views without an error window.
    /// </summary>
    public class MainWindowTests
    {
        [Fact]
        public void StartsOnNewDatabaseAndShowsEachView()
        {
            // The folder does not exist yet; the database path under it is passed to OpenDatabase.
            var folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            try
            {
                // The new database must already hold event types, which the check on
                // context.EventTypes confirms.
                Program.RcpConnString = Program.OpenDatabase(Path.Combine(folder, "Data", "RCP.db"));
                using (var context = new RcpEntities(Program.RcpConnString))
                {
                    Assert.True(context.EventTypes.Any());
                }

                using (var dialogs = new Dialogs())
                using (Program.MainForm = new FormMain(new ApplicationOptions { OptionFilePath = Path.Combine(folder, "options.xml") }))
                {
                    Program.MainForm.Show();
                    foreach (var button in new[] { "btPeople", "btEvents", "btWorkTime", "btConfig" })
                    {
                        Program.MainForm.ShowView(Ui.Get<ToolStripButton>(Program.MainForm, button));
                        // After each switch the panel must hold exactly one visible control and it
                        // must be a ViewUserControl; Single throws if none or several are visible.
                        Assert.True(Ui.Get<Panel>(Program.MainForm, "pnView").Controls.Cast<Control>().Single(c => c.Visible) is ViewUserControl);
                    }
                    Assert.Empty(dialogs.Messages);
                }
            }
            finally
            {
                // The recursive delete also removes the options file the main form was given.
                Directory.Delete(folder, true);
            }
        }
    }
}
