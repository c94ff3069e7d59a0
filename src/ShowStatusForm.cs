using System;
using System.Windows.Forms;

namespace ORNetGui
{
    /// <summary>
    /// shows the progress of a long task; it can be closed once the task is over
    /// </summary>
    public partial class ShowStatusForm : Form
    {
        public ShowStatusForm(string title)
        {
            InitializeComponent();
            Text = title;
        }

        /// <summary>
        /// appends a line to the status
        /// </summary>
        public void addText(string line)
        {
            StatusTB.AppendText(line + Environment.NewLine);
            StatusTB.Update();
        }

        /// <summary>
        /// lets the user close the form
        /// </summary>
        public void enableClose()
        {
            btnClose.Enabled = true;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
