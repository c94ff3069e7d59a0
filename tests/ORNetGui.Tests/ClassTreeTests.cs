/*
 * Drives the main window through its class tree on a freshly created test database. Each test
 * calls start, which creates the database, opens the window and stores the window and its tvClass
 * tree in m and tv, the two fields every other helper reads. Nodes are reached by their text path
 * under Namespaces, and the Class behind a class node is read from its Tag. Actions that may raise
 * dialogs or messages go through helpers that pass the expected handlers to Ui.Expect before the
 * action and call Ui.Done after it. The tests then check Ui.Messages, the node texts and the
 * window's namespaceSource dictionary, and each test ends by closing m.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MySqlConnector;
using ProjectStructure;
using Xunit;

namespace ORNetGui.Tests
{
    /// <summary>
    /// the class tree's menus and label edits, on a project made by File > New Project with a class per table
    /// </summary>
    public class ClassTreeTests
    {
        /// <summary>
        /// DB names both the database and the namespace node the generated project starts with,
        /// which is why renaming a new namespace to DB is refused as a duplicate.
        /// </summary>
        const string DB = "ornet_tree";
        /// <summary>
        /// Set by start, and reassigned in ProceduresAreLinkedAndRemoved for its second database,
        /// so start must run before any helper that reads them.
        /// </summary>
        Main m;
        TreeView tv;

        /// <summary>
        /// The db parameter can be changed, but node() always prefixes DB, so node paths only match
        /// a window started with the default.
        /// </summary>
        Main start(string db = DB)
        {
            TestDatabase.Create(db);
            m = Ui.Start(db);
            tv = Ui.Field<TreeView>(m, "tvClass");
            return m;
        }

        /// <summary>
        /// With no arguments this returns the DB namespace node itself; node("Orders", "Objects")
        /// returns the Objects group under the Orders class.
        /// </summary>
        TreeNode node(params string[] path)
        {
            return Ui.Node(tv, new[] { "Namespaces", DB }.Concat(path).ToArray());
        }

        /// <summary>
        /// Only meaningful for class nodes; a node whose Tag is not a Class makes the cast throw.
        /// </summary>
        Class cls(string name)
        {
            return (Class)node(name).Tag;
        }

        /// <summary>
        /// Read afresh on each access, so assertions see the dictionary as it stands after the
        /// latest action.
        /// </summary>
        Dictionary<string, List<Class>> namespaces
        {
            get { return Ui.Field<Dictionary<string, List<Class>>>(m, "namespaceSource"); }
        }

        T field<T>(string name) where T : Control
        {
            return Ui.Field<T>(m, name);
        }

        /// <summary>
        /// Single throws unless exactly one item shows the given text, so a misspelt or ambiguous
        /// choice fails at the pick itself rather than at a later assertion.
        /// </summary>
        static void pick(ComboBox cb, string text)
        {
            cb.SelectedItem = cb.Items.Cast<object>().Single(o => cb.GetItemText(o) == text);
        }

        /// <summary>
        /// The tests pass tab 0 before working on the dgvxPAs grid, 1 before the FK controls and 2
        /// before the mapping controls.
        /// </summary>
        void viewClass(string name, int tab)
        {
            Ui.NodeMenu(node(name), "View Class");
            Ui.Field<DevComponents.DotNetBar.Bar>(m, "bar1").SelectedDockTab = tab;
        }

        /// <summary>
        /// Ui.Done must follow the click so the expectations registered for this click end with it.
        /// </summary>
        void click(string button, params KeyValuePair<Func<Form, bool>, Action<Form>>[] dialogs)
        {
            Ui.Expect(dialogs);
            Ui.Click(m, button);
            Ui.Done();
        }

        /// <summary>
        /// FK Relations: Orders.Customer by customer_id, with the inverse collection Customer.Orders
        /// </summary>
        void createOrderCustomer()
        {
            viewClass("Orders", 1);
            pick(field<ComboBox>("cbFK_PKClasses"), DB + ".Customer");
            click("btnFKSetDep");
            pick(field<ComboBox>("cbFK_FKFields"), "customer_id");
            pick(field<ComboBox>("cbFK_PKFields"), "id");
            click("btnFK_AddDep");
            field<TextBox>("tbFK_MainName").Text = "Customer";
            field<CheckBox>("cbFK_Create").Checked = true;
            field<TextBox>("tbFK_InverseName").Text = "Orders";
            // No message is expected here because the dependency, the object name and the inverse
            // name are all ones the FK tests show being accepted.
            click("btnFKCreate");
        }

        /// <summary>
        /// Finds the row whose column 1 holds the property name and calls DataGridView's protected
        /// OnCellClick through reflection, raising CellClick for that cell without a real mouse
        /// event. The tests use column 0 for the Remove toggle and column 4 for custom SQL.
        /// </summary>
        void gridClick(int column, string property, params KeyValuePair<Func<Form, bool>, Action<Form>>[] dialogs)
        {
            DataGridView grid = field<DataGridView>("dgvxPAs");
            int row = grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[1].Value == property).Index;
            Ui.Expect(dialogs);
            typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { new DataGridViewCellEventArgs(column, row) });
            Ui.Done();
        }

        void editLabel(TreeNode n, string label, params KeyValuePair<Func<Form, bool>, Action<Form>>[] dialogs)
        {
            Ui.Expect(dialogs);
            Ui.EditLabel(n, label);
            Ui.Done();
        }

        void nodeMenu(TreeNode n, string item, params KeyValuePair<Func<Form, bool>, Action<Form>>[] dialogs)
        {
            Ui.Expect(dialogs);
            Ui.NodeMenu(n, item);
            Ui.Done();
        }

        [Fact]
        public void NamespacesAreAddedRenamedAndDeleted()
        {
            start();
            TreeNode root = tv.Nodes[0];
            Ui.NodeMenu(root, "New Namespace");
            // New Namespace adds a placeholder node labelled Enter Namespace and opens its label
            // for editing.
            Assert.True(Ui.Node(tv, "Namespaces", "Enter Namespace").IsEditing);
            // Shop.class is refused because one of its dotted parts is a C# keyword; the refusal
            // shows one message, answered by Ui.Message().
            editLabel(Ui.Node(tv, "Namespaces", "Enter Namespace"), "Shop.class", Ui.Message());
            Ui.NodeMenu(root, "New Namespace");
            editLabel(Ui.Node(tv, "Namespaces", "Enter Namespace"), DB, Ui.Message());
            // Skip(0) compares the whole message list. Afterwards the root holds only DB, so a
            // refused name leaves no placeholder node behind.
            Assert.Equal(new[] { "\"class\" is a C# keyword", "This namespace already exists" }, Ui.Messages.Skip(0));
            Assert.Equal(new[] { DB }, Ui.Texts(root));

            Ui.NodeMenu(root, "New Namespace");
            editLabel(Ui.Node(tv, "Namespaces", "Enter Namespace"), "Shop.Model");
            Assert.Empty(namespaces["Shop.Model"]);

            // Renaming the namespace rekeys namespaceSource and the class keys inside it, so
            // DB.Customer becomes Store.Customer.
            editLabel(Ui.Node(tv, "Namespaces", DB), "Store");
            Assert.Equal("Store.Customer", ((Class)Ui.Node(tv, "Namespaces", "Store", "Customer").Tag).ClassKey);
            Assert.False(namespaces.ContainsKey(DB));

            // Store still holds classes, so deleting it is refused with a message; the empty
            // Shop.Model is deleted once its confirmation is answered OK.
            nodeMenu(Ui.Node(tv, "Namespaces", "Store"), "Delete Namespace", Ui.Message());
            nodeMenu(Ui.Node(tv, "Namespaces", "Shop.Model"), "Delete Namespace", Ui.Message(DialogResult.OK));
            // Index 2, because the two refused labels produced messages 0 and 1.
            Assert.Equal("You cannot delete a namespace that has classes attached to it", Ui.Messages[2]);
            Assert.Equal(new[] { "Store" }, Ui.Texts(root));
            Assert.Equal(new[] { "Store" }, namespaces.Keys);
            m.Close();
        }

        [Fact]
        public void ClassesAreAddedRenamedMovedAndDeleted()
        {
            start();
            // Picking the customer table first proposes a class name that already exists, so a
            // message follows and the dialog is expected a second time, where the name Client is
            // typed instead.
            nodeMenu(node(), "New Class",
                Ui.Dialog<NewClass>(d =>
                {
                    pick(Ui.Find<ComboBox>(d, "cbTables"), "customer");
                    Ui.Click(d, "btnOK");
                }), Ui.Message(),
                Ui.Dialog<NewClass>(d =>
                {
                    Ui.Find<TextBox>(d, "tbClassName").Text = "Client";
                    Ui.Click(d, "btnOK");
                }));
            Assert.Equal("This class already exists", Ui.Messages[0]);
            Assert.Equal(new[] { "id", "name", "email", "changed" }, Ui.Texts(node("Client", "Properties")));
            Assert.Equal("customer", cls("Client").Table);

            // A name containing a space is refused with a message; Buyer is accepted and the
            // ClassKey follows the new label.
            editLabel(node("Client"), "Bad Name", Ui.Message());
            editLabel(node("Client"), "Buyer");
            Assert.Equal(DB + ".Buyer", cls("Buyer").ClassKey);

            Ui.NodeMenu(tv.Nodes[0], "New Namespace");
            editLabel(Ui.Node(tv, "Namespaces", "Enter Namespace"), "Other");
            TreeNode other = Ui.Node(tv, "Namespaces", "Other");
            // The drop point is converted to screen coordinates, as DragEventArgs carries them,
            // and sits 2 pixels inside the Other node's bounds; tvClass_DragDrop is then called
            // directly through reflection.
            Point p = tv.PointToScreen(new Point(other.Bounds.X + 2, other.Bounds.Y + 2));
            DragEventArgs drag = new DragEventArgs(new DataObject(node("Buyer")), 0, p.X, p.Y, DragDropEffects.Move, DragDropEffects.Move);
            typeof(Main).GetMethod("tvClass_DragDrop", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(m, new object[] { tv, drag });
            Class buyer = (Class)Ui.Node(tv, "Namespaces", "Other", "Buyer").Tag;
            Assert.Equal("Other.Buyer", buyer.ClassKey);
            // The moved class is rekeyed and listed only under Other, which is why DB keeps three
            // classes at the end of this test.
            Assert.Equal(new[] { buyer }, namespaces["Other"]);

            createOrderCustomer();
            // Customer is refused because the Orders.Customer object made by createOrderCustomer
            // refers to it; the message names that object.
            nodeMenu(node("Customer"), "Delete Class", Ui.Message());
            Assert.Contains(DB + ".Orders.Customer", Ui.Messages.Last());
            nodeMenu(node("Product"), "Delete Class", Ui.Message(DialogResult.OK));
            Assert.Equal(new[] { "Customer", "Orders", "OrderProduct" }, Ui.Texts(node()));
            Assert.Equal(3, namespaces[DB].Count);
            m.Close();
        }

        [Fact]
        public void ViewClassEditsPropertiesInTheGridAndTree()
        {
            start();
            createOrderCustomer();
            Assert.Equal(new[] { "Customer" }, Ui.Texts(node("Orders", "Objects")));
            Assert.Equal(DB + ".Customer", field<Label>("lblFK_PKClass").Text);

            //a property that an object uses is not removed
            gridClick(0, "customer_id", Ui.Message());
            Assert.Contains(DB + ".Orders.Customer", Ui.Messages.Last());
            Assert.Contains(DB + ".Customer.Orders", Ui.Messages.Last());

            viewClass("Customer", 0);
            DataGridView grid = field<DataGridView>("dgvxPAs");
            Assert.Equal(new[] { "id", "name", "email", "changed" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value));
            // Column 0 toggles removal: the first click greys the row and drops the property from
            // the tree, the second restores it and the button text reads Remove again.
            gridClick(0, "email");
            Assert.Equal(Color.Gray, grid.Rows[2].Cells[1].Style.BackColor);
            Assert.Equal(new[] { "id", "name", "changed" }, Ui.Texts(node("Customer", "Properties")));
            gridClick(0, "email");
            Assert.Equal("Remove", grid.Rows[2].Cells[0].Value);
            Assert.Contains("email", Ui.Texts(node("Customer", "Properties")));
            // No dialog is expected for id, and it stays in place.
            gridClick(0, "id");
            Assert.False(cls("Customer").FindProperty("id").IsRemoved);

            // The SQL is stored trimmed, so " UPPER(name) " shows in column 4 as UPPER(name).
            gridClick(4, "name", Ui.Dialog<CustomPropertySQL>(d =>
            {
                Ui.Find<TextBox>(d, "tbSQL").Text = " UPPER(name) ";
                Ui.Click(d, "btnOK");
            }));
            Assert.Equal("UPPER(name)", grid.Rows[1].Cells[4].Value);

            TreeNode email = node("Customer", "Properties", "email");
            // A selected property node shows a detail line with type, column and max length;
            // selecting another node brings back the bare name.
            tv.SelectedNode = email;
            Assert.Equal("email : String [email] Max Length 100", email.Text);
            tv.SelectedNode = node("Customer");
            Assert.Equal("email", email.Text);

            // Renaming email to name clashes with an existing property and is refused; Mail is
            // accepted and grid row 2 takes the new name.
            editLabel(email, "name", Ui.Message());
            editLabel(email, "Mail");
            Assert.Equal("Mail", cls("Customer").GridSource[2].Name);

            // Delete Property only marks the property removed, so FindProperty still finds it.
            nodeMenu(node("Customer", "Properties", "Mail"), "Delete Property");
            Assert.True(cls("Customer").FindProperty("Mail").IsRemoved);
            // The object and the inverse collection are each deleted after an OK confirmation,
            // leaving the class dictionaries and the Collections group empty.
            nodeMenu(node("Orders", "Objects", "Customer"), "Delete Object", Ui.Message(DialogResult.OK));
            nodeMenu(node("Customer", "Collections", "Orders"), "Delete Collection", Ui.Message(DialogResult.OK));
            Assert.Empty(cls("Orders").EmbeddedObjects);
            Assert.Empty(cls("Customer").Collections);
            Assert.Empty(node("Customer", "Collections").Nodes);
            m.Close();
        }

        [Fact]
        public void FKRelationsRefuseWhatIsMissingThenCreateObjectAndInverse()
        {
            start();
            viewClass("Orders", 1);
            pick(field<ComboBox>("cbFK_PKClasses"), DB + ".Customer");
            click("btnFKSetDep");
            // Create with no dependency yet gives the first message.
            click("btnFKCreate", Ui.Message());
            pick(field<ComboBox>("cbFK_FKFields"), "total");
            pick(field<ComboBox>("cbFK_PKFields"), "id");
            // total and id differ in type, so the confirmation is answered Cancel and no
            // dependency is added.
            click("btnFK_AddDep", Ui.Message(DialogResult.Cancel));
            Assert.Empty(field<ListBox>("lbFK_Deps").Items);
            pick(field<ComboBox>("cbFK_FKFields"), "customer_id");
            // Adding the same pair twice gives two list entries; removing index 1 leaves the
            // single one checked next.
            click("btnFK_AddDep");
            click("btnFK_AddDep");
            field<ListBox>("lbFK_Deps").SelectedIndex = 1;
            click("btnFK_RemoveDep");
            Assert.Equal(new[] { "Orders.customer_id = Customer.id" }, field<ListBox>("lbFK_Deps").Items.Cast<object>().Select(o => o.ToString()));

            // total is refused as an object name, and later Customer as the inverse name; each
            // refusal is one message.
            field<TextBox>("tbFK_MainName").Text = "total";
            click("btnFKCreate", Ui.Message());
            field<TextBox>("tbFK_MainName").Text = "Buyer";
            field<CheckBox>("cbFK_Create").Checked = true;
            field<TextBox>("tbFK_InverseName").Text = "Customer";
            click("btnFKCreate", Ui.Message());
            Assert.Equal("You must have at least one dependency", Ui.Messages[0]);
            Assert.Equal("The properties you have selected are not of the same type.  Continue?", Ui.Messages[1]);
            Assert.StartsWith("Object name \"total\" is not valid", Ui.Messages[2]);
            Assert.StartsWith("Inverse collection name \"Customer\" is not valid", Ui.Messages[3]);

            field<TextBox>("tbFK_InverseName").Text = "Orders";
            click("btnFKCreate");
            Assert.Equal(new[] { "Buyer" }, Ui.Texts(node("Orders", "Objects")));
            Assert.Equal(new[] { "Orders" }, Ui.Texts(node("Customer", "Collections")));
            // The inverse reverses the pair: its left side is the Customer key id and its right
            // side the Orders column customer_id.
            EmbeddedObject.FullDependancy inverse = cls("Customer").Collections["Orders"].Dependencies.Single();
            Assert.Equal("id", inverse.leftPropName);
            Assert.Equal("customer_id", inverse.rightAttName);
            Assert.False(field<Panel>("pnlFK_Bottom").Visible);
            m.Close();
        }

        [Fact]
        public void MappingRelationsNeedAPairEachWayThenCreateBothCollections()
        {
            start();
            viewClass("Orders", 2);
            pick(field<ComboBox>("cbMM_Object1"), DB + ".Product");
            field<ComboBox>("cbMM_MapTable").SelectedItem = "order_product";
            // Fields are picked only after the class and the map table are set with btnMM_SetDep.
            click("btnMM_SetDep");
            pick(field<ComboBox>("cbMM_PKFields"), "id");
            pick(field<ComboBox>("cbMM_MapFields1"), "order_id");
            click("btnMM_AddDep1");
            field<TextBox>("tbMM_Name").Text = "Products";
            // Only the Orders-to-table side exists yet, so Create is refused with message 0.
            click("btnMM_Create", Ui.Message());
            pick(field<ComboBox>("cbMM_Object1Fields"), "id");
            pick(field<ComboBox>("cbMM_MapFields2"), "product_id");
            // The second side is added twice and index 2, the duplicate, is removed, leaving one
            // pair each way.
            click("btnMM_Add2");
            click("btnMM_Add2");
            field<ListBox>("lbMM_Deps").SelectedIndex = 2;
            click("btnMM_RemoveDep");
            Assert.Equal(new[] { "Orders.id = order_product.order_id", "order_product.product_id = Product.id" },
                field<ListBox>("lbMM_Deps").Items.Cast<object>().Select(o => o.ToString()));
            field<TextBox>("tbMM_Name").Text = "id";
            // id is refused as a collection name, giving message 1.
            click("btnMM_Create", Ui.Message());
            Assert.Equal("You must have at least one dependency going from the mapping table to each class", Ui.Messages[0]);
            Assert.StartsWith("Collection name \"id\" is not valid", Ui.Messages[1]);

            field<TextBox>("tbMM_Name").Text = "Products";
            field<CheckBox>("cbMM_InverseCreate").Checked = true;
            field<TextBox>("tbMM_InvCollName").Text = "Orders";
            click("btnMM_Create");
            Assert.Equal(new[] { "Products" }, Ui.Texts(node("Orders", "Collections")));
            Assert.Equal(new[] { "Orders" }, Ui.Texts(node("Product", "Collections")));
            //the inverse reads the same pairs the other way
            List<EmbeddedObject.FullMapDependancy> inverse = cls("Product").Collections["Orders"].Dependencies.Cast<EmbeddedObject.FullMapDependancy>().ToList();
            // Single picks the one inverse pair with map1 set and the one with map2 set; map1
            // leads from the Product key into the table, map2 from the table back to the Orders
            // side.
            EmbeddedObject.FullMapDependancy toTable = inverse.Single(d => d.map1 != null), fromTable = inverse.Single(d => d.map2 != null);
            Assert.Equal("id = order_product.product_id", toTable.leftPropName + " = " + toTable.map1.table + "." + toTable.map1.field);
            Assert.Equal("order_product.order_id = id", fromTable.map2.table + "." + fromTable.map2.field + " = " + fromTable.rightAttName);
            m.Close();
        }

        [Fact]
        public void ProceduresAreLinkedAndRemoved()
        {
            start();
            // The first dialog chooses customer_insert with no parameters mapped, which gives the
            // p_name message; the dialog is then expected again for the parameter choices.
            nodeMenu(node("Customer"), "Set Insert SPROC",
                Ui.Dialog<LinkSproc>(d =>
                {
                    pick(Ui.Find<ComboBox>(d, "cbSprocs"), "customer_insert");
                    Ui.Click(d, "btnOK");
                }), Ui.Message(),
                Ui.Dialog<LinkSproc>(d =>
                {
                    // The boxes are taken in the order of the panel's controls and mapped to name,
                    // email and id; the assertion below checks that p_id got id.
                    ComboBox[] boxes = Ui.Find<TableLayoutPanel>(d, "tlpParameters").Controls.OfType<ComboBox>().ToArray();
                    pick(boxes[0], "name");
                    pick(boxes[1], "email");
                    pick(boxes[2], "id");
                    Ui.Click(d, "btnOK");
                }));
            Assert.Equal("Please choose a property for the parameter p_name", Ui.Messages[0]);
            Class.SPROC_Package insert = cls("Customer").InsertSproc;
            Assert.Equal("customer_insert", insert.SprocName);
            Assert.Equal("id", insert.ParameterProperties["p_id"]);
            // Renaming the property also updates the procedure's parameter map that refers to it.
            editLabel(node("Customer", "Properties", "name"), "FullName");
            Assert.Equal("FullName", insert.ParameterProperties["p_name"]);
            // The procedure node is found by reference, since its Tag is the same SPROC_Package
            // object.
            TreeNode sproc = node("Customer").Nodes.Cast<TreeNode>().Single(n => n.Tag == insert);
            nodeMenu(sproc, "Remove Insert Sproc", Ui.Message(DialogResult.OK));
            Assert.Null(cls("Customer").InsertSproc);
            Assert.Equal(3, node("Customer").Nodes.Count);
            m.Close();

            // A second database with the three procedures dropped checks the refusal when none
            // exist; Ui.Node is used directly because node() always prefixes DB.
            TestDatabase.Create("ornet_nosproc");
            using (MySqlConnection c = new MySqlConnection(TestDatabase.Settings.ConnectionString + ";Database=ornet_nosproc"))
            {
                c.Open();
                TestDatabase.execute(c, "DROP PROCEDURE customer_insert; DROP PROCEDURE customer_update; DROP PROCEDURE customer_delete;");
            }
            m = Ui.Start("ornet_nosproc");
            tv = Ui.Field<TreeView>(m, "tvClass");
            nodeMenu(Ui.Node(tv, "Namespaces", "ornet_nosproc", "Customer"), "Set Update SPROC", Ui.Message());
            Assert.Equal("There are no stored procedures in this database", Ui.Messages.Last());
            m.Close();
        }
    }
}
