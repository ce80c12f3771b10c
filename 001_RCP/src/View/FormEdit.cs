using System;
using System.Drawing;
using System.Windows.Forms;
using RCPComponents;

namespace RCP.View
{
    public partial class FormEdit : Form
    {
        private readonly int _editedObjectId;
        private readonly EditUserControl _editControl;

        private FormEdit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Docks the editor into the panel and sizes the dialog to the editor plus the button bar.
        /// An id of 0 means a new object.
        /// </summary>
        public FormEdit(int editedObjectId, EditUserControl editControl) : this()
        {
            _editedObjectId = editedObjectId;
            _editControl = editControl;
            ClientSize = new Size(editControl.Width, editControl.Height + pnButtons.Height);
            editControl.Parent = pnControl;
            editControl.Dock = DockStyle.Fill;
        }

        private void FormEdit_Load(object sender, EventArgs e)
        {
            _editControl.LoadObject(_editedObjectId);
            _editControl.Focus();
        }

        /// <summary>
        /// The dialog closes with OK only when the editor saved; otherwise it stays open so the
        /// data can be corrected. The editor shows its own warning or error.
        /// </summary>
        private void btOk_Click(object sender, EventArgs e)
        {
            if (_editControl.SaveObject())
                DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// KeyPreview is set in the designer, so Escape reaches the form even when a child control
        /// has focus.
        /// </summary>
        private void FormEdit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }
    }
}
