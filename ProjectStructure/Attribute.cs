using System;
using System.Collections.Generic;

namespace ProjectStructure
{
    /// <summary>
    /// a named member of a class: a property, an object or a collection
    /// </summary>
    [Serializable]
    public abstract class Attribute
    {
        public string Name { get; set; }
    }

    /// <summary>
    /// a property read from a column of the class's table
    /// </summary>
    [Serializable]
    public class PersistentAttribute : Attribute
    {
        public PersistentAttribute(ColumnInfo column)
        {
            Name = column.Name;
            Field = column.Name;
            setColumn(column);
        }

        public string Field { get; set; }
        public Type DotNetType { get; set; }
        public bool Nullable { get; set; }
        public bool IsTimestamp { get; set; }
        public bool IsIdentity { get; set; }
        public long MaxLength { get; set; }
        /// <summary>
        /// custom SQL selected in place of the column, empty for none
        /// </summary>
        public string SqlCommand { get; set; }

        public bool HasSqlCommand
        {
            get { return !string.IsNullOrWhiteSpace(SqlCommand); }
        }
        public bool IsRemoved { get; set; }

        public string ButtonText
        {
            get { return IsRemoved ? "Create" : "Remove"; }
        }

        public string DotNetTypeDisplay
        {
            get { return DotNetType.Name + (Nullable && DotNetType.IsValueType ? "?" : ""); }
        }

        /// <summary>
        /// true when the generated code must refuse a null value
        /// </summary>
        public bool IsRequired
        {
            get { return !Nullable && !DotNetType.IsValueType && !IsTimestamp && !HasSqlCommand; }
        }

        /// <summary>
        /// the checks the generated code makes before writing
        /// </summary>
        public string ValidationText
        {
            get
            {
                List<string> rules = new List<string>();
                if (IsRequired)
                    rules.Add("Required");
                if (MaxLength > 0 && DotNetType == typeof(string))
                    rules.Add("Max Length " + MaxLength);
                return string.Join(", ", rules.ToArray());
            }
        }

        /// <summary>
        /// takes the type and rules of the column
        /// </summary>
        public void setColumn(ColumnInfo column)
        {
            DotNetType = column.DotNetType;
            Nullable = column.Nullable;
            IsTimestamp = column.IsTimestamp;
            IsIdentity = column.IsIdentity;
            MaxLength = column.MaxLength;
        }
    }

    /// <summary>
    /// a property read from a primary key column
    /// </summary>
    [Serializable]
    public class PrimaryKey : PersistentAttribute
    {
        public PrimaryKey(ColumnInfo column)
            : base(column)
        {
        }
    }
}
