/*
 * Lets tests act on the program as a user would. Expect queues pairs of a predicate and an action;
 * a WinForms timer created on the first Expect keeps ticking on the UI thread, including inside
 * the modal loops of ShowDialog and message boxes. On each tick it takes the topmost visible modal
 * form and runs the first queued action if that form matches the predicate. Anything unexpected or
 * failing goes into a shared list of failures, and Done turns those into assertions. The queue,
 * the failures and the timer are static, so the tests must run one at a time, and each blocking
 * call must be followed by Done.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ORNetGui.Tests
{
    /// <summary>
    /// drives the program as a user would: its menus, node menus, dialogs and message boxes.
    /// A WinForms timer answers the dialogs that a call opens, in the order given to Expect.
    /// </summary>
    public static class Ui
    {
        /// <summary>
        /// Texts of every message box answered through Message since the last Start.
        /// </summary>
        public static readonly List<string> Messages = new List<string>();
        /// <summary>
        /// Exceptions from actions and reports of unexpected dialogs, kept until Done asserts on
        /// them.
        /// </summary>
        static readonly List<string> failures = new List<string>();
        /// <summary>
        /// True from the moment an action is queued with BeginInvoke until it starts, so the next
        /// ticks do not match the same form twice.
        /// </summary>
        static bool pending;
        /// <summary>
        /// Expected dialogs in order: the key tells whether a form is the expected one, the value
        /// answers it.
        /// </summary>
        static readonly Queue<KeyValuePair<Func<Form, bool>, Action<Form>>> steps = new Queue<KeyValuePair<Func<Form, bool>, Action<Form>>>();
        static Timer timer;
        /// <summary>
        /// When the current top form started waiting; it is reset whenever nothing modal is open,
        /// an action is queued, or a stray dialog is cancelled.
        /// </summary>
        static DateTime waitingSince = DateTime.Now;

        /// <summary>
        /// Shows a new main window. Given a database, it also runs File &gt; New Project against
        /// it, with or without classes, and waits through Done before returning.
        /// </summary>
        public static Main Start(string database = null, bool classes = true)
        {
            Messages.Clear();
            Main m = new Main();
            m.Show();
            if (database != null)
            {
                Expect(NewDB(database, classes));
                Menu(m, "New Project");
                Done();
            }
            return m;
        }

        /// <summary>
        /// the dialogs and message boxes that the next call opens, in order
        /// </summary>
        public static void Expect(params KeyValuePair<Func<Form, bool>, Action<Form>>[] handlers)
        {
            // Steps are appended, so several Expect calls before one blocking call add to the same
            // queue.
            foreach (KeyValuePair<Func<Form, bool>, Action<Form>> h in handlers)
                steps.Enqueue(h);
            // Only one timer is ever made, and it is never stopped; later calls only add steps.
            if (timer == null)
            {
                timer = new Timer();
                timer.Interval = 50;
                timer.Tick += tick;
                timer.Start();
            }
        }

        static void tick(object sender, EventArgs e)
        {
            // Application.OpenForms lists forms in the order they opened, so the last visible
            // modal form is the one on top.
            Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal);
            if (top == null || pending)
            {
                waitingSince = DateTime.Now;
                return;
            }
            // Only the head of the queue is tried, so steps must be given in the order the dialogs
            // appear.
            if (steps.Count > 0 && steps.Peek().Key(top))
            {
                //the answer runs outside the tick, so that the timer can answer the dialogs it opens
                Action<Form> act = steps.Dequeue().Value;
                pending = true;
                // BeginInvoke lets the tick return first; an action that opens another modal
                // dialog then blocks in that dialog's loop while later ticks still run.
                top.BeginInvoke(new Action(() =>
                {
                    pending = false;
                    try
                    {
                        // An exception is recorded, and the form is closed so the blocking call in
                        // the test can return.
                        act(top);
                    }
                    catch (Exception ex)
                    {
                        failures.Add(ex.ToString());
                        top.Close();
                    }
                }));
                waitingSince = DateTime.Now;
            }
            else if ((DateTime.Now - waitingSince).TotalSeconds > 5)
            {
                //nothing answers it: close it, and fail the test
                failures.Add("unexpected " + top.GetType().Name + " " + top.Text + " " + messageText(top) + " after " + string.Join(" / ", Messages) + " steps left " + steps.Count);
                waitingSince = DateTime.Now;
                // Setting DialogResult on a modal form closes it and hands Cancel to the code that
                // opened it. For example, with nothing queued, a message box that stays on top for
                // over 5 seconds is cancelled here.
                top.DialogResult = DialogResult.Cancel;
            }
        }

        /// <summary>
        /// every expected dialog came and no other
        /// </summary>
        public static void Done()
        {
            // Both lists are cleared before asserting, so a failed test leaves nothing queued for
            // the next one.
            List<string> failed = new List<string>(failures);
            failures.Clear();
            int left = steps.Count;
            steps.Clear();
            Assert.Empty(failed);
            Assert.Equal(0, left);
        }

        public static KeyValuePair<Func<Form, bool>, Action<Form>> Dialog<T>(Action<T> act) where T : Form
        {
            // The predicate matches by type, and the action receives the form already cast to T.
            return new KeyValuePair<Func<Form, bool>, Action<Form>>(f => f is T, f => act((T)f));
        }

        static string messageText(Form f)
        {
            // The message text is read from a private field named msgbox_text; a form without that
            // field gives an empty string.
            FieldInfo fi = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            return fi == null ? "" : (string)fi.GetValue(f);
        }

        /// <summary>
        /// answers a message box; its text goes into Messages
        /// </summary>
        public static KeyValuePair<Func<Form, bool>, Action<Form>> Message(DialogResult answer = DialogResult.OK)
        {
            // Message boxes are matched by the name of their form type, and the chosen answer
            // closes the box with that result.
            return new KeyValuePair<Func<Form, bool>, Action<Form>>(f => f.GetType().Name == "MessageBoxForm", f =>
            {
                Messages.Add(messageText(f));
                f.DialogResult = answer;
            });
        }

        /// <summary>
        /// types a path into an open or save file dialog and presses its button
        /// </summary>
        public static KeyValuePair<Func<Form, bool>, Action<Form>> File(string path)
        {
            return new KeyValuePair<Func<Form, bool>, Action<Form>>(f => f.GetType().Name == "DialogForm", f =>
            {
                // The first drop-down combo box of the dialog holds the file name.
                f.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                // Whichever of Save or Open comes first in the dialog's controls is clicked.
                f.Controls.OfType<Button>().First(b => b.Text == "Save" || b.Text == "Open").PerformClick();
            });
        }

        /// <summary>
        /// fills in File > New Project and presses OK
        /// </summary>
        public static KeyValuePair<Func<Form, bool>, Action<Form>> NewDB(string database, bool classes, string password = null, string folder = "")
        {
            // A null password means the one from TestDatabase.Settings; pass a different one to
            // cause an error.
            return Dialog<NewDB>(d =>
            {
                Find<TextBox>(d, "tbServer").Text = TestDatabase.Settings.Server;
                Find<TextBox>(d, "tbDatabase").Text = database;
                Find<TextBox>(d, "tbUser").Text = TestDatabase.Settings.UserID;
                Find<TextBox>(d, "tbPassword").Text = password ?? TestDatabase.Settings.Password;
                Find<CheckBox>(d, "cbCreateClasses").Checked = classes;
                Find<TextBox>(d, "tbFolder").Text = folder;
                Click(d, "btnOK");
            });
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            // Controls.Find searches all levels below parent, and Single throws unless exactly one
            // control has that name.
            return (T)parent.Controls.Find(name, true).Single();
        }

        public static void Click(Control parent, string button)
        {
            Find<Button>(parent, button).PerformClick();
        }

        public static T Field<T>(object o, string name)
        {
            // Reads a public or private instance field by reflection; if no field has that name,
            // GetField returns null and GetValue then throws NullReferenceException.
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(o);
        }

        /// <summary>
        /// clicks an entry of the main menu
        /// </summary>
        public static void Menu(Form f, string text)
        {
            // Only the drop-down entries of the menus in bar6 are searched, so the text must match
            // exactly one entry across all menus.
            f.Controls.Find("bar6", true).Single().Controls.OfType<MenuStrip>().Single().Items.OfType<ToolStripMenuItem>()
                .SelectMany(i => i.DropDownItems.OfType<ToolStripMenuItem>()).Single(i => i.Text == text).PerformClick();
        }

        /// <summary>
        /// selects a node and clicks an entry of its menu
        /// </summary>
        public static void NodeMenu(TreeNode node, string text)
        {
            // The node becomes the selected node before its menu entry is clicked.
            node.TreeView.SelectedNode = node;
            node.ContextMenuStrip.Items.OfType<ToolStripMenuItem>().Single(i => i.Text == text).PerformClick();
        }

        public static TreeNode Node(TreeView tv, params string[] path)
        {
            TreeNodeCollection nodes = tv.Nodes;
            TreeNode n = null;
            foreach (string p in path)
            {
                // Each path element must match exactly one child by text; an empty path returns
                // null.
                n = nodes.Cast<TreeNode>().Single(x => x.Text == p);
                nodes = n.Nodes;
            }
            return n;
        }

        public static string[] Texts(TreeNode n)
        {
            // Only the direct children, in tree order.
            return n.Nodes.Cast<TreeNode>().Select(x => x.Text).ToArray();
        }

        /// <summary>
        /// edits a node's label as a user types it
        /// </summary>
        public static void EditLabel(TreeNode node, string label)
        {
            // BeginEdit is called only when no edit is under way, so a label already being edited
            // keeps its editor.
            if (!node.IsEditing)
                node.BeginEdit();
            // The TreeView must have exactly one TextBox child, taken as the label editor.
            node.TreeView.Controls.OfType<TextBox>().Single().Text = label;
            // EndEdit(false) commits the typed label rather than cancelling it.
            node.EndEdit(false);
        }

        public static string Temp()
        {
            // A GUID in "N" format gives 32 hex digits without hyphens, so each call returns a new
            // empty folder.
            string dir = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "ornet-" + Guid.NewGuid().ToString("N"));
            System.IO.Directory.CreateDirectory(dir);
            return dir;
        }
    }
}
