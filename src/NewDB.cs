using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ProjectStructure;

namespace ORNetGui
{
    /// <summary>
    /// connects to a database, reads its schema and loads it into the main window
    /// </summary>
    public partial class NewDB : Form
    {
        private Main main;

        public NewDB(Main main)
        {
            InitializeComponent();
            this.main = main;
        }

        /// <summary>
        /// the class name made from a table name: "order_product" gives "OrderProduct"
        /// </summary>
        public static string classNameFor(string table)
        {
            string name = "";
            foreach (string part in table.Split('_'))
            {
                if (part.Length > 0)
                {
                    name += char.ToUpperInvariant(part[0]) + part.Substring(1);
                }
            }
            return name;
        }

        /// <summary>
        /// lets the user pick a folder into the given text box
        /// </summary>
        public static void browseFolder(TextBox folder)
        {
            using (FolderBrowserDialog fbd = new FolderBrowserDialog())
            {
                fbd.SelectedPath = folder.Text;
                if (fbd.ShowDialog() == DialogResult.OK)
                {
                    folder.Text = fbd.SelectedPath;
                }
            }
        }

        private void cbCreateClasses_CheckedChanged(object sender, EventArgs e)
        {
            tbFolder.Enabled = btnBrowse.Enabled = cbCreateClasses.Checked;
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            browseFolder(tbFolder);
        }

        /// <summary>
        /// reads the database; on success closes and hands it to the main window
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            Database db = new Database(tbServer.Text.Trim(), tbDatabase.Text.Trim(), tbUser.Text.Trim(), tbPassword.Text);
            try
            {
                db.setAll(null);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            DialogResult = DialogResult.OK;
            Hide();
            if (!cbCreateClasses.Checked)
            {
                main.LoadMembers(db);
            }
            else
            {
                List<Class> classes = new List<Class>();
                foreach (TableInfo table in db.Provider.Tables)
                {
                    classes.Add(new Class(db.Name, classNameFor(table.Name), table));
                }
                string path = tbFolder.Text.Trim();
                if (path.Length == 0)
                {
                    main.LoadMembers(classes, db);
                }
                else
                {
                    main.LoadMembers(classes, db, path);
                }
            }
            Close();
        }
    }
}
