/*
 * dialog that writes generated code for a database and its classes grouped by namespace: the
 * constructor keeps both, the folder comes from the text box or the browse button, and the
 * generate button passes all three to CodeGenerator.Generate and lists each file name it returns
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ProjectStructure;

namespace ORNetGui
{
    /// <summary>
    /// writes the code of the designed classes into a folder and lists the files written
    /// </summary>
    public partial class GenerateCodeForm : Form
    {
        /// <summary>
        /// kept from the constructor and handed unchanged to CodeGenerator.Generate on each click
        /// </summary>
        private Database db;
        private Dictionary<string, List<Class>> namespaces;

        public GenerateCodeForm(Database db, Dictionary<string, List<Class>> namespaces)
        {
            InitializeComponent();
            this.db = db;
            this.namespaces = namespaces;
        }

        /// <summary>
        /// same as the other constructor, with the folder box filled in beforehand
        /// </summary>
        public GenerateCodeForm(Database db, Dictionary<string, List<Class>> namespaces, string path)
            : this(db, namespaces)
        {
            tbFolder.Text = path;
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            NewDB.browseFolder(tbFolder);
        }

        /// <summary>
        /// generates the code into the chosen folder and lists the files written
        /// </summary>
        private void btnGenerate_Click(object sender, EventArgs e)
        {
            // trimmed, so a folder made only of spaces counts as empty
            string folder = tbFolder.Text.Trim();
            if (folder.Length == 0)
            {
                MessageBox.Show("Please choose an output folder", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // cleared before generating, so a failed run leaves the list empty and not showing
            // files from an earlier run
            lbFiles.Items.Clear();
            List<string> files;
            try
            {
                files = CodeGenerator.Generate(db, namespaces, folder);
            }
            catch (Exception ex)
            {
                // any exception from generation is shown as its message only, and nothing is
                // listed
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            foreach (string file in files)
            {
                lbFiles.Items.Add(file);
            }
        }
    }
}
