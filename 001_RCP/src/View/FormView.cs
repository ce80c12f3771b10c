/*
 * Hosts one control docked to fill the form's panel, then has a ViewUserControl initialize itself
 * with no argument, a person, a person plus a date, or a source. The constructors chain: the
 * private one builds the layout, the Control one parents, docks and focuses, and the
 * ViewUserControl one calls MyInitialize(). Escape closes the form.
 */
using System.Windows.Forms;
using RCPComponents;
using RCPData.Model;

namespace RCP.View
{
    public partial class FormView : Form
    {
        private FormView()
        {
            InitializeComponent();
        }

        public FormView(Control viewControl) : this()
        {
            viewControl.Parent = pnControl;
            viewControl.Dock = DockStyle.Fill;
            viewControl.Focus();
        }

        public FormView(ViewUserControl viewControl) : this((Control) viewControl)
        {
            viewControl.MyInitialize();
        }

        /// <summary>
        /// Chaining through this(viewControl) means MyInitialize() runs first, and then this
        /// overload's MyInitialize(person) runs.
        /// </summary>
        public FormView(Person person, ViewUserControl viewControl) : this(viewControl)
        {
            viewControl.MyInitialize(person);
        }

        public FormView(Person person, System.DateTime workCalcDate, ViewUserControl viewControl) : this(viewControl)
        {
            viewControl.MyInitialize(person, workCalcDate);
        }

        public FormView(Source source, ViewUserControl viewControl) : this(viewControl)
        {
            viewControl.MyInitialize(source);
        }

        private void FormView_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
                Close();
        }
    }
}
