/*
 * Shows a wait dialog that, once shown, runs a work-time calculation on the UcViewWorkTime held in
 * Tag and closes itself when the calculation returns. The caller must set Tag and CurrentWaitMode
 * before showing it.
 */
using System;
using System.Windows.Forms;
using RCP.Properties;

namespace RCP.View
{
    public partial class FormWait : Form
    {
        public enum WaitMode
        {
            WmWorkTimeCalc,
            WmWorkTimeCalcMulti
        }

        public FormWait()
        {
            InitializeComponent();
        }

        public WaitMode CurrentWaitMode
        {
            private get;
            set;
        }

        private void FormWait_Shown(object sender, EventArgs e)
        {
            // Pumps pending messages so the dialog can paint before the blocking calculation runs
            // on the UI thread.
            Application.DoEvents();
            switch (CurrentWaitMode)
            {
                case WaitMode.WmWorkTimeCalc:
                    ((UcViewWorkTime) Tag).CalcWorkTimeWithWait();
                    break;
                case WaitMode.WmWorkTimeCalcMulti:
                    ((UcViewWorkTime) Tag).CalcWorkTimeMultiWithWait();
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
            Close();
        }
    }
}
