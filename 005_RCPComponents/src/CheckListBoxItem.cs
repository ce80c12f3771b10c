using System.Windows.Forms;

namespace RCPComponents
{
    /// <summary>
    /// Item of a combo or list: shows Text and carries Value, e.g. a record id.
    /// </summary>
    public class CheckListBoxItem
    {
        public string Text { get; set; }
        public object Value { get; set; }

        public CheckListBoxItem()
        {
        }

        public CheckListBoxItem(int value, string text)
        {
            Value = value;
            Text = text;
        }

        public override string ToString()
        {
            return Text;
        }

        /// <summary>
        /// Returns the index of the item whose Value equals value, or -1 when there is none.
        /// </summary>
        public static int GetItemIndex(ToolStripComboBox combo, int value)
        {
            for (int i = 0; i < combo.Items.Count; i++)
            {
                var item = combo.Items[i] as CheckListBoxItem;
                if (item != null && Equals(item.Value, value)) return i;
            }
            return -1;
        }
    }
}
