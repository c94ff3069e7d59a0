/*
 * Tests of the model rules: NameValidator messages for class names, DataTypeUtil treating a
 * nullable type as equal to its underlying type, and a round trip of a NewProject through
 * BinaryFormatter. The round trip builds two classes with an embedded object, a collection, a
 * stored procedure mapping and a removed property. After ReSynch it checks that the relations
 * point at the very property and class objects of the read project, and that the stored database
 * can connect again.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;
using ProjectStructure;
using Utilities;
using Xunit;

namespace ORNetGui.Tests
{
    /// <summary>
    /// the rules of the model: names, types, and the project file
    /// </summary>
    public class ModelTests
    {
        [Fact]
        public void NamesAreAcceptedOrRefusedWithTheReason()
        {
            string error;
            // A leading underscore and later digits are accepted.
            Assert.True(NameValidator.isValidClass("_Order2", out error));
            Assert.False(NameValidator.isValidClass("class", out error));
            // A keyword is refused, and the message quotes it.
            Assert.Equal("\"class\" is a C# keyword", error);
            Assert.False(NameValidator.isValidClass("2nd", out error));
            Assert.Equal("A name must start with a letter or an underscore", error);
            Assert.False(NameValidator.isValidClass("a-b", out error));
            // The message names the first character that is not allowed.
            Assert.Equal("The character '-' is not allowed in a name", error);
            Assert.False(NameValidator.isValidClass("", out error));
            Assert.Equal("A name is required", error);
        }

        [Fact]
        public void TypesAreEqualWithAndWithoutNullable()
        {
            // int? and int count as equal, so a nullable column still matches its property type.
            Assert.True(DataTypeUtil.areTypesEqual(typeof(int?), typeof(int)));
            Assert.True(DataTypeUtil.areTypesEqual(typeof(string), typeof(string)));
            // Removing Nullable does not make different types equal: long and int? differ.
            Assert.False(DataTypeUtil.areTypesEqual(typeof(long), typeof(int?)));
        }

        [Fact]
        public void ProjectFileKeepsClassesRelationsAndProcedures()
        {
            Database db = TestDatabase.Create("ornet_model");
            Class customer = new Class("Shop", "Customer", db.Provider.GetTable("customer"));
            Class order = new Class("Shop", "Order", db.Provider.GetTable("orders"));
            // Order gets a Buyer object pointing to Customer.
            EmbeddedObject eo = new EmbeddedObject(order, customer, "Buyer", MapType.OneToMany, true);
            // Order.customer_id is the left side and Customer.id the right, as the checks after
            // the read confirm.
            eo.Dependencies.Add(new EmbeddedObject.FullDependancy(eo, "customer_id", "id"));
            order.EmbeddedObjects.Add(eo.Name, eo);
            // The reverse side: Customer holds a collection of Orders.
            Collection orders = new Collection(customer, order, "Orders", MapType.OneToMany, false);
            orders.Dependencies.Add(new EmbeddedObject.FullDependancy(orders, "id", "customer_id"));
            customer.Collections.Add(orders.Name, orders);
            // The insert procedure maps its parameter p_name to the property name.
            customer.InsertSproc = new Class.SPROC_Package("customer_insert");
            customer.InsertSproc.ParameterProperties["p_name"] = "name";
            customer.FindProperty("email").IsRemoved = true;
            NewProject np = new NewProject(new List<Class> { customer, order });
            np.addDB(db);
            // The XmlSerializer constructor throws if NewProject cannot be mapped to XML, so
            // building it is the check.
            new XmlSerializer(typeof(NewProject));

            MemoryStream s = new MemoryStream();
            new BinaryFormatter().Serialize(s, np);
            // Rewind the stream so Deserialize reads from the start.
            s.Position = 0;
            NewProject read = (NewProject)new BinaryFormatter().Deserialize(s);
            // The assertions below run only after ReSynch, which the test calls straight after
            // deserializing.
            read.ReSynch();

            Class c = read.Classes[0], o = read.Classes[1];
            Assert.Equal("Shop.Customer", c.ClassKey);
            Assert.True(c.FindProperty("email").IsRemoved);
            // The .NET type of a property survives the round trip.
            Assert.Equal(typeof(DateTime), c.FindProperty("changed").DotNetType);
            EmbeddedObject.FullDependancy dep = o.EmbeddedObjects["Buyer"].Dependencies.Single();
            // Assert.Same requires the dependency to hold the same property objects as the read
            // classes, not copies of them.
            Assert.Same(o.FindProperty("customer_id"), dep.Left);
            Assert.Same(c.FindProperty("id"), dep.Right);
            Assert.Same(o, c.Collections["Orders"].Related);
            Assert.Equal("name", c.InsertSproc.ParameterProperties["p_name"]);

            //the live connection is back: the database reads again
            read.Databases[0].setAll(null);
            Assert.Equal(4, read.Databases[0].Provider.Tables.Count);
        }
    }
}
