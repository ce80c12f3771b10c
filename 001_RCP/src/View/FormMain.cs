using System;
using System.Collections.Generic;
using System.Windows.Forms;
using RCP.Options;
using RCPComponents;

namespace RCP.View
{
    /// <summary>
    /// Main window. Hosts one instance of each top-level view and shows the one chosen on the tool
    /// strip, initialising it each time it is shown.
    /// </summary>
    public partial class FormMain : Form
    {
        private readonly Dictionary<ToolStripButton, ViewUserControl> _views = new Dictionary<ToolStripButton, ViewUserControl>();

        public ApplicationOptions AppOptions { get; private set; }

        public UcViewWorkTime UcWorkTime { get; private set; }

        public FormMain(ApplicationOptions appOptions)
        {
            InitializeComponent();
            AppOptions = appOptions;
            UcWorkTime = new UcViewWorkTime();

            _views.Add(btPeople, new UcViewPeople());
            _views.Add(btEvents, new UcViewEvents());
            _views.Add(btWorkTime, UcWorkTime);
            _views.Add(btConfig, new UcViewConfig());
            foreach (var view in _views.Values)
            {
                view.Dock = DockStyle.Fill;
                view.Visible = false;
                view.Parent = pnView;
            }
        }

        /// <summary>
        /// Shows the view of the button and hides the others; MyInitialize runs on every switch.
        /// </summary>
        public void ShowView(ToolStripButton button)
        {
            foreach (var item in _views)
            {
                item.Key.Checked = item.Key == button;
                item.Value.Visible = item.Key == button;
            }
            try
            {
                _views[button].MyInitialize();
            }
            catch (Exception ex)
            {
                new FormError().ShowDialog(ex);
            }
        }

        private void FormMain_Shown(object sender, EventArgs e)
        {
            ShowView(btPeople);
        }

        private void btView_Click(object sender, EventArgs e)
        {
            ShowView((ToolStripButton)sender);
        }
    }
}
