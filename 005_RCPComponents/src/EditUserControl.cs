using System.Windows.Forms;

namespace RCPComponents
{
    /// <summary>
    /// Base of the program's editors, hosted by the edit dialog: LoadObject fills the editor from the
    /// object with the given id, SaveObject writes it back and tells whether it was saved.
    /// </summary>
    public class EditUserControl : UserControl
    {
        public virtual void LoadObject(int editedObjectId)
        {
        }

        public virtual bool SaveObject()
        {
            return false;
        }
    }
}
