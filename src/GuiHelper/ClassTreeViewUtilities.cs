/*
 * static rules for the class model, which is held as a dictionary from namespace name to its
 * classes: grouping loaded classes into it, checking names and renaming, checking what depends on
 * a class or property before it is deleted, building the inverse side of relations, and
 * re-synching properties with the database's columns. Validation methods return a bool and give
 * the reason through an error or dependants parameter, while the rename and update methods change
 * the dictionary and the objects in place. The re-synch calls GuiUtilities.TogglePACreated so the
 * tree's property nodes follow the model, and returns a ReSynchPackage whose lines
 * getResynchResultText joins for display.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ProjectStructure;
using Utilities;
using Attribute = ProjectStructure.Attribute;

namespace ORNetGui.GuiHelper
{
    /// <summary>
    /// the rules of the class structure: names, dependants, relations and re-synching with the database
    /// </summary>
    public static class ClassTreeViewUtilities
    {
        /// <summary>
        /// what a re-synch with the database changed
        /// </summary>
        public class ReSynchPackage
        {
            /// <summary>
            /// each entry is ClassKey, a dot, the property name and a reason, prefixed with
            /// Removed, Added or Changed by getResynchResultText
            /// </summary>
            public List<string> Removed = new List<string>();
            public List<string> Added = new List<string>();
            public List<string> Changed = new List<string>();
        }

        /// <summary>
        /// the classes by namespace
        /// </summary>
        public static Dictionary<string, List<Class>> LoadMembers(List<Class> classes)
        {
            // namespaces are keyed in the order they first appear and classes keep their input
            // order within each namespace, e.g. classes A(N1), B(N2), C(N1) give N1 → [A, C], N2 →
            // [B]
            Dictionary<string, List<Class>> namespaceSource = new Dictionary<string, List<Class>>();
            foreach (Class c in classes)
            {
                if (!namespaceSource.ContainsKey(c.Namespace))
                    namespaceSource.Add(c.Namespace, new List<Class>());
                namespaceSource[c.Namespace].Add(c);
            }
            return namespaceSource;
        }

        /// <summary>
        /// lazy: every class of every namespace, read again each time it is enumerated
        /// </summary>
        private static IEnumerable<Class> allClasses(Dictionary<string, List<Class>> namespaceSource)
        {
            foreach (List<Class> l in namespaceSource.Values)
            {
                foreach (Class c in l)
                {
                    yield return c;
                }
            }
        }

        /// <summary>
        /// objects first, then collections, both as EmbeddedObject so callers handle relations of
        /// either kind in one loop
        /// </summary>
        private static IEnumerable<EmbeddedObject> relations(Class c)
        {
            foreach (EmbeddedObject eo in c.EmbeddedObjects.Values)
                yield return eo;
            foreach (Collection coll in c.Collections.Values)
                yield return coll;
        }

        #region dependants

        /// <summary>
        /// a class can be deleted while no other class has an object or collection of it
        /// </summary>
        public static bool canDeletedClass(Dictionary<string, List<Class>> namespaceSource, Class c, out List<string> dependants)
        {
            // scans every object and collection of every other class; a relation of c to itself is
            // skipped, so a self-reference alone does not block deletion
            dependants = new List<string>();
            foreach (Class other in allClasses(namespaceSource))
            {
                foreach (EmbeddedObject eo in relations(other))
                {
                    if (other != c && eo.Related == c)
                        dependants.Add(other.ClassKey + "." + eo.Name);
                }
            }
            // true when the list is empty; otherwise each entry reads ClassKey.member for use in
            // getDependancyErrorText
            return dependants.Count == 0;
        }

        /// <summary>
        /// a property can be removed while no object or collection depends on it
        /// </summary>
        public static bool canDeleteProperty(Dictionary<string, List<Class>> namespaceSource, Class c, PersistentAttribute pa, out List<string> dependants)
        {
            // unlike canDeletedClass, c itself is scanned too, so a relation of its own class that
            // uses the property also blocks the removal
            dependants = new List<string>();
            foreach (Class other in allClasses(namespaceSource))
            {
                foreach (EmbeddedObject eo in relations(other))
                {
                    // a dependency counts when the property is on either side, compared by
                    // reference
                    if (eo.Dependencies.Exists(d => d.Left == pa || d.Right == pa))
                        dependants.Add(other.ClassKey + "." + eo.Name);
                }
            }
            return dependants.Count == 0;
        }

        public static string getDependancyErrorText(string header, List<string> dependants)
        {
            // the header, a blank line, then one dependant per line, e.g. header "Cannot delete"
            // with ["A.X","B.Y"] gives three text lines plus the blank
            return header + Environment.NewLine + Environment.NewLine + string.Join(Environment.NewLine, dependants.ToArray());
        }

        #endregion

        public static void TogglePACreated(Class c, PersistentAttribute pa)
        {
            // only flips the flag; the tree node is updated separately by
            // GuiUtilities.TogglePACreated
            pa.IsRemoved = !pa.IsRemoved;
        }

        #region names

        /// <summary>
        /// each dotted part a valid name, and not used yet
        /// </summary>
        public static bool isValidNamespace(string name, Dictionary<string, List<Class>> namespaceSource, ref string error)
        {
            // checks run in order: presence, each part, then uniqueness; error holds the first
            // failure
            if (string.IsNullOrEmpty(name))
            {
                error = "A namespace name is required";
                return false;
            }
            // each dotted part must pass the class-name rule, e.g. "A.B" checks "A" and "B"; the
            // validator's message is passed back through error
            foreach (string part in name.Split('.'))
            {
                if (!NameValidator.isValidClass(part, out error))
                    return false;
            }
            // the whole name is compared with the existing keys exactly, so a name differing only
            // in case counts as new
            if (namespaceSource.ContainsKey(name))
            {
                error = "This namespace already exists";
                return false;
            }
            return true;
        }

        public static void RenameNamespace(string oldName, string newName, Dictionary<string, List<Class>> namespaceSource)
        {
            // the list object moves to the new key unchanged; newName must not already be a key,
            // or Add throws
            List<Class> classes = namespaceSource[oldName];
            namespaceSource.Remove(oldName);
            namespaceSource.Add(newName, classes);
            foreach (Class c in classes)
            {
                // every class in the list takes the new name so Namespace and its dictionary key
                // stay equal
                c.Namespace = newName;
            }
        }

        public static void RenameClass(string namespaceName, string oldName, string newName, Dictionary<string, List<Class>> namespaceSource)
        {
            // finds the first class with oldName in that namespace; if none matches, Find returns
            // null and the assignment throws
            namespaceSource[namespaceName].Find(c => c.ClassName == oldName).ClassName = newName;
        }

        /// <summary>
        /// a valid name that no property, object or collection of the class has yet
        /// </summary>
        public static bool isValidPropName(Class c, string name, out string error)
        {
            // the general name rule runs first and its message is kept if it fails
            if (!NameValidator.isValidClass(name, out error))
                return false;
            if (name == c.ClassName)
            {
                error = "A member cannot have the name of its class";
                return false;
            }
            // properties, objects and collections share one set of names within a class
            if (c.FindProperty(name) != null || c.EmbeddedObjects.ContainsKey(name) || c.Collections.ContainsKey(name))
            {
                error = "The class " + c.ClassKey + " already has a member named " + name;
                return false;
            }
            return true;
        }

        public static void UpdatePropName(Class c, Attribute a, string newName)
        {
            // objects and collections are keyed by name, so the entry is removed under the old
            // name and added under the new one before a.Name changes; newName must not already be
            // a key
            if (a is Collection)
            {
                c.Collections.Remove(a.Name);
                c.Collections.Add(newName, a as Collection);
            }
            else if (a is EmbeddedObject)
            {
                c.EmbeddedObjects.Remove(a.Name);
                c.EmbeddedObjects.Add(newName, a as EmbeddedObject);
            }
            else
            {
                //the linked procedures name the properties that feed their parameters
                foreach (Class.SPROC_Package p in new[] { c.InsertSproc, c.UpdateSproc, c.DeleteSproc })
                {
                    // a missing procedure gives an empty list, and keys are copied first so the
                    // values can be rewritten while looping
                    foreach (string param in p == null ? new List<string>() : new List<string>(p.ParameterProperties.Keys))
                    {
                        // e.g. parameter @total mapped to Total, with Total renamed to Amount, now
                        // maps to Amount
                        if (p.ParameterProperties[param] == a.Name)
                            p.ParameterProperties[param] = newName;
                    }
                }
            }
            a.Name = newName;
        }

        public static void updateClassNamespace(Dictionary<string, List<Class>> namespaceSource, Class c, string newNamespace)
        {
            // removed by reference from the list of its current namespace; newNamespace must
            // already be a key, or the indexer throws
            namespaceSource[c.Namespace].Remove(c);
            namespaceSource[newNamespace].Add(c);
            c.Namespace = newNamespace;
        }

        #endregion

        #region relations

        public static List<Class> GetClassesExcept(Class c, Dictionary<string, List<Class>> namespaceSource)
        {
            // removes the first occurrence of c by reference; the rest keep dictionary order
            List<Class> classes = new List<Class>(allClasses(namespaceSource));
            classes.Remove(c);
            return classes;
        }

        public static List<string> GetTablesExcept(string table, Database db)
        {
            List<string> tables = new List<string>();
            // table names are compared exactly with the given one
            foreach (TableInfo t in db.Provider.Tables)
            {
                if (t.Name != table)
                    tables.Add(t.Name);
            }
            return tables;
        }

        public static List<ColumnInfo> GetTableFields(ComboBox cb, string table, Database db)
        {
            return new List<ColumnInfo>(db.Provider.GetTable(table).Columns);
        }

        /// <summary>
        /// the collection of children that the parent class gets for an object of the child class
        /// </summary>
        public static Collection CreateInverseFKCollection(Class childType, Class parentType, EmbeddedObject eo, string name, Class currentClass, Class PKClass)
        {
            // the parent gets a one-to-many collection of the child's type with the object's
            // dependencies mirrored
            Collection coll = new Collection(parentType, childType, name, MapType.OneToMany, false);
            foreach (EmbeddedObject.FullDependancy d in eo.Dependencies)
            {
                // each pair is swapped, so the child's attribute and the parent's property change
                // sides
                coll.Dependencies.Add(new EmbeddedObject.FullDependancy(coll, d.rightAttName, d.leftPropName));
            }
            return coll;
        }

        /// <summary>
        /// the same mapping read from the other class
        /// </summary>
        public static Collection CreateInverseMMCollection(Class childType, Class parentType, Collection mm, string name, Class currentClass, Class otherClass)
        {
            // the ends of each many-to-many dependency are swapped along with the two mapping
            // sides, so map1 and map2 trade places
            Collection coll = new Collection(parentType, childType, name, MapType.ManyToMany, false);
            foreach (EmbeddedObject.FullMapDependancy d in mm.Dependencies)
            {
                coll.Dependencies.Add(new EmbeddedObject.FullMapDependancy(coll, d.rightAttName, d.map2, d.map1, d.leftPropName));
            }
            return coll;
        }

        /// <summary>
        /// at least one dependency from the class to the mapping table and one from the table to the other class
        /// </summary>
        public static bool ValidateMMDeps(Collection mm)
        {
            // the two conditions may be met by different dependencies, e.g. one dependency with
            // only map1 and another with only map2 passes
            return mm.Dependencies.Exists(d => (d as EmbeddedObject.FullMapDependancy).map1 != null)
                && mm.Dependencies.Exists(d => (d as EmbeddedObject.FullMapDependancy).map2 != null);
        }

        #endregion

        #region re-synch

        /// <summary>
        /// follows the database: a dropped column removes its property, a new column adds one, a changed column changes it
        /// </summary>
        public static ReSynchPackage resynchClassesToDB(TreeView tv, Dictionary<string, List<Class>> namespaceSource, Dictionary<Class, TreeNode> classNodeLookup, Database db)
        {
            ReSynchPackage rp = new ReSynchPackage();
            // each class is compared with the current columns of its table; a table that is not
            // found counts as having no columns, so all its properties end up removed
            foreach (Class c in allClasses(namespaceSource))
            {
                TableInfo table = db.Provider.GetTable(c.Table);
                List<ColumnInfo> columns = table == null ? new List<ColumnInfo>() : table.Columns;
                foreach (PersistentAttribute pa in c.Properties)
                {
                    // columns are matched to properties by the field name only
                    ColumnInfo column = columns.Find(col => col.Name == pa.Field);
                    if (column == null)
                    {
                        // a property already marked removed is not reported again on later
                        // re-synchs
                        if (!pa.IsRemoved)
                        {
                            pa.IsRemoved = true;
                            // the flag is set before the call, so TogglePACreated takes the
                            // property's node out of the tree; classNodeLookup must hold a node
                            // for every class
                            GuiUtilities.TogglePACreated(classNodeLookup[c], pa);
                            rp.Removed.Add(c.ClassKey + "." + pa.Name + ": column " + pa.Field + " is gone");
                        }
                    }
                    else if (pa.DotNetType != column.DotNetType || pa.Nullable != column.Nullable || pa.MaxLength != column.MaxLength)
                    {
                        pa.setColumn(column);
                        // e.g. "Person.Name: now string" followed by ", " and the validation text
                        // when there is any
                        rp.Changed.Add(c.ClassKey + "." + pa.Name + ": now " + pa.DotNetTypeDisplay + (pa.ValidationText == "" ? "" : ", " + pa.ValidationText));
                    }
                }
                foreach (ColumnInfo column in columns)
                {
                    // a column counts as new when no property, removed or not, has it as its field
                    if (!c.Properties.Exists(p => p.Field == column.Name))
                    {
                        // a key column becomes a PrimaryKey, other columns a plain
                        // PersistentAttribute
                        PersistentAttribute pa = column.IsPrimaryKey ? new PrimaryKey(column) : new PersistentAttribute(column);
                        // one underscore is put in front when the name clashes with an existing
                        // property, e.g. Total becomes _Total
                        if (c.FindProperty(pa.Name) != null)
                            pa.Name = "_" + pa.Name;
                        c.Properties.Add(pa);
                        GuiUtilities.TogglePACreated(classNodeLookup[c], pa);
                        rp.Added.Add(c.ClassKey + "." + pa.Name + ": new column " + column.Name);
                    }
                }
            }
            // the package holds the messages for getResynchResultText
            return rp;
        }

        public static string getResynchResultText(ReSynchPackage rp)
        {
            List<string> lines = new List<string>();
            foreach (string s in rp.Removed)
                lines.Add("Removed " + s);
            foreach (string s in rp.Added)
                lines.Add("Added " + s);
            foreach (string s in rp.Changed)
                lines.Add("Changed " + s);
            // removals first, then additions, then changes; with all three lists empty the text is
            // "No changes"
            return lines.Count == 0 ? "No changes" : string.Join(Environment.NewLine, lines.ToArray());
        }

        #endregion
    }
}
