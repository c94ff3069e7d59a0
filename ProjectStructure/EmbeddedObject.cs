using System;
using System.Collections.Generic;

namespace ProjectStructure
{
    public enum MapType
    {
        OneToMany,
        ManyToMany
    }

    /// <summary>
    /// an object of a related class, read through its dependencies
    /// </summary>
    [Serializable]
    public class EmbeddedObject : Attribute
    {
        /// <summary>
        /// a property of the owning class against a property of the related class
        /// </summary>
        [Serializable]
        public class FullDependancy
        {
            public EmbeddedObject master;
            public readonly PersistentAttribute Left;
            public readonly PersistentAttribute Right;

            public FullDependancy(EmbeddedObject master, string leftPropName, string rightAttName)
            {
                this.master = master;
                Left = master.Owner.FindProperty(leftPropName);
                Right = master.Related.FindProperty(rightAttName);
            }

            public string leftPropName
            {
                get { return Left == null ? "" : Left.Name; }
            }

            public string rightAttName
            {
                get { return Right == null ? "" : Right.Name; }
            }
        }

        /// <summary>
        /// a property against a column of the mapping table: map1 from the owning class to the table,
        /// map2 from the table to the related class
        /// </summary>
        [Serializable]
        public class FullMapDependancy : FullDependancy
        {
            public SingleDependancy map1;
            public SingleDependancy map2;

            public FullMapDependancy(EmbeddedObject master, string leftPropName, SingleDependancy map1, SingleDependancy map2, string rightAttName)
                : base(master, leftPropName, rightAttName)
            {
                this.map1 = map1;
                this.map2 = map2;
            }
        }

        /// <summary>
        /// a column of a table
        /// </summary>
        [Serializable]
        public class SingleDependancy
        {
            public string table;
            public string field;
            public string value;

            public SingleDependancy(string table, string field, string value)
            {
                this.table = table;
                this.field = field;
                this.value = value;
            }
        }

        /// <param name="owner">the class that holds it</param>
        /// <param name="related">the class it reads</param>
        /// <param name="ownerIsChild">true when the owner holds the foreign key</param>
        public EmbeddedObject(Class owner, Class related, string name, MapType mapType, bool ownerIsChild)
        {
            Owner = owner;
            Related = related;
            Name = name;
            MapType = mapType;
            OwnerIsChild = ownerIsChild;
        }

        public readonly Class Owner;
        public readonly Class Related;
        public readonly MapType MapType;
        public readonly bool OwnerIsChild;
        public List<FullDependancy> Dependencies = new List<FullDependancy>();

        public Class ChildType
        {
            get { return OwnerIsChild ? Owner : Related; }
        }

        public Class ParentType
        {
            get { return OwnerIsChild ? Related : Owner; }
        }

        /// <summary>
        /// the key of the related class
        /// </summary>
        public string ClassUnder
        {
            get { return Related.ClassKey; }
        }
    }

    /// <summary>
    /// a list of objects of a related class: through its foreign key (one-to-many) or a mapping table (many-to-many)
    /// </summary>
    [Serializable]
    public class Collection : EmbeddedObject
    {
        public Collection(Class owner, Class related, string name, MapType mapType, bool ownerIsChild)
            : base(owner, related, name, mapType, ownerIsChild)
        {
        }
    }
}
