using System.Windows.Forms;
using RCP.View;
using RCPComponents;
using Xunit;

namespace RCP.Tests
{
    /// <summary>
    /// The edit dialog loads the edited object into its editor and closes with OK only when the
    /// editor saved, as the views expect from ShowDialog.
    /// </summary>
    public class FormEditTests
    {
        private class TestEditor : EditUserControl
        {
            public bool SaveResult;
            public int LoadedId = -1;
            public int SaveCount;

            public override void LoadObject(int editedObjectId)
            {
                LoadedId = editedObjectId;
            }

            public override bool SaveObject()
            {
                SaveCount++;
                return SaveResult;
            }
        }

        /// <summary>
        /// Shows the dialog modally, presses its OK button once shown, and closes it if it is still
        /// open afterwards. Returns the dialog result and whether OK left the dialog open.
        /// </summary>
        private static DialogResult PressOk(TestEditor editor, out bool stayedOpen)
        {
            var open = false;
            using (var form = new FormEdit(7, editor))
            using (new Dialogs().At<FormEdit>(f =>
            {
                ((Button) f.AcceptButton).PerformClick();
                open = f.DialogResult == DialogResult.None && f.Visible;
                if (open) f.Close();
            }))
            {
                var result = form.ShowDialog();
                stayedOpen = open;
                return result;
            }
        }

        [Fact]
        public void OkSavesAndClosesWithOk()
        {
            var editor = new TestEditor { SaveResult = true };
            bool stayedOpen;

            Assert.Equal(DialogResult.OK, PressOk(editor, out stayedOpen));
            Assert.False(stayedOpen);
            Assert.Equal(7, editor.LoadedId);
            Assert.Equal(1, editor.SaveCount);
        }

        [Fact]
        public void OkStaysOpenWhenSaveFails()
        {
            var editor = new TestEditor { SaveResult = false };
            bool stayedOpen;

            Assert.NotEqual(DialogResult.OK, PressOk(editor, out stayedOpen));
            Assert.True(stayedOpen);
            Assert.Equal(1, editor.SaveCount);
        }
    }
}
