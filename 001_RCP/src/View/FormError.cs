using System;
using System.Windows.Forms;

namespace RCP.View
{
    public partial class FormError : Form
    {
        public FormError()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the error's message above its details. Exception.ToString gives the type, the
        /// stack trace and every inner exception.
        /// </summary>
        public DialogResult ShowDialog(Exception ex)
        {
            lbMessage.Text = ex.Message;
            tbDetails.Text = ex.ToString();
            return ShowDialog();
        }
    }
}
