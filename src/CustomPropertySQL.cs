/*
 * Edits the SQL a property selects in place of its column. The constructor fills the text box from
 * the attribute. OK writes the trimmed text back, and Cancel closes without touching it.
 */
using System;
using System.Windows.Forms;
using ProjectStructure;

namespace ORNetGui
{
    /// <summary>
    /// edits the custom SQL that a property selects in place of its column
    /// </summary>
    public partial class CustomPropertySQL : Form
    {
        private PersistentAttribute pa;

        public CustomPropertySQL(PersistentAttribute pa)
        {
            InitializeComponent();
            this.pa = pa;
            Text = "Custom SQL for " + pa.Name;
            lblInfo.Text = "This SQL is selected in place of the column \"" + pa.Field + "\" of the property \"" + pa.Name + "\".";
            tbSQL.Text = pa.SqlCommand;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Trimming turns whitespace-only input into an empty string, so HasSqlCommand becomes
            // false and the column is used again.
            pa.SqlCommand = tbSQL.Text.Trim();
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
