using System;
using System.Collections.Generic;

namespace ProjectStructure
{
    /// <summary>
    /// a data-access class designed over a table
    /// </summary>
    [Serializable]
    public class Class
    {
        /// <summary>
        /// a stored procedure linked to a class: the property that feeds each of its parameters
        /// </summary>
        [Serializable]
        public class SPROC_Package
        {
            public string SprocName;
            public Dictionary<string, string> ParameterProperties = new Dictionary<string, string>();

            public SPROC_Package(string sprocName)
            {
                SprocName = sprocName;
            }
        }

        /// <summary>
        /// a class with a primary key per key column and a property per other column of the table
        /// </summary>
        public Class(string nmsp, string className, TableInfo table)
        {
            Namespace = nmsp;
            ClassName = className;
            Table = table.Name;
            foreach (ColumnInfo column in table.Columns)
            {
                Properties.Add(column.IsPrimaryKey ? new PrimaryKey(column) : new PersistentAttribute(column));
            }
        }

        public string Namespace { get; set; }
        public string ClassName { get; set; }
        public string Table { get; set; }
        public readonly List<PersistentAttribute> Properties = new List<PersistentAttribute>();
        public Dictionary<string, EmbeddedObject> EmbeddedObjects = new Dictionary<string, EmbeddedObject>();
        public Dictionary<string, Collection> Collections = new Dictionary<string, Collection>();
        public SPROC_Package InsertSproc;
        public SPROC_Package UpdateSproc;
        public SPROC_Package DeleteSproc;

        public string ClassKey
        {
            get { return Namespace + "." + ClassName; }
        }

        /// <summary>
        /// a new list of the properties, keys first, removed ones included
        /// </summary>
        public List<PersistentAttribute> GridSource
        {
            get
            {
                List<PersistentAttribute> list = Properties.FindAll(p => p is PrimaryKey);
                list.AddRange(Properties.FindAll(p => !(p is PrimaryKey)));
                return list;
            }
        }

        public PersistentAttribute FindProperty(string name)
        {
            return Properties.Find(p => p.Name == name);
        }

        public override string ToString()
        {
            return ClassKey;
        }
    }
}
