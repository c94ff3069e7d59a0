/*
 * builds and updates the WinForms tree nodes of the class model and of the database. The class
 * tree has a root at level 0, namespace nodes at level 1 and class nodes at level 2, and each
 * class node has Properties, Objects and Collections folders at indexes 0, 1 and 2, followed by
 * its linked procedure nodes. Node Tags hold the Class, Attribute or SPROC_Package they show, and
 * the static context menus, which must be assigned before nodes are built, both give each kind of
 * node its actions and let CreateSprocNode tell the three procedure links apart.
 * ClassTreeViewUtilities calls TogglePACreated during re-synch so property nodes follow the
 * IsRemoved flag.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ProjectStructure;
using Attribute = ProjectStructure.Attribute;

namespace ORNetGui.GuiHelper
{
    /// <summary>
    /// builds the nodes of the class and database trees
    /// </summary>
    public static class GuiUtilities
    {
        /// <summary>
        /// each name shows in the node text, e.g. Update gives "Update SPROC: " before the
        /// procedure name
        /// </summary>
        public enum SprocLink
        {
            Update,
            Insert,
            Delete
        }

        /// <summary>
        /// shared by every node built here; a menu still null when nodes are built leaves those
        /// nodes with no menu
        /// </summary>
        public static ContextMenuStrip cmsViewEditClass;
        public static ContextMenuStrip cmsNewNamespace;
        public static ContextMenuStrip cmsNewClass;
        public static ContextMenuStrip cmsDeleteColl;
        public static ContextMenuStrip cmsDeleteObj;
        public static ContextMenuStrip cmsDeleteProp;
        public static ContextMenuStrip cmsRefreshDB;
        public static ContextMenuStrip cmsRemoveDeleteSproc;
        public static ContextMenuStrip cmsRemoveUpdateSproc;
        public static ContextMenuStrip cmsRemoveInsertSproc;

        /// <summary>
        /// label of a namespace node until the user edits it
        /// </summary>
        public const string NEW_NAMESPACE_TEXT = "Enter Namespace";
        /// <summary>
        /// folder labels; createClassNode adds them first, fixing indexes 0, 1 and 2 used by
        /// addAttributeNode and findAttributeNode
        /// </summary>
        private const string PROPERTIES_TEXT = "Properties";
        private const string OBJECTS_TEXT = "Objects";
        private const string COLLECTIONS_TEXT = "Collections";

        #region class tree

        /// <summary>
        /// puts the root node into the class tree
        /// </summary>
        public static void initClassNamespace(TreeView tv)
        {
            // must be the tree's first node, since every other method here reaches the namespaces
            // through tv.Nodes[0]
            TreeNode root = new TreeNode("Namespaces");
            root.ContextMenuStrip = cmsNewNamespace;
            tv.Nodes.Add(root);
        }

        /// <summary>
        /// adds a node per namespace and its classes
        /// </summary>
        /// <returns>the node of each class</returns>
        public static Dictionary<Class, TreeNode> loadAllClasses(TreeView tv, Dictionary<string, List<Class>> namespaceSource)
        {
            // keyed by Class reference; Add throws if the same class appears under two namespaces
            Dictionary<Class, TreeNode> lookup = new Dictionary<Class, TreeNode>();
            foreach (KeyValuePair<string, List<Class>> nmsp in namespaceSource)
            {
                TreeNode nmspNode = createNamespaceNode(nmsp.Key);
                tv.Nodes[0].Nodes.Add(nmspNode);
                foreach (Class c in nmsp.Value)
                {
                    TreeNode n = createClassNode(c);
                    nmspNode.Nodes.Add(n);
                    lookup.Add(c, n);
                }
            }
            // only the root is expanded, so namespaces show but their classes stay folded
            tv.Nodes[0].Expand();
            return lookup;
        }

        private static TreeNode createNamespaceNode(string name)
        {
            TreeNode n = new TreeNode(name);
            n.ContextMenuStrip = cmsNewClass;
            return n;
        }

        /// <summary>
        /// adds a namespace node and starts editing its name
        /// </summary>
        public static void CreateNewNamespaceNode(TreeView tv)
        {
            // BeginEdit needs the tree's LabelEdit turned on to start editing
            TreeNode n = createNamespaceNode(NEW_NAMESPACE_TEXT);
            tv.Nodes[0].Nodes.Add(n);
            tv.Nodes[0].Expand();
            tv.SelectedNode = n;
            n.BeginEdit();
        }

        public static bool IsNamespaceNode(TreeNode n)
        {
            // a namespace is recognised only by its depth under the root, not by its Tag
            return n.Level == 1;
        }

        /// <summary>
        /// true for the nodes whose label can be edited: namespaces, classes and attributes
        /// </summary>
        public static bool IsUpdatable(TreeNode n)
        {
            return IsNamespaceNode(n) || n.Tag is Class || n.Tag is Attribute;
        }

        /// <summary>
        /// a class node with its folders of properties, objects and collections and its linked procedures
        /// </summary>
        public static TreeNode createClassNode(Class C)
        {
            TreeNode n = new TreeNode(C.ClassName);
            n.Tag = C;
            n.ContextMenuStrip = cmsViewEditClass;
            n.Nodes.Add(PROPERTIES_TEXT);
            n.Nodes.Add(OBJECTS_TEXT);
            n.Nodes.Add(COLLECTIONS_TEXT);
            // properties marked removed get no node; TogglePACreated adds one when the flag is
            // cleared
            foreach (PersistentAttribute pa in C.GridSource)
            {
                if (!pa.IsRemoved)
                    addAttributeNode(n, pa);
            }
            foreach (EmbeddedObject eo in C.EmbeddedObjects.Values)
            {
                CreateEONode(n, eo);
            }
            foreach (Collection coll in C.Collections.Values)
            {
                CreateCollNode(n, coll);
            }
            // procedure nodes come after the three folders, so the folders keep their indexes
            if (C.UpdateSproc != null)
                CreateSprocNode(n, C.UpdateSproc, SprocLink.Update);
            if (C.InsertSproc != null)
                CreateSprocNode(n, C.InsertSproc, SprocLink.Insert);
            if (C.DeleteSproc != null)
                CreateSprocNode(n, C.DeleteSproc, SprocLink.Delete);
            return n;
        }

        /// <summary>
        /// takes a deleted class's node out of the tree
        /// </summary>
        public static void MakeClassNodeDeleted(TreeNode n)
        {
            n.Remove();
        }

        private static TreeNode addAttributeNode(TreeNode classNode, Attribute a)
        {
            TreeNode n = new TreeNode(a.Name);
            n.Tag = a;
            TreeNode folder;
            // Collection is tested first, so a collection goes to the Collections folder and not
            // to Objects
            if (a is Collection)
            {
                folder = classNode.Nodes[2];
                n.ContextMenuStrip = cmsDeleteColl;
            }
            else if (a is EmbeddedObject)
            {
                folder = classNode.Nodes[1];
                n.ContextMenuStrip = cmsDeleteObj;
            }
            else
            {
                folder = classNode.Nodes[0];
                //a key is never removed
                if (!(a is PrimaryKey))
                    n.ContextMenuStrip = cmsDeleteProp;
            }
            folder.Nodes.Add(n);
            return n;
        }

        public static void CreateEONode(TreeNode classNode, EmbeddedObject eo)
        {
            addAttributeNode(classNode, eo);
        }

        public static void CreateCollNode(TreeNode classNode, Collection coll)
        {
            addAttributeNode(classNode, coll);
        }

        /// <summary>
        /// adds a collection's node under the node of its class
        /// </summary>
        public static void FindClassNodeAndAddColl(TreeView tv, Class c, Collection coll)
        {
            // only class nodes directly under namespaces are searched, matched by Tag reference;
            // if the class has no node, nothing is added
            foreach (TreeNode nmsp in tv.Nodes[0].Nodes)
            {
                foreach (TreeNode n in nmsp.Nodes)
                {
                    if (n.Tag == c)
                    {
                        CreateCollNode(n, coll);
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// removes the property's node when it is removed, adds it back when it is created
        /// </summary>
        public static void TogglePACreated(TreeNode classNode, PersistentAttribute pa)
        {
            // acts only when the tree disagrees with the flag, so calling it twice in a row does
            // nothing the second time
            TreeNode n = findAttributeNode(classNode, pa);
            if (pa.IsRemoved && n != null)
            {
                n.Remove();
            }
            else if (!pa.IsRemoved && n == null)
            {
                addAttributeNode(classNode, pa);
            }
        }

        private static TreeNode findAttributeNode(TreeNode classNode, PersistentAttribute pa)
        {
            // looks only in the Properties folder, by Tag reference
            foreach (TreeNode n in classNode.Nodes[0].Nodes)
            {
                if (n.Tag == pa)
                    return n;
            }
            return null;
        }

        /// <summary>
        /// adds the node of a linked procedure under its class, in place of the one it replaces
        /// </summary>
        public static void CreateSprocNode(TreeNode classNode, Class.SPROC_Package result, SprocLink S)
        {
            // the menu chosen also marks which link a procedure node stands for, so it is used
            // below to find the node being replaced
            ContextMenuStrip cms = S == SprocLink.Update ? cmsRemoveUpdateSproc : S == SprocLink.Insert ? cmsRemoveInsertSproc : cmsRemoveDeleteSproc;
            foreach (TreeNode old in classNode.Nodes)
            {
                // at most one node is replaced, since each class holds one procedure of each kind
                if (old.Tag is Class.SPROC_Package && old.ContextMenuStrip == cms)
                {
                    old.Remove();
                    break;
                }
            }
            // the new node goes at the end of the class node's children
            TreeNode n = new TreeNode(S + " SPROC: " + result.SprocName);
            n.Tag = result;
            n.ContextMenuStrip = cms;
            classNode.Nodes.Add(n);
        }

        /// <summary>
        /// the text a selected attribute node shows
        /// </summary>
        public static string GetNodeText(Attribute a)
        {
            PersistentAttribute pa = a as PersistentAttribute;
            if (pa != null)
            {
                // e.g. Total of type decimal on field TOTAL gives "Total : decimal [TOTAL]"; a
                // property with an SQL command shows [SQL] instead of the field
                string text = pa.Name + " : " + pa.DotNetTypeDisplay + " [" + (pa.HasSqlCommand ? "SQL" : pa.Field) + "]";
                return pa.ValidationText == "" ? text : text + " " + pa.ValidationText;
            }
            EmbeddedObject eo = a as EmbeddedObject;
            // anything that is not a PersistentAttribute is handled as an object or collection,
            // e.g. a one-to-many collection Orders of Order gives "Orders : IList<Order>
            // (OneToMany)"
            return eo.Name + " : " + (eo is Collection ? "IList<" + eo.ClassUnder + "> (" + eo.MapType + ")" : eo.ClassUnder);
        }

        /// <summary>
        /// the text a node shows when it is not selected
        /// </summary>
        public static string GetOriginNodeText(object tag)
        {
            // the tag must be an Attribute; the bare name is shown again once the node is no
            // longer selected
            return (tag as Attribute).Name;
        }

        public static bool IsDraggable(TreeNode n)
        {
            // only class nodes can be dragged
            return n != null && n.Tag is Class;
        }

        /// <summary>
        /// a class can be dropped on another namespace
        /// </summary>
        public static bool CanDragOver(TreeNode target, TreeNode dragged)
        {
            // a class may only be dropped on a namespace other than its current one
            return target != null && IsDraggable(dragged) && IsNamespaceNode(target) && target != dragged.Parent;
        }

        public static void moveNode(TreeNode dragged, TreeNode drop)
        {
            // moves only the node; the Class object's namespace has to be changed separately
            dragged.Remove();
            drop.Nodes.Add(dragged);
        }

        #endregion

        #region database tree

        /// <summary>
        /// shows the database's tables with their columns and its procedures with their parameters
        /// </summary>
        public static void loadDBIntoTree(TreeView tv, Database db)
        {
            // the whole tree is rebuilt on each call, so a refresh shows the current schema
            tv.Nodes.Clear();
            TreeNode root = new TreeNode(db.Name);
            root.ContextMenuStrip = cmsRefreshDB;
            TreeNode tables = root.Nodes.Add("Tables");
            foreach (TableInfo t in db.Provider.Tables)
            {
                TreeNode tn = tables.Nodes.Add(t.Name);
                foreach (ColumnInfo c in t.Columns)
                {
                    // e.g. a key column Id of type int gives "Id (int, key)"
                    tn.Nodes.Add(c.Name + " (" + c.DataType + (c.IsPrimaryKey ? ", key" : "") + (c.Nullable ? ", null" : "") + ")");
                }
            }
            TreeNode sprocs = root.Nodes.Add("Stored Procedures");
            foreach (SprocInfo s in db.Provider.SProcs)
            {
                TreeNode sn = sprocs.Nodes.Add(s.Name);
                foreach (ParameterInfo p in s.Parameters)
                {
                    // e.g. the direction, the name and the .NET type name, as "Input @id (Int32)"
                    sn.Nodes.Add(p.Direction + " " + p.Name + " (" + p.DotNetType.Name + ")");
                }
            }
            tv.Nodes.Add(root);
            root.Expand();
        }

        #endregion

        public static void bindComboBox(ComboBox cb, object source)
        {
            // clearing first makes the combo box rebind even when the same list object is passed
            // again
            cb.DataSource = null;
            cb.DataSource = source;
        }
    }
}
