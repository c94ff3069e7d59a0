using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace ProjectStructure
{
    /// <summary>
    /// what a project file holds: the classes and the databases they are read from
    /// </summary>
    [Serializable]
    public class NewProject
    {
        public NewProject()
        {
        }

        public NewProject(List<Class> classes)
        {
            Classes = classes;
        }

        [XmlIgnore]
        public List<Class> Classes = new List<Class>();
        [XmlIgnore]
        public List<Database> Databases = new List<Database>();

        public void addDB(Database db)
        {
            Databases.Add(db);
        }

        /// <summary>
        /// puts back after loading what the file cannot hold, such as the live connections
        /// </summary>
        public void ReSynch()
        {
            foreach (Database db in Databases)
            {
                db.ReSynch();
            }
        }
    }
}
