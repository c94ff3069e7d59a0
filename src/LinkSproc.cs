/*
 * Lets the user tie a stored procedure to a class's insert, update or delete, and map each of its
 * parameters to a property of that class. Picking a procedure rebuilds the parameter table with
 * one row per parameter, each row holding a label and a combo box of the class's non-removed
 * properties. OK then reads those boxes back, in row order, through parameterBoxes, where each
 * box's Tag carries its ParameterInfo. It builds a SPROC_Package of parameter name to property
 * name, stores it on the class according to link, raises OnSprocFinished and closes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ProjectStructure;
using ORNetGui.GuiHelper;

namespace ORNetGui
{
    /// <summary>
    /// links a stored procedure to the insert, update or delete of a class
    /// </summary>
    public partial class LinkSproc : Form
    {
        public delegate void SprocFinished(Class.SPROC_Package result, GuiUtilities.SprocLink link);

        /// <summary>
        /// raised with the procedure and its parameters' properties once they are all chosen
        /// </summary>
        public event SprocFinished OnSprocFinished;

        private Class c;
        private GuiUtilities.SprocLink link;
        /// <summary>
        /// One combo box per parameter of the currently chosen procedure, in row order; it is
        /// refilled on every procedure change, so OK only ever sees the current procedure's
        /// parameters.
        /// </summary>
        private List<ComboBox> parameterBoxes = new List<ComboBox>();

        public LinkSproc(Class c, Database db, GuiUtilities.SprocLink link)
        {
            InitializeComponent();
            this.c = c;
            this.link = link;
            Text = "Set " + link + " SPROC for " + c.ClassKey;
            cbSprocs.Items.AddRange(db.Provider.SProcs.ToArray());
        }

        /// <summary>
        /// shows a label and a property combo box for each parameter of the chosen procedure
        /// </summary>
        private void cbSprocs_SelectedIndexChanged(object sender, EventArgs e)
        {
            SprocInfo sproc = cbSprocs.SelectedItem as SprocInfo;
            // The same array is offered to every box, and nothing stops one property being picked
            // for several parameters.
            object[] properties = c.GridSource.FindAll(p => !p.IsRemoved).ToArray();
            tlpParameters.SuspendLayout();
            // The old controls are copied out before Clear, and disposed only after Clear has run,
            // so the collection is not changed while it is being walked and the removed controls
            // release their handles.
            Control[] old = new Control[tlpParameters.Controls.Count];
            tlpParameters.Controls.CopyTo(old, 0);
            tlpParameters.Controls.Clear();
            foreach (Control ctl in old)
            {
                ctl.Dispose();
            }
            parameterBoxes.Clear();
            tlpParameters.RowStyles.Clear();
            // One auto-sized row per parameter plus a filler row: 3 parameters give rows 0 to 2
            // for the pairs and row 3 taking the remaining 100% of the height.
            tlpParameters.RowCount = sproc.Parameters.Count + 1;
            foreach (ParameterInfo param in sproc.Parameters)
            {
                Label lbl = new Label();
                lbl.AutoSize = true;
                lbl.Dock = DockStyle.Fill;
                lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                lbl.Text = param.Name + " (" + param.Direction + ")";
                ComboBox cb = new ComboBox();
                cb.DropDownStyle = ComboBoxStyle.DropDownList;
                cb.Anchor = AnchorStyles.Left | AnchorStyles.Right;
                cb.DisplayMember = "Name";
                cb.Items.AddRange(properties);
                cb.Tag = param;
                tlpParameters.RowStyles.Add(new RowStyle(SizeType.AutoSize));
                // Before Add, parameterBoxes.Count equals the index of the row being built, so the
                // label and its combo box land in the same row.
                tlpParameters.Controls.Add(lbl, 0, parameterBoxes.Count);
                tlpParameters.Controls.Add(cb, 1, parameterBoxes.Count);
                parameterBoxes.Add(cb);
            }
            tlpParameters.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tlpParameters.ResumeLayout();
        }

        /// <summary>
        /// checks every parameter has a property, sets the class's procedure, raises OnSprocFinished and closes
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            SprocInfo sproc = cbSprocs.SelectedItem as SprocInfo;
            if (sproc == null)
            {
                MessageBox.Show("Please choose a stored procedure", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            Class.SPROC_Package p = new Class.SPROC_Package(sproc.Name);
            // Checking stops at the first parameter with no property, before the class is touched,
            // so a rejected OK leaves its procedures as they were.
            foreach (ComboBox cb in parameterBoxes)
            {
                ParameterInfo param = (ParameterInfo)cb.Tag;
                PersistentAttribute property = cb.SelectedItem as PersistentAttribute;
                if (property == null)
                {
                    MessageBox.Show("Please choose a property for the parameter " + param.Name, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // Keyed by parameter name, so a repeated name would keep only the last property
                // chosen for it.
                p.ParameterProperties[param.Name] = property.Name;
            }
            // A link outside these three values changes nothing on the class, but the event is
            // still raised and the form still closes.
            switch (link)
            {
                case GuiUtilities.SprocLink.Insert:
                    c.InsertSproc = p;
                    break;
                case GuiUtilities.SprocLink.Update:
                    c.UpdateSproc = p;
                    break;
                case GuiUtilities.SprocLink.Delete:
                    c.DeleteSproc = p;
                    break;
            }
            // The event may have no handlers, in which case it is null.
            if (OnSprocFinished != null)
            {
                OnSprocFinished(p, link);
            }
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
