/*
 * Edits a model of classes grouped by namespace and mapped onto a loaded database, and shows it in
 * two trees: tvClass for the classes and tvDB for the database. The dictionary namespaceSource is
 * the model that deletes, saves and code generation read, and classNodeLookup ties each class to
 * its tree node. Nearly every context-menu handler acts on tvClass.SelectedNode, which the
 * NodeMouseClick handler sets before a menu opens. "View Class" sets currentClass and currentNode,
 * and the property grid and the FK and mapping tabs then work on that pair. Both relation tabs run
 * in three steps: Set Dependencies creates a pending object (FK_EO or MM_EO), Add queues
 * dependencies in a list box, and Create copies them into the object and attaches it to the class.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Utilities;
using System.IO;
using System.Xml.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Reflection;
using ProjectStructure;
using ORNetGui.GuiHelper;
using Attribute = ProjectStructure.Attribute;
namespace ORNetGui
{
    public partial class Main : Form
    {

        #region members

        /// <summary>
        /// The assembly's full path with ".config" appended, so "X.exe" becomes "X.exe.config".
        /// </summary>
        public readonly string configFileName = Assembly.GetExecutingAssembly().Location + ".config";
        /// <summary>
        /// Keys are namespace names and values are the classes in each namespace. The keys must
        /// match the namespace node texts in tvClass, because handlers index this dictionary with
        /// SelectedNode.Text.
        /// </summary>
        Dictionary<string, List<Class>> namespaceSource = new Dictionary<string, List<Class>>();
        /// <summary>
        /// Kept in step with namespaceSource on add and delete, and passed to the database re-synch
        /// so it can reach each class's node.
        /// </summary>
        Dictionary<Class, TreeNode> classNodeLookup = new Dictionary<Class, TreeNode>();
        /// <summary>
        /// The attribute node whose text AfterSelect last expanded. Its text is restored when the
        /// selection moves on.
        /// </summary>
        TreeNode lastNode = null;
        /// <summary>
        /// Set together with currentNode by "View Class". Both are null until a class has been
        /// viewed, and the grid, tab and Create handlers all read them.
        /// </summary>
        private Class currentClass;
        private TreeNode currentNode;
        /// <summary>
        /// Set by LoadMembers or by opening a project. It supplies stored procedures, tables and
        /// fields to the dialogs and tabs.
        /// </summary>
        private Database database;
        #endregion

        #region constants
        /// <summary>
        /// Column positions in dgvxPAs. They must follow the order in which the designer adds the
        /// grid columns.
        /// </summary>
        private const int PA_NameIndex = 1;
        /// <summary>
        /// Column 0 is the "Create" button column. Clicking it toggles whether a property is
        /// created.
        /// </summary>
        private const int BUTTON_Index = 0;
        private const int CUSTOM_SQL_Index = 4;
        private const int VALIDATION_Index = 5;
        #endregion
        /// <summary>
        /// Builds the controls, then hands the context menus to static fields on GuiUtilities, so
        /// the helper code that builds nodes can reach them.
        /// </summary>
        public Main()
        {
            InitializeComponent();
            // Only the designer's columns are shown, each bound through its DataPropertyName,
            // rather than one column per public property.
            dgvxPAs.AutoGenerateColumns = false;
            GuiUtilities.cmsViewEditClass = cmsViewEditClass;
            GuiUtilities.cmsNewNamespace = cmsNewNamespace;
            GuiUtilities.cmsNewClass = cmsNamespaceMenu;
            GuiUtilities.cmsDeleteColl = cmsDeleteColl;
            GuiUtilities.cmsDeleteObj = cmsDeleteObject;
            GuiUtilities.cmsDeleteProp = cmsDeleteProp;
            GuiUtilities.cmsRefreshDB = cmsRefreshDB;
            GuiUtilities.cmsRemoveDeleteSproc = cmsRemoveDeleteSproc;
            GuiUtilities.cmsRemoveUpdateSproc = cmsRemoveUpdateSproc;
            GuiUtilities.cmsRemoveInsertSproc = cmsRemoveInsertSproc;
            // Each "Set SPROC" item carries its link kind in Tag, so the single handler
            // cmsSetSPROC_Click can serve all three items.
            cmsSetUpdateSPROC.Tag = GuiUtilities.SprocLink.Update;
            cmsSetInsertSPROC.Tag = GuiUtilities.SprocLink.Insert;
            cmsSetDeleteSPROC.Tag = GuiUtilities.SprocLink.Delete;
        }

        /// <summary>
        /// loads database into tree view
        /// </summary>
        /// <param name="db"></param>
        public void LoadMembers(Database db)
        {
            // Clears the old controls before resetting the model. tvClass then gets a fresh root
            // namespace structure, and tvDB is reloaded from the new database.
            ClearForm();
            namespaceSource = new Dictionary<string, List<Class>>();
            classNodeLookup = new Dictionary<Class, TreeNode>();
            GuiUtilities.initClassNamespace(tvClass);
            database = db;
            GuiUtilities.loadDBIntoTree(tvDB, database);
        }

        /// <summary>
        /// Loads the database first, because that resets both dictionaries and the trees. It then
        /// groups the classes by namespace and builds their nodes, keeping the node map that
        /// loadAllClasses returns.
        /// </summary>
        public void LoadMembers(List<Class> classes, Database db)
        {
            LoadMembers(db);
            namespaceSource = ClassTreeViewUtilities.LoadMembers(classes);
            classNodeLookup = GuiUtilities.loadAllClasses(tvClass, namespaceSource);
        }

        /// <summary>
        /// After loading, opens the code generation dialog modally with the given output path.
        /// </summary>
        public void LoadMembers(List<Class> classes, Database db, string path)
        {
            LoadMembers(classes, db);
            new GenerateCodeForm(db, namespaceSource, path).ShowDialog();


        }

        /// <summary>
        /// Only adds an editable node. The namespace enters namespaceSource when its label edit is
        /// accepted in tvClass_AfterLabelEdit.
        /// </summary>
        private void cmsNewNamespaceClick(object sender, EventArgs e)
        {
            GuiUtilities.CreateNewNamespaceNode(tvClass);
        }


        /// <summary>
        /// The selected node must be a class node. currentClass has to be set before bindGrid,
        /// setFKTab and setMMTab run, because all three read it.
        /// </summary>
        private void tsmViewEditClass_Click(object sender, EventArgs e)
        {
            //setup persistent attribute datagridview
            currentClass = tvClass.SelectedNode.Tag as Class;

            currentNode = tvClass.SelectedNode;

            bindGrid();
            setFKTab();
            setMMTab();
        }



        /// <summary>
        /// The local currentClass shadows the field, so the class being viewed is unchanged. The
        /// dependency check runs before the confirmation, so the user is never asked to confirm a
        /// delete that would be refused. The class then leaves the namespace list and the node map,
        /// and GuiUtilities handles the tree node.
        /// </summary>
        private void cmsDeleteClass_Click(object sender, EventArgs e)
        {
            TreeNode s = tvClass.SelectedNode;
            Class currentClass = s.Tag as Class;
            List<string> dependants;
            if (!ClassTreeViewUtilities.canDeletedClass(namespaceSource, currentClass, out dependants))
            {

                MessageBox.Show(ClassTreeViewUtilities.getDependancyErrorText("This class cannot be deleted since the following objects/collections depend on it:", dependants), "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (MessageBox.Show("Delete class " + s.Text + "?  You will not be able to undo this operation.", "Confirm", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
            {
                return;
            }


                namespaceSource[currentClass.Namespace].Remove(currentClass);
                GuiUtilities.MakeClassNodeDeleted(tvClass.SelectedNode);
                classNodeLookup.Remove(currentClass);
            
        }

        /// <summary>
        /// handles the event to create a new class
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmsNewClassItem_Click(object sender, EventArgs e)
        {

            // The selected node is a namespace node, and its text is the namespace name.
            // validClassName is passed as the dialog's name check.
            NewClass nc = new NewClass(tvClass.SelectedNode.Text, new ORNetGui.NewClass.isNameValid(validClassName), database);
            
            // addNewClass attaches the new class under tvClass.SelectedNode, so the namespace node
            // must still be selected when the dialog raises the event.
            nc.NewClassAdded += addNewClass;
            nc.ShowDialog();

        }
        /// <summary>
        /// Matches the signature of addNewClass.
        /// </summary>
        public delegate void AddNewClass(string nmsp, Class C);

        /// <summary>
        /// namespaceName must be a key of namespaceSource, or the indexer throws. Names are first
        /// compared exactly against the classes already in the namespace, so adding "Order" twice
        /// returns "This class already exists". Only names that pass this check go on to
        /// NameValidator.
        /// </summary>
        private bool validClassName(string namespaceName, string classname, out string error)
        {
            foreach (ProjectStructure.Class c in namespaceSource[namespaceName])
            {
                if (c.ClassName == classname)
                {
                    error = "This class already exists";
                    return false;
                }
            }
            return Utilities.NameValidator.isValidClass(classname, out error);

        }

        /// <summary>
        /// Only a namespace with no classes can be deleted. Its key is removed, and then its node
        /// is removed from its parent.
        /// </summary>
        private void cmsDeleteNamespace_Click(object sender, EventArgs e)
        {
            if (namespaceSource[tvClass.SelectedNode.Text].Count > 0)
            {
                MessageBox.Show("You cannot delete a namespace that has classes attached to it", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (MessageBox.Show("Delete namespace " + tvClass.SelectedNode.Text + "?", "Confirm", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
            {
                return;
            }

            else
            {
                namespaceSource.Remove(tvClass.SelectedNode.Text);
                tvClass.SelectedNode.Parent.Nodes.Remove(tvClass.SelectedNode);
            }
        }

        /// <summary>
        /// A property node sits two levels below its class node, under a grouping node, so the
        /// class is Parent.Parent.Tag. The node is removed only if handlePropDelete allows it.
        /// </summary>
        private void cmsDeletePropItem_Click(object sender, EventArgs e)
        {
            PersistentAttribute pa = tvClass.SelectedNode.Tag as PersistentAttribute;
            Class currCl = tvClass.SelectedNode.Parent.Parent.Tag as Class;
            if (handlePropDelete(currCl, pa))
            {

                tvClass.SelectedNode.Remove();
            }
        }
        /// <summary>
        /// The dependency check runs only when the property is not already removed, so restoring a
        /// removed property is never blocked. Otherwise the created state is flipped and true is
        /// returned. False means a dependant blocked the delete and nothing changed.
        /// </summary>
        private bool handlePropDelete(Class c, PersistentAttribute pa)
        {
            List<string> dependants;
            if (!pa.IsRemoved && !ClassTreeViewUtilities.canDeleteProperty(namespaceSource, c, pa, out dependants))
            {
                MessageBox.Show(ClassTreeViewUtilities.getDependancyErrorText("This property cannot be deleted because the following objects/collections depend on it:", dependants), "Confirm", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            else
            {
                ClassTreeViewUtilities.TogglePACreated(c, pa);
                return true;
            }
        }

        /// <summary>
        /// Embedded objects are keyed by Name in the class, so the object is removed by its name
        /// once the user confirms.
        /// </summary>
        private void cmsDeleteObjectItem_Click(object sender, EventArgs e)
        {
            EmbeddedObject eo = tvClass.SelectedNode.Tag as EmbeddedObject;
            Class currCl = tvClass.SelectedNode.Parent.Parent.Tag as Class;
            if (MessageBox.Show("Delete object " + currCl.ClassKey + "." + eo.Name + "?", "Confirm", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
            {
                return;
            }
            else
            {
                currCl.EmbeddedObjects.Remove(eo.Name);
                tvClass.SelectedNode.Remove();
            }
        }

        /// <summary>
        /// Collections are keyed by Name in the same way, and are removed from the class and the
        /// tree after confirmation.
        /// </summary>
        private void cmsDeleteCollItem_Click(object sender, EventArgs e)
        {
            Collection coll = tvClass.SelectedNode.Tag as Collection;
            Class currCl = tvClass.SelectedNode.Parent.Parent.Tag as Class;
            if (MessageBox.Show("Delete collection " + currCl.ClassKey + "." + coll.Name + "?", "Confirm", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
            {
                return;
            }
            else
            {
                currCl.Collections.Remove(coll.Name);
                tvClass.SelectedNode.Remove();
            }
        }

        /// <summary>
        /// Refuses to open when the database has no stored procedures. The clicked item's Tag tells
        /// the LinkSproc dialog which of the three links it sets.
        /// </summary>
        private void cmsSetSPROC_Click(object sender, EventArgs e)
        {
            if (database.Provider.SProcs.Count == 0)
            {
                MessageBox.Show("There are no stored procedures in this database", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            LinkSproc s = new LinkSproc(tvClass.SelectedNode.Tag as Class, database, (GuiUtilities.SprocLink)((sender as ToolStripMenuItem).Tag));
            s.OnSprocFinished += new LinkSproc.SprocFinished(f_OnSprocFinished);
            s.ShowDialog();
        }

        /// <summary>
        /// Adds a node for the linked procedure under the class node that is still selected.
        /// </summary>
        void f_OnSprocFinished(Class.SPROC_Package result, GuiUtilities.SprocLink S)
        {
            GuiUtilities.CreateSprocNode(tvClass.SelectedNode, result, S);
        }

        /// <summary>
        /// The status window opens without blocking and collects progress text. The database is
        /// reloaded, then the class structure is re-synched against it, and the results are written
        /// out. Because of the finally block, enableClose runs even when a step throws, and the
        /// exception still propagates.
        /// </summary>
        private void cmsRefreshDBItem_Click(object sender, EventArgs e)
        {
            ShowStatusForm f = new ShowStatusForm("Database Refresh");
            f.Show();
            try
            {
                database.setAll(f.StatusTB);

                GuiUtilities.loadDBIntoTree(tvDB, database);
                f.addText("");
                f.addText("Refresh Complete");
                f.addText("Re-synching Class Structure");


                ORNetGui.GuiHelper.ClassTreeViewUtilities.ReSynchPackage RP = ClassTreeViewUtilities.resynchClassesToDB(tvClass, namespaceSource, classNodeLookup, database);
                
                f.addText("Re-synch Complete");
                f.addText("");
                f.addText("Re-Synch Results");
                f.addText("---------------------------------------------");
                f.addText(ClassTreeViewUtilities.getResynchResultText(RP));
            }

            finally
            {
                f.enableClose();
            }
        }

        /// <summary>
        /// A stored-procedure node is a direct child of its class node. If no update procedure is
        /// linked, nothing changes. Otherwise the link is cleared and the node removed once the
        /// user confirms.
        /// </summary>
        private void cmsRemoveUpdateSPROC_Click(object sender, EventArgs e)
        {
            Class currCl = tvClass.SelectedNode.Parent.Tag as Class;
            if (currCl.UpdateSproc != null)
            {
                if (MessageBox.Show("Remove Update SPROC " + currCl.UpdateSproc.SprocName + " from class "+currCl.ClassKey+"?", "Confirm", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                {
                    return;
                }
            }
            else
            {
                return;
            }

            currCl.UpdateSproc = null;
            tvClass.SelectedNode.Remove();

        }
        /// <summary>
        /// Same steps as the update case, applied to the insert procedure.
        /// </summary>
        private void cmsRemoveInsertSPROC_Click(object sender, EventArgs e)
        {
            Class currCl = tvClass.SelectedNode.Parent.Tag as Class;
            if (currCl.InsertSproc != null)
            {
                if (MessageBox.Show("Remove Insert SPROC " + currCl.InsertSproc.SprocName + " from class "+currCl.ClassKey+"?", "Confirm", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                
                {
                    return;
                }
            }
            else
            {
                return;
            }

            currCl.InsertSproc = null;
            tvClass.SelectedNode.Remove();
        }

        /// <summary>
        /// Same steps as the update case, applied to the delete procedure.
        /// </summary>
        private void cmsRemoveDeleteSPROC_Click(object sender, EventArgs e)
        {
            Class currCl = tvClass.SelectedNode.Parent.Tag as Class;
            if (currCl.DeleteSproc != null)
            {
                if (MessageBox.Show("Remove Delete SPROC " + currCl.DeleteSproc.SprocName + " from class "+currCl.ClassKey+"?", "Confirm", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                
                {
                    return;
                }
            }
            else
            {
                return;
            }

            currCl.DeleteSproc = null;
            tvClass.SelectedNode.Remove();
        }
        
        /// <summary>
        /// Selects the node under any mouse click, including a right click, so the context-menu
        /// handlers act on the clicked node. tvDB shares this handler, so the handler uses sender
        /// rather than tvClass.
        /// </summary>
        private void tvClass_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            (sender as TreeView).SelectedNode = e.Node;
        }

        /// <summary>
        /// Blocks label editing on any node that GuiUtilities does not report as updatable.
        /// </summary>
        private void tvClass_BeforeLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            if (!GuiUtilities.IsUpdatable(e.Node))
            {
                e.CancelEdit = true;
            }
        }

        /// <summary>
        /// e.Label is null when the user leaves the edit without changing the text. That case is
        /// ignored except for a fresh namespace node, which is not yet in namespaceSource. During
        /// this event e.Node.Text still holds the old name.
        /// </summary>
        private void tvClass_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            bool newnamespace = e.Node.Text == GuiUtilities.NEW_NAMESPACE_TEXT;
            if (!newnamespace && e.Label == null)
            {
                return;
            }
            string error = "";
            if (GuiUtilities.IsNamespaceNode(e.Node))
            {
                if (!ClassTreeViewUtilities.isValidNamespace(e.Label, namespaceSource, ref error))
                {
                    MessageBox.Show(error, "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    if (newnamespace)
                    {
                        // A rejected new namespace is removed from the tree, while a rejected
                        // rename keeps its old text.
                        e.Node.Parent.Nodes.Remove(e.Node);
                    }
                    else
                    {
                        e.CancelEdit = true;
                    }
                    return;
                }
                else
                {
                    if (newnamespace)
                    {
                        namespaceSource.Add(e.Label, new List<Class>());
                    }
                    else
                    {
                        ClassTreeViewUtilities.RenameNamespace(e.Node.Text, e.Label, namespaceSource);
                    }
                }
            }
            else
                if (e.Node.Tag is Class)
                {
                    // The name check is skipped when the label equals the current name. Otherwise
                    // a class would fail as a duplicate of itself: renaming "Order" to "Order"
                    // goes straight to RenameClass.
                    if (e.Label != e.Node.Text && !validClassName(e.Node.Parent.Text, e.Label, out error))
                    {
                        e.CancelEdit = true;
                        MessageBox.Show(error, "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    else
                    {
                        ClassTreeViewUtilities.RenameClass(e.Node.Parent.Text, e.Node.Text, e.Label, namespaceSource);
                    }
                }
                else if (e.Node.Tag is Attribute)
                {
                    // Property names are checked against the owning class, which is two levels up
                    // from the node.
                    if (!ClassTreeViewUtilities.isValidPropName(e.Node.Parent.Parent.Tag as Class, e.Label, out error))
                    {
                        e.CancelEdit = true;
                        MessageBox.Show(error, "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    else
                    {
                        ClassTreeViewUtilities.UpdatePropName(e.Node.Parent.Parent.Tag as Class, e.Node.Tag as Attribute, e.Label);
                    }
                }
        }


        /// <summary>
        /// Restores the original text of the previously expanded node. An attribute node then shows
        /// the longer text from GetNodeText, and it is remembered in lastNode so the next selection
        /// can undo the change.
        /// </summary>
        private void tvClass_AfterSelect(object sender, TreeViewEventArgs e)
        {

            if (lastNode != null)
            {
                lastNode.Text = GuiUtilities.GetOriginNodeText(lastNode.Tag);
            }
            if (e.Node.Tag is Attribute)
            {
                e.Node.Text = GuiUtilities.GetNodeText(e.Node.Tag as Attribute);
                lastNode = e.Node;
            }
            else
            {
                lastNode = null;
            }
        }

        /// <summary>
        /// Only nodes that GuiUtilities marks as draggable start a move.
        /// </summary>
        private void tvClass_ItemDrag(object sender, ItemDragEventArgs e)
        {
            if (GuiUtilities.IsDraggable(e.Item as TreeNode))
                this.DoDragDrop(e.Item, DragDropEffects.Move);
        }

        /// <summary>
        /// Drag coordinates are in screen space, so getNodeAtPoint converts them before
        /// hit-testing. A drop is allowed only where CanDragOver approves.
        /// </summary>
        private void tvClass_DragOver(object sender, DragEventArgs e)
        {
            e.Effect = GuiUtilities.CanDragOver(getNodeAtPoint(e.X, e.Y), e.Data.GetData(typeof(TreeNode)) as TreeNode) ? DragDropEffects.Move : DragDropEffects.None;
        }

        /// <summary>
        /// Dropping outside any node does nothing. The dragged node's Tag is treated as a class,
        /// and the drop node's text as the target namespace name, so the model follows the tree
        /// move.
        /// </summary>
        private void tvClass_DragDrop(object sender, DragEventArgs e)
        {
            TreeNode dropnode = getNodeAtPoint(e.X, e.Y);
            if (dropnode == null)
            {
                return;
            }
            TreeNode DraggedItem = e.Data.GetData(typeof(TreeNode)) as TreeNode;

            GuiUtilities.moveNode(DraggedItem, dropnode);
            ClassTreeViewUtilities.updateClassNamespace(namespaceSource, DraggedItem.Tag as Class, dropnode.Text);
        }


        /// <summary>
        /// adds a new class to the class structure and to the tree view
        /// </summary>
        /// <param name="namespaceName"></param>
        /// <param name="C"></param>
        private void addNewClass(string namespaceName, Class C)
        {
            // The class goes into the model, the tree under the selected namespace node, and the
            // node map, in that order.
            namespaceSource[namespaceName].Add(C);
            TreeNode n =  GuiUtilities.createClassNode(C);
            tvClass.SelectedNode.Nodes.Add(n);
            classNodeLookup.Add(C, n);
        }



        /// <summary>
        /// Shows the error text and returns false when the name is not valid for the class being
        /// viewed.
        /// </summary>
        private bool ValidateNewPropName(string newName)
        {
            string error;
            if (!ClassTreeViewUtilities.isValidPropName(currentClass, newName, out error))
            {
                MessageBox.Show(error, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Converts screen coordinates to tvClass client coordinates before the lookup. The result
        /// is null over empty space.
        /// </summary>
        private TreeNode getNodeAtPoint(int X, int Y)
        {
            return tvClass.GetNodeAt(tvClass.PointToClient(new Point(X, Y)));
        }

        /// <summary>
        /// Setting each DataSource to null drops the bindings to the previous project's objects.
        /// The two cancel handlers then re-enable the top panels and hide the dependency panels.
        /// </summary>
        private void ClearForm()
        {
            tvClass.Nodes.Clear();
            tvDB.Nodes.Clear();
            //editing fk tab
            tbFK_InverseName.Text = tbFK_MainName.Text = tbMM_InvCollName.Text = tbMM_Name.Text = "";
            cbFK_FKFields.DataSource = null;
            cbFK_PKClasses.DataSource = null;
            cbFK_PKFields.DataSource = null;
            //mm tab
            cbMM_MapFields1.DataSource = null;
            cbMM_MapFields2.DataSource = null;
            cbMM_MapTable.DataSource = null;
            cbMM_Object1.DataSource = null;
            cbMM_Object1Fields.DataSource = null;
            cbMM_PKFields.DataSource = null;

            //list views
            lbFK_Deps.DataSource = null;
            lbMM_Deps.DataSource = null;
            btnFKCancel_Click(null, null);
            btnMM_Cancel_Click(null, null);
        }

        /// <summary>
        /// The inverse-name panel is shown only while its checkbox is checked.
        /// </summary>
        private void cbMM_InverseCreate_CheckedChanged(object sender, EventArgs e)
        {
            pnlMM_InverseCollCreate.Visible = (sender as CheckBox).Checked;
        }

        private void dgvxPAs_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {

        }

        /// <summary>
        /// Header clicks have row index -1 and are ignored. A click in the button column toggles a
        /// property's created state, but never on a primary key row and never when handlePropDelete
        /// refuses. The grid is then rebound so RowsAdded re-applies the grey style.
        /// </summary>
        private void dgvxPAs_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }
            //column 0 button column
            if (e.ColumnIndex == BUTTON_Index)
            {
                if (dgvxPAs.Rows[e.RowIndex].DataBoundItem is PrimaryKey)
                {
                    return;
                }
                if (!handlePropDelete(currentClass, dgvxPAs.Rows[e.RowIndex].DataBoundItem as PersistentAttribute))
                    return;
                GuiUtilities.TogglePACreated(currentNode, dgvxPAs.Rows[e.RowIndex].DataBoundItem as PersistentAttribute);
                bindGrid();
            }
            else if (e.ColumnIndex == CUSTOM_SQL_Index)
            {
                // The SQL column opens a modal dialog for that row's property.
                new CustomPropertySQL((this.dgvxPAs.Rows[e.RowIndex].DataBoundItem as PersistentAttribute)).ShowDialog();
            }
        }

        /// <summary>
        /// The event reports the first new row and a count, so rows RowIndex through
        /// RowIndex+RowCount-1 are visited. For example, RowIndex 2 with RowCount 3 covers rows 2,
        /// 3 and 4. Removed properties are greyed and made read-only.
        /// </summary>
        private void dgvxPAs_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            int index = e.RowIndex;
            for (int count = 0; count < e.RowCount; count++)
            {
                if ((dgvxPAs.Rows[index].DataBoundItem as PersistentAttribute).IsRemoved)
                {
                    foreach (DataGridViewCell c in dgvxPAs.Rows[index].Cells)
                    {
                        c.Style.BackColor = Color.Gray;
                        c.ReadOnly = true;
                    }
                }
                index++;
            }
        }

        #region initial form state functions

        /// <summary>
        /// Clearing first makes the grid rebind even when GridSource is the same list object as
        /// before.
        /// </summary>
        private void bindGrid()
        {
            dgvxPAs.DataSource = null;
            dgvxPAs.DataSource = currentClass.GridSource;
        }

        /// <summary>
        /// The current class is the FK side. The type label completes the "IList &lt;" prefix, so a
        /// class key X reads "IList &lt;X&gt;". Only other classes are offered as the PK side.
        /// </summary>
        private void setFKTab()
        {
            lblFK_FKClass.Text = lblFK_FKClass2.Text = currentClass.ClassKey;
            lblFK_InverseCollType.Text = currentClass.ClassKey + ">";
            GuiUtilities.bindComboBox(cbFK_PKClasses, ClassTreeViewUtilities.GetClassesExcept(currentClass, namespaceSource));
            setEditingFKDeps(false);

        }

        /// <summary>
        /// Does nothing until a PK class is chosen. Each time it runs, the dependency list is
        /// cleared and a new unnamed one-to-many FK_EO is built, so dependencies from an earlier
        /// run are dropped.
        /// </summary>
        private void btnFKSetDep_Click(object sender, EventArgs e)
        {
            Class pkClass = cbFK_PKClasses.SelectedItem as Class;
            if (pkClass == null)
            {
                return;
            }
            lbFK_Deps.Tag = pkClass;
            lbFK_Deps.Items.Clear();
            lblFK_PKClass.Text = pkClass.ClassKey;

            setEditingFKDeps(true);

            GuiUtilities.bindComboBox(cbFK_FKFields, currentClass.GridSource);
            GuiUtilities.bindComboBox(cbFK_PKFields, pkClass.GridSource);
            FK_EO = new EmbeddedObject(currentClass, pkClass, "", MapType.OneToMany, true);
        }

        private void btnFKCancel_Click(object sender, EventArgs e)
        {
            setEditingFKDeps(false);
        }

        /// <summary>
        /// While dependencies are being edited, choosing another PK class is disabled.
        /// </summary>
        private void setEditingFKDeps(bool withdeps)
        {
            pnlFK_Top.Enabled = !withdeps;
            pnlFK_Bottom.Visible = withdeps;
        }

        /// <summary>
        /// Pairs the FK field of the current class with the PK field of the chosen class. A type
        /// mismatch only asks for confirmation. The dependency stores the FK name first and the PK
        /// name second.
        /// </summary>
        private void btnFK_AddDep_Click(object sender, EventArgs e)
        {
            PersistentAttribute pkDep = cbFK_PKFields.SelectedItem as PersistentAttribute;
            PersistentAttribute fkDep = cbFK_FKFields.SelectedItem as PersistentAttribute;
            if (!DataTypeUtil.areTypesEqual(pkDep.DotNetType, fkDep.DotNetType))
            {
                if (MessageBox.Show("The properties you have selected are not of the same type.  Continue?", "Warning", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.Cancel)
                    return;
            }
            lbFK_Deps.Items.Add(new DepHolder(currentClass, new EmbeddedObject.FullDependancy(FK_EO, fkDep.Name, pkDep.Name)));
        }

        /// <summary>
        /// Removes only the selected pending dependency. Nothing happens when no item is selected.
        /// </summary>
        private void btnFK_RemoveDep_Click(object sender, EventArgs e)
        {
            if (lbFK_Deps.SelectedItem != null)
            {
                lbFK_Deps.Items.Remove(lbFK_Deps.SelectedItem);
            }
        }
        /// <summary>
        /// The pending FK object, built by Set Dependencies and attached to the class by Create.
        /// </summary>
        EmbeddedObject FK_EO;

        /// <summary>
        /// Dependencies are rebuilt from the list box on every click, so removals take effect and
        /// repeated attempts do not duplicate entries. At least one dependency is required. The
        /// object name is checked against the current class, and the inverse name against the PK
        /// class only when the inverse is wanted.
        /// </summary>
        private void btnFKCreate_Click(object sender, EventArgs e)
        {
            string currError;
            string objName = tbFK_MainName.Text.Trim();
            string invCollName = tbFK_InverseName.Text.Trim();
            Class PKClass = cbFK_PKClasses.SelectedItem as Class;
            FK_EO.Dependencies.Clear();
            foreach (DepHolder d in lbFK_Deps.Items)
            {
                FK_EO.Dependencies.Add(d.dep);
            }
            if (FK_EO.Dependencies.Count == 0)
            {
                MessageBox.Show("You must have at least one dependency", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

                return;
            }
            if (!ClassTreeViewUtilities.isValidPropName(currentClass, objName, out currError))
            {
                MessageBox.Show("Object name \"" + objName + "\" is not valid:" + System.Environment.NewLine + System.Environment.NewLine + currError, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (cbFK_Create.Checked && !ClassTreeViewUtilities.isValidPropName(PKClass, invCollName, out currError))
            {
                MessageBox.Show("Inverse collection name \"" + invCollName + "\" is not valid:" + System.Environment.NewLine + System.Environment.NewLine+ currError, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            FK_EO.Name = objName;
            // The object is added under its name, and then its node is added under the class being
            // viewed.
            currentClass.EmbeddedObjects.Add(FK_EO.Name, FK_EO);
            GuiUtilities.CreateEONode(currentNode, FK_EO);
            if (cbFK_Create.Checked)
            {
                //create inverse fk collection
                Collection inverseColl = ClassTreeViewUtilities.CreateInverseFKCollection(FK_EO.ChildType, FK_EO.ParentType, FK_EO, invCollName, currentClass, PKClass);
                // The inverse collection goes on the PK class, and GuiUtilities finds that class's
                // node to show it.
                PKClass.Collections.Add(inverseColl.Name, inverseColl);
                GuiUtilities.FindClassNodeAndAddColl(tvClass, PKClass, inverseColl);
            }

            // Returns the tab to class selection.
            btnFKCancel_Click(null, null);
        }

        private void cbFK_Create_CheckedChanged(object sender, EventArgs e)
        {
            pnlFK_InverseCollCreate.Visible = (sender as CheckBox).Checked;
        }


        /// <summary>
        /// Adds the first-side link, from a field of the current class to a column of the mapping
        /// table. The other-side slots stay null or empty.
        /// </summary>
        private void btnMM_AddDep1_Click(object sender, EventArgs e)
        {
            PersistentAttribute parent = cbMM_PKFields.SelectedItem as PersistentAttribute;
            var dep = new EmbeddedObject.FullMapDependancy(MM_EO, parent.Name, new EmbeddedObject.SingleDependancy(
                cbMM_MapTable.SelectedItem.ToString(), cbMM_MapFields1.SelectedItem.ToString(), ""), null, "");
            lbMM_Deps.Items.Add(new MMDepHolder(currentClass, dep));
        }

        /// <summary>
        /// Adds the second-side link, from a mapping-table column to a field of the other class.
        /// The current-class slots stay empty.
        /// </summary>
        private void btnMM_Add2_Click(object sender, EventArgs e)
        {
            PersistentAttribute child = cbMM_Object1Fields.SelectedItem as PersistentAttribute;
            var dep = new EmbeddedObject.FullMapDependancy(MM_EO, "", null, new EmbeddedObject.SingleDependancy(
                cbMM_MapTable.SelectedItem.ToString(), cbMM_MapFields2.SelectedItem.ToString(), ""), child.Name);
            lbMM_Deps.Items.Add(new MMDepHolder(currentClass, dep));
        }

        private void btnMM_Cancel_Click(object sender, EventArgs e)
        {
            setEditingMMDeps(false);
        }
        #region mm stuff
        /// <summary>
        /// Lists every class except the current one as the other side, and every table except the
        /// current class's own table as the mapping table.
        /// </summary>
        private void setMMTab()
        {
            lblMMCurrClass.Text = lblMM_CurrentClass.Text = currentClass.ClassKey;
            lblMM_InverseCollType.Text = currentClass.ClassKey + ">";
            GuiUtilities.bindComboBox(cbMM_Object1, ClassTreeViewUtilities.GetClassesExcept(currentClass, namespaceSource));
            GuiUtilities.bindComboBox(cbMM_MapTable, ClassTreeViewUtilities.GetTablesExcept(currentClass.Table, database));
            setEditingMMDeps(false);
        }

        private void setEditingMMDeps(bool editing)
        {
            pnlMM_Top.Enabled = !editing;
            pnlMM_Bottom.Visible = editing;
        }

        /// <summary>
        /// Does nothing until the other class is chosen, and expects a mapping table to be
        /// selected. Both mapping-field combos list that table's columns, and a new unnamed
        /// many-to-many collection replaces any earlier pending one.
        /// </summary>
        private void btnMM_SetDep_Click(object sender, EventArgs e)
        {
            Class otherObj = cbMM_Object1.SelectedItem as Class;
            if (otherObj == null)
            {
                return;
            }
            lbMM_Deps.Tag = otherObj;
            lbMM_Deps.Items.Clear();
            lblMM_OtherObj.Text = otherObj.ClassKey;
            lblMM_Map1.Text = lblMM_Map2.Text = cbMM_MapTable.SelectedItem.ToString();

            setEditingMMDeps(true);

            GuiUtilities.bindComboBox(cbMM_PKFields, currentClass.GridSource);
            GuiUtilities.bindComboBox(cbMM_Object1Fields, otherObj.GridSource);

            GuiUtilities.bindComboBox(cbMM_MapFields1, ClassTreeViewUtilities.GetTableFields(cbMM_MapFields1, cbMM_MapTable.SelectedItem.ToString(), database));
            GuiUtilities.bindComboBox(cbMM_MapFields2, ClassTreeViewUtilities.GetTableFields(cbMM_MapFields2, cbMM_MapTable.SelectedItem.ToString(), database));
            MM_EO = new Collection(currentClass, otherObj, "", MapType.ManyToMany, true);
        }

        /// <summary>
        /// As with FK creation, dependencies are rebuilt from the list box. ValidateMMDeps requires
        /// links from the mapping table to both classes before any name is checked.
        /// </summary>
        private void btnMM_Create_Click(object sender, EventArgs e)
        {
            string currError;
            string objName = tbMM_Name.Text.Trim();
            string invCollName = tbMM_InvCollName.Text.Trim();
            Class OtherClass = cbMM_Object1.SelectedItem as Class;

            MM_EO.Dependencies.Clear();

            foreach (MMDepHolder d in lbMM_Deps.Items)
            {
                MM_EO.Dependencies.Add(d.dep);
            }
            if (!ClassTreeViewUtilities.ValidateMMDeps(MM_EO))
            {
                MessageBox.Show("You must have at least one dependency going from the mapping table to each class", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (!ClassTreeViewUtilities.isValidPropName(currentClass, objName, out currError))
            {
                MessageBox.Show("Collection name \"" + objName + "\" is not valid:" + System.Environment.NewLine + System.Environment.NewLine + currError, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (cbMM_InverseCreate.Checked && !ClassTreeViewUtilities.isValidPropName(OtherClass, invCollName, out currError))
            {
                MessageBox.Show("Inverse collection name \"" + invCollName + "\" is not valid:" + System.Environment.NewLine + System.Environment.NewLine+ currError, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            MM_EO.Name = objName;
            // The collection is keyed by its name on the current class, and a node is added for it
            // under the current class node.
            currentClass.Collections.Add(MM_EO.Name, MM_EO);
            GuiUtilities.CreateCollNode(currentNode, MM_EO);
            if (cbMM_InverseCreate.Checked)
            {
                //create inverse collection
                Collection inverseColl = ClassTreeViewUtilities.CreateInverseMMCollection(MM_EO.ChildType, MM_EO.ParentType, MM_EO, invCollName, currentClass, OtherClass);
                // The inverse collection is added to the other class and its tree node.
                OtherClass.Collections.Add(inverseColl.Name, inverseColl);
                GuiUtilities.FindClassNodeAndAddColl(tvClass, OtherClass, inverseColl);
            }

            btnMM_Cancel_Click(null, null);
        }

        #endregion

        #endregion

        /// <summary>
        /// Removes only the selected pending mapping dependency.
        /// </summary>
        private void btnMM_RemoveDep_Click(object sender, EventArgs e)
        {
            if (lbMM_Deps.SelectedItem == null)
            {
                return;
            }
            lbMM_Deps.Items.Remove(lbMM_Deps.SelectedItem);
        }

        /// <summary>
        /// The pending many-to-many collection between Set Dependencies and Create.
        /// </summary>
        Collection MM_EO;

        #region mainmenu handlers

        /// <summary>
        /// Asks for confirmation only when namespaces are loaded. The NewDB dialog receives this
        /// form.
        /// </summary>
        private void menuNew_Click(object sender, EventArgs e)
        {

            if (namespaceSource.Count > 0)
            {
                if (MessageBox.Show("Unsaved changes to your project will be lost, continue?", "Confirm", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                {
                    return;
                }
            }
            new NewDB(this).ShowDialog();
        }
        /// <summary>
        /// FileMode.Create overwrites an existing file, and the dialog has already asked about
        /// overwriting. Classes from every namespace are flattened into one list and saved in a
        /// project together with the single database.
        /// </summary>
        private void menuSave_Click(object sender, EventArgs e)
        {
            SaveFileDialog save = new SaveFileDialog();
            save.DefaultExt = "ornet";
            save.Filter = "OR.NET Projects (*.ornet)|*.ornet|All Files (*.*)|*.*";
            save.CreatePrompt = false;
            save.OverwritePrompt = true;

            if (save.ShowDialog() != DialogResult.Cancel)
            {
                string name = save.FileName;
                List<Class> classes = new List<Class>();
                foreach (List<Class> l in namespaceSource.Values)
                {
                    foreach (Class c in l)
                    {
                        classes.Add(c);
                    }
                }
                NewProject np = new NewProject(classes);
                np.addDB(database);
                XmlSerializer xs = new XmlSerializer(typeof(NewProject));

                BinaryFormatter b = new BinaryFormatter();
                using (FileStream f = File.Open(name, FileMode.Create))
                {
                    // Written with BinaryFormatter, and menuOpen reads the file back with the same
                    // formatter.
                    b.Serialize(f,np);
                }
               MessageBox.Show("File Saved", "", MessageBoxButtons.OK, MessageBoxIcon.Information);

                
            }
        }

        /// <summary>
        /// Failures while opening and null streams are reported separately. Deserialization goes
        /// through ProjectBinder, which maps the stored types. The finally block closes the stream
        /// on success and failure alike.
        /// </summary>
        private void menuOpen_Click(object sender, EventArgs e)
        {
            OpenFileDialog open = new OpenFileDialog();
            open.DefaultExt = "ornet";
            open.Filter = "OR.NET Projects (*.ornet)|*.ornet|All Files (*.*)|*.*";
            if (open.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }
            Stream input;
            try
            {
                input = open.OpenFile();
            }
            catch
            {
                MessageBox.Show("Error opening file.");
                return;
            }

            if (input == null)
            {
                MessageBox.Show("File could not be opened.");
                return;
            }
            try
            {
                BinaryFormatter bf = new BinaryFormatter();
                bf.Binder = new ProjectBinder();
                NewProject np = (NewProject)bf.Deserialize(input);
                // Only the first database in the project is used.
                foreach (Database d in np.Databases)
                {
                    //get one database
                    database = d;
                    break;
                }
                // The project re-synchs before loading, so LoadMembers receives the re-synched
                // classes.
                np.ReSynch();
                    
               
                LoadMembers(np.Classes,database);
            }
            catch(Exception ex)
            {
                MessageBox.Show("Error opening project.  The file has become corrupted", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                MessageBox.Show(ex.ToString());
                return;
            }
            finally
            {
                input.Close();
            }

            

        }
        #endregion

        /// <summary>
        /// Generates code from the current model and database in a modal dialog.
        /// </summary>
        private void menuGenerate_Click(object sender, EventArgs e)
        {
            new GenerateCodeForm(database,namespaceSource).ShowDialog();
        }





    }
}
