/*
 * End-to-end tests of the main window, driven through Ui. Each step first queues the dialogs and
 * message boxes it expects with Ui.Expect, then clicks a menu entry; that click blocks in the
 * modal loops while Ui's timer answers the queued dialogs in order. Ui.Done then fails the test if
 * a handler threw, an unexpected dialog appeared, or a queued step was never used. Assertions then
 * read trees, grids and the recorded message texts, and each test closes its window.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using MySqlConnector;
using Xunit;

namespace ORNetGui.Tests
{
    /// <summary>
    /// the main window's start and its menus: File > New, Save and Open, Code > Generate, Refresh Database
    /// </summary>
    public class MainWindowTests
    {
        [Fact]
        public void StartsWithMenusTreesAndTabs()
        {
            Main m = Ui.Start();
            // The menu strip sits inside the control named bar6; Ui.Menu searches the same place.
            MenuStrip menu = m.Controls.Find("bar6", true).Single().Controls.OfType<MenuStrip>().Single();
            Assert.Equal(new[] { "File", "Code" }, menu.Items.Cast<ToolStripItem>().Select(i => i.Text));
            // Drop-down entries of both menus, flattened in menu order.
            Assert.Equal(new[] { "New Project", "Open Project", "Save Project", "Generate Code" },
                menu.Items.OfType<ToolStripMenuItem>().SelectMany(i => i.DropDownItems.Cast<ToolStripItem>()).Select(i => i.Text));
            Assert.Equal(new[] { "Persistent Properties", "FK Relations", "Mapping Relations" },
                Ui.Field<DevComponents.DotNetBar.Bar>(m, "bar1").Items.Select(i => i.Text));
            Assert.True(Ui.Field<TreeView>(m, "tvClass").Visible && Ui.Field<TreeView>(m, "tvDB").Visible);
            m.Close();
        }

        [Fact]
        public void NewProjectShowsErrorsThenLoadsTheDatabase()
        {
            TestDatabase.Create("ornet_gui");
            Main m = Ui.Start();
            // The New Project dialog comes back after each failure: a wrong password gives one
            // message, a missing database another, and the third attempt succeeds.
            Ui.Expect(Ui.NewDB("ornet_gui", false, "wrong"), Ui.Message(),
                Ui.NewDB("ornet_missing", false), Ui.Message(),
                Ui.NewDB("ornet_gui", false));
            Ui.Menu(m, "New Project");
            Ui.Done();
            // Ui.Messages keeps message texts in the order the boxes appeared.
            Assert.Contains("Access denied", Ui.Messages[0]);
            Assert.Contains("ornet_missing", Ui.Messages[1]);
            TreeView tvDB = Ui.Field<TreeView>(m, "tvDB");
            Assert.Equal(new[] { "customer", "orders", "order_product", "product" }, Ui.Texts(Ui.Node(tvDB, "ornet_gui", "Tables")));
            // One child node per column of customer.
            Assert.Equal(4, Ui.Node(tvDB, "ornet_gui", "Tables", "customer").Nodes.Count);
            // Parameter nodes read "direction name (.NET type name)".
            Assert.Equal(new[] { "IN p_name (String)", "IN p_email (String)", "OUT p_id (Int32)" }, Ui.Texts(Ui.Node(tvDB, "ornet_gui", "Stored Procedures", "customer_insert")));
            // Classes were not requested, so the first class tree node has no children.
            Assert.Empty(Ui.Field<TreeView>(m, "tvClass").Nodes[0].Nodes);

            //a class per table, then the generator on the folder
            string folder = Ui.Temp();
            // With classes requested and a folder given, New Project goes on to open the code
            // generator with that folder already filled in.
            Ui.Expect(Ui.NewDB("ornet_gui", true, null, folder),
                Ui.Dialog<GenerateCodeForm>(g =>
                {
                    Assert.Equal(folder, Ui.Find<TextBox>(g, "tbFolder").Text);
                    g.Close();
                }));
            Ui.Menu(m, "New Project");
            Ui.Done();
            // Table names become class names, with order_product turned into OrderProduct.
            Assert.Equal(new[] { "Customer", "Orders", "OrderProduct", "Product" }, Ui.Texts(Ui.Node(Ui.Field<TreeView>(m, "tvClass"), "Namespaces", "ornet_gui")));
            m.Close();
        }

        [Fact]
        public void SaveAndOpenKeepTheProject()
        {
            TestDatabase.Create("ornet_gui");
            Main m = Ui.Start("ornet_gui");
            string file = Path.Combine(Ui.Temp(), "shop.ornet");
            // Saving asks for a file, then confirms with a message box.
            Ui.Expect(Ui.File(file), Ui.Message());
            Ui.Menu(m, "Save Project");
            Ui.Done();
            Assert.Equal("File Saved", Ui.Messages.Last());
            m.Close();

            // A fresh window with no project loaded opens the saved file.
            Main opened = Ui.Start();
            Ui.Expect(Ui.File(file));
            Ui.Menu(opened, "Open Project");
            Ui.Done();
            TreeView tvClass = Ui.Field<TreeView>(opened, "tvClass");
            // Properties of the restored class keep their column order.
            Assert.Equal(new[] { "id", "name", "email", "changed" }, Ui.Texts(Ui.Node(tvClass, "Namespaces", "ornet_gui", "Customer", "Properties")));
            Assert.Equal(4, Ui.Node(Ui.Field<TreeView>(opened, "tvDB"), "ornet_gui", "Tables").Nodes.Count);

            //the opened project reads its database again
            Ui.NodeMenu(Ui.Field<TreeView>(opened, "tvDB").Nodes[0], "Refresh Database");
            // The last ShowStatusForm opened is the one from this refresh.
            Assert.Contains("No changes", Application.OpenForms.OfType<ShowStatusForm>().Last().StatusTB.Text);

            //a file naming a type that no project holds is refused before that type's code runs
            string other = Path.Combine(Ui.Temp(), "other.ornet");
            using (FileStream f = File.Create(other))
            {
                // The file holds a serialized NotAProject, not a project.
                new BinaryFormatter().Serialize(f, new NotAProject());
            }
            // Opening this file shows two message boxes; only the last text is checked.
            Ui.Expect(Ui.File(other), Ui.Message(), Ui.Message());
            Ui.Menu(opened, "Open Project");
            Ui.Done();
            // Read stays false only if OnDeserialization never ran on the stored object.
            Assert.False(NotAProject.Read);
            Assert.Contains("cannot hold", Ui.Messages.Last());

            //with a project loaded, New asks first, then starts without its classes
            Ui.Expect(Ui.Message(DialogResult.OK), Ui.NewDB("ornet_gui", false));
            Ui.Menu(opened, "New Project");
            Ui.Done();
            // This text is the confirmation answered with OK above.
            Assert.Equal("Unsaved changes to your project will be lost, continue?", Ui.Messages.Last());
            // namespaceSource is read as a plain IDictionary; it must be empty because the new
            // project was made without classes.
            Assert.Empty(Ui.Field<System.Collections.IDictionary>(opened, "namespaceSource"));
            opened.Close();
        }

        /// <summary>
        /// A serializable type with a deserialization callback, used to detect whether reading a
        /// file got as far as running code of the type stored in it. The flag is static so the test
        /// can read it without holding an instance.
        /// </summary>
        [Serializable]
        class NotAProject : IDeserializationCallback
        {
            public static bool Read;

            public void OnDeserialization(object sender)
            {
                Read = true;
            }
        }

        [Fact]
        public void GenerateRefusesNoFolderThenWritesTheFiles()
        {
            TestDatabase.Create("ornet_gui");
            Main m = Ui.Start("ornet_gui");
            string folder = Ui.Temp();
            // The first step clicks Generate with an empty folder, which opens the message box.
            // The third step then matches the same GenerateCodeForm, which the first step left
            // open behind that box.
            Ui.Expect(Ui.Dialog<GenerateCodeForm>(g => Ui.Click(g, "btnGenerate")), Ui.Message(),
                Ui.Dialog<GenerateCodeForm>(g =>
                {
                    Ui.Find<TextBox>(g, "tbFolder").Text = folder;
                    Ui.Click(g, "btnGenerate");
                    // Four entries, one per generated file.
                    Assert.Equal(4, Ui.Find<ListBox>(g, "lbFiles").Items.Count);
                    g.Close();
                }));
            Ui.Menu(m, "Generate Code");
            Ui.Done();
            Assert.Equal("Please choose an output folder", Ui.Messages[0]);
            // Files go into a subfolder named after the namespace, here the database name.
            Assert.True(File.Exists(Path.Combine(folder, "ornet_gui", "Customer.cs")));
            m.Close();
        }

        [Fact]
        public void RefreshFollowsDroppedAddedAndChangedColumns()
        {
            TestDatabase.Create("ornet_gui");
            Main m = Ui.Start("ornet_gui");
            // A separate connection changes the schema behind the running program.
            using (MySqlConnection c = new MySqlConnection(TestDatabase.Settings.ConnectionString + ";Database=ornet_gui"))
            {
                c.Open();
                // Drop email and add phone on customer, and change orders.total from its original
                // type to DOUBLE, to trigger a removal, an addition and a type change.
                TestDatabase.execute(c, "ALTER TABLE customer DROP COLUMN email, ADD COLUMN phone VARCHAR(30) NULL; ALTER TABLE orders MODIFY total DOUBLE NOT NULL;");
            }
            TreeView tvClass = Ui.Field<TreeView>(m, "tvClass");
            Ui.NodeMenu(Ui.Field<TreeView>(m, "tvDB").Nodes[0], "Refresh Database");
            ShowStatusForm status = Application.OpenForms.OfType<ShowStatusForm>().Last();
            string text = status.StatusTB.Text;
            Assert.Contains("Read table customer", text);
            Assert.Contains("Read stored procedure customer_insert", text);
            Assert.Contains("Removed ornet_gui.Customer.email", text);
            Assert.Contains("Added ornet_gui.Customer.phone", text);
            // A changed column is reported with its new .NET type name.
            Assert.Contains("Changed ornet_gui.Orders.total: now Double", text);
            // The close button is checked as enabled once the refresh has finished.
            Assert.True(Ui.Find<Button>(status, "btnClose").Enabled);
            // The tree drops email and shows phone after the remaining columns.
            Assert.Equal(new[] { "id", "name", "changed", "phone" }, Ui.Texts(Ui.Node(tvClass, "Namespaces", "ornet_gui", "Customer", "Properties")));

            //the removed property stays in the grid, grey
            Ui.NodeMenu(Ui.Node(tvClass, "Namespaces", "ornet_gui", "Customer"), "View Class");
            // Row 2 is still email: the grid keeps a removed property in its old position, while
            // the tree above left it out.
            DataGridViewRow email = Ui.Field<DataGridView>(m, "dgvxPAs").Rows[2];
            Assert.Equal("email", email.Cells[1].Value);
            Assert.Equal(System.Drawing.Color.Gray, email.Cells[1].Style.BackColor);
            // The first cell of that row shows "Create".
            Assert.Equal("Create", email.Cells[0].Value);
            m.Close();
        }
    }
}
