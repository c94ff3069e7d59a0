using System;
using System.Windows.Forms;
using ProjectStructure;

namespace ORNetGui
{
    /// <summary>
    /// makes a new class in a namespace from a table of the database
    /// </summary>
    public partial class NewClass : Form
    {
        /// <summary>
        /// says whether a class name can be used in a namespace, and why not
        /// </summary>
        public delegate bool isNameValid(string namespaceName, string classname, out string error);

        /// <summary>
        /// raised with the new class once its name is accepted
        /// </summary>
        public event Main.AddNewClass NewClassAdded;

        private string namespaceName;
        private isNameValid validator;

        public NewClass(string namespaceName, isNameValid validator, Database db)
        {
            InitializeComponent();
            this.namespaceName = namespaceName;
            this.validator = validator;
            Text = "New class in " + namespaceName;
            cbTables.Items.AddRange(db.Provider.Tables.ToArray());
        }

        private void cbTables_SelectedIndexChanged(object sender, EventArgs e)
        {
            TableInfo table = cbTables.SelectedItem as TableInfo;
            if (table != null)
            {
                tbClassName.Text = NewDB.classNameFor(table.Name);
            }
        }

        /// <summary>
        /// checks the table and the name, then raises NewClassAdded and closes
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            TableInfo table = cbTables.SelectedItem as TableInfo;
            if (table == null)
            {
                MessageBox.Show("Please choose a table", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            string name = tbClassName.Text.Trim();
            string error;
            if (!validator(namespaceName, name, out error))
            {
                MessageBox.Show(error, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (NewClassAdded != null)
            {
                NewClassAdded(namespaceName, new Class(namespaceName, name, table));
            }
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
