/*
 * Forms a tree of named options in which each node has a display text, a string value, its
 * position among its siblings and a dictionary of children keyed by option name. AddOption builds
 * each level, FindOption searches the whole tree, the GetValue methods convert the string value,
 * and SetOptionControl puts a node into a Windows Forms label and editor. For list options the
 * node's Value is the Index of the chosen child, and each child's Value is its display text.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using RCPUtil;
using AppOption = RCPUtil.Util.AppOption;
using OptionType = RCPUtil.Util.OptionType;

namespace RCP.Options
{
    public class OptionSet
    {
        protected string Name { get; set; }
        public string DisplayName { get; set; }
        public string Value { get; set; }
        public string Index { get; private set; }
        public Dictionary<string, OptionSet> OptionList { get; set; }

        private OptionSet()
        {
            OptionList = new Dictionary<string, OptionSet>();
        }

        protected OptionSet(OptionSet parent, string name, string displayName, OptionType optionType)
            : this()
        {
            Name = name;
            DisplayName = displayName;
        }

        public OptionSet AddOption(AppOption appOption, OptionType optionType, string value)
        {
            // Index is the child count before adding, so siblings are numbered from "0" in the
            // order added; adding the same option twice makes Dictionary.Add throw.
            OptionSet os = new OptionSet(this, appOption.ToString(), Util.AppOptionDict[appOption], optionType)
            {
                Value = value,
                Index = OptionList.Count.ToString()
            };
            OptionList.Add(appOption.ToString(), os);
            return os;
        }

        public OptionSet AddOption(AppOption appOption, string value)
        {
            return AddOption(appOption, OptionType.OtString, value);
        }

        public OptionSet AddOption(AppOption appOption)
        {
            // List entries take their display text from Util.AppOptionDict as their value, which
            // ToString also returns, so a ComboBox holding these nodes shows that text.
            string value = Util.AppOptionDict[appOption];
            return AddOption(appOption, OptionType.OtString, value);
        }

        public OptionSet FindOption(AppOption appOption)
        {
            OptionSet findOptionSet = null;
            // Depth-first: each entry's key is checked, then its subtree, before the next sibling,
            // so the first match in that order is returned, and null means no match anywhere.
            foreach (var os in OptionList)
            {
                if (os.Key == appOption.ToString()) findOptionSet = os.Value;
                if (findOptionSet == null) findOptionSet = os.Value.FindOption(appOption);
                if (findOptionSet != null) break;
            }

            return findOptionSet;
        }

        public override string ToString()
        {
            return Value;
        }

        public string GetValue()
        {
            return Value;
        }

        public int GetValueInt()
        {
            int result;
            // A failed parse leaves result at 0; in the same way GetValueBool gives false and
            // GetValueDateTime gives DateTime.MinValue.
            int.TryParse(Value, out result);
            return result;
        }

        public System.DateTime GetValueDateTime()
        {
            System.DateTime result;
            System.DateTime.TryParse(Value, out result);
            return result;
        }

        public bool GetValueBool()
        {
            bool result;
            bool.TryParse(Value, out result);
            return result;
        }

        public static void SetOptionControl(Label lb, TextBox tb, OptionSet option)
        {
            lb.Text = option.DisplayName;
            tb.Text = option.Value;
        }

        public static void SetOptionControl(Label lb, MaskedTextBox mtb, OptionSet option)
        {
            lb.Text = option.DisplayName;
            mtb.Text = option.Value;
        }

        public static void SetOptionControl(Label lb, ComboBox cmb, OptionSet option)
        {
            lb.Text = option.DisplayName;
            cmb.Items.Clear();
            foreach (var os in option.OptionList) cmb.Items.Add(os.Value);
            int selectedIndex;
            // An unreadable value gives 0 and selects the first entry.
            int.TryParse(option.Value, out selectedIndex);
            cmb.SelectedIndex = selectedIndex;
        }

        public static void SetOptionControl(Label lb, CheckBox cb, OptionSet option)
        {
            lb.Text = option.DisplayName;
            cb.Checked = option.GetValueBool();
        }

        /// <summary>
        /// An empty or unreadable value gives DateTime.MinValue, which the picker cannot hold; the
        /// picker then keeps its own date.
        /// </summary>
        public static void SetOptionControl(Label lb, DateTimePicker dtp, OptionSet option)
        {
            lb.Text = option.DisplayName;
            System.DateTime value = option.GetValueDateTime();
            if (value >= dtp.MinDate) dtp.Value = value;
        }
    }
}
