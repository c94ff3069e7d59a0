/*
 * Turns a class paired with a dependency into one-line "left = right" text through ToString, with
 * one holder for plain dependencies and one for map dependencies. Both shorten the master's class
 * path to its last dot-separated part.
 */
using System;


namespace ORNetGui {
    class DepHolder {
        ProjectStructure.Class parClass;
        public ProjectStructure.EmbeddedObject.FullDependancy dep;
        public DepHolder(ProjectStructure.Class src, ProjectStructure.EmbeddedObject.FullDependancy dep) {
            this.parClass = src;
            this.dep = dep;
        }
        public override string ToString() {
            // For "A.B.Order" this gives "Order"; a path without dots is kept whole.
            String[] temp = dep.master.ClassUnder.Split('.');
            return parClass.ClassName + "." + dep.leftPropName + " = " + temp[temp.Length - 1] + "." + dep.rightAttName;
        }
    }

    class MMDepHolder {
        ProjectStructure.Class parClass;
        public ProjectStructure.EmbeddedObject.FullMapDependancy dep;
        public MMDepHolder(ProjectStructure.Class src, ProjectStructure.EmbeddedObject.FullMapDependancy dep) {
            this.parClass = src;
            this.dep = dep;
        }
        public override string ToString() {
            String[] temp = dep.master.ClassUnder.Split('.');
            String relatedAttribute = temp[temp.Length - 1] + "." + dep.rightAttName;
            // Without a second map, the property is matched to the first map's table and field;
            // otherwise the second map's table and field are matched to relatedAttribute.
            if(dep.map2 == null)
                return parClass.ClassName + "." + dep.leftPropName + " = " + dep.map1.table + "." + dep.map1.field;
            else {
                return dep.map2.table + "." + dep.map2.field + " = " + relatedAttribute;
            }
        }
    }
}
