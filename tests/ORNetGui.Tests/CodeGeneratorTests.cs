/*
 * Builds a small shop model by hand, generates C# for it, compiles the output in memory and runs
 * the generated classes against the test database through reflection. GeneratedShop does the
 * generation and compilation once and is shared by every test through IClassFixture, together with
 * one open connection; its Dispose closes the connection and deletes the output folder. Tests
 * reach each generated type by name in the Shop namespace and call its Insert, Load, Update and
 * Delete methods, with the connection prepended as the first argument. Because the database is
 * shared, each test checks only rows it inserted itself.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using Microsoft.CSharp;
using MySqlConnector;
using ProjectStructure;
using Xunit;

namespace ORNetGui.Tests
{
    /// <summary>
    /// the shop classes, generated and compiled once against System.Data alone, and a connection to their database
    /// </summary>
    public class GeneratedShop : IDisposable
    {
        public readonly List<string> Paths;
        /// <summary>
        /// A GUID in the name gives each fixture its own folder under the temp path.
        /// </summary>
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "ornet_gen_" + Guid.NewGuid().ToString("N"));
        public readonly Assembly Assembly;
        public readonly MySqlConnection Connection;

        public GeneratedShop()
        {
            Database db = TestDatabase.Create("ornet_gen");
            Class customer = new Class("Shop", "Customer", db.Provider.GetTable("customer"));
            Class order = new Class("Shop", "Order", db.Provider.GetTable("orders"));
            Class product = new Class("Shop", "Product", db.Provider.GetTable("product"));
            Class orderProduct = new Class("Shop", "OrderProduct", db.Provider.GetTable("order_product"));
            // Client maps the same customer table again, but writes updates and deletes through
            // stored procedures, so the same rows are tested both ways.
            Class client = new Class("Shop", "Client", db.Provider.GetTable("customer"));
            client.UpdateSproc = sproc("customer_update", "p_id", "id", "p_name", "name", "p_email", "email");
            client.DeleteSproc = sproc("customer_delete", "p_id", "id");
            // Marked nullable, total comes out as decimal? in the generated Order class.
            order.FindProperty("total").Nullable = true;
            // A removed property with no matching column, which must produce no generated
            // property.
            customer.Properties.Add(new PersistentAttribute(new ColumnInfo { Name = "gone", DotNetType = typeof(string) }) { IsRemoved = true });
            // Renaming name to Name changes the generated property name, and the insert procedure
            // below maps p_name to the new name.
            customer.FindProperty("name").Name = "Name";
            // A computed property with no column: its value comes from this SQL, which counts the
            // customer's orders.
            PersistentAttribute count = new PersistentAttribute(new ColumnInfo { Name = "OrderCount", DotNetType = typeof(int) });
            count.SqlCommand = "SELECT COUNT(*) FROM orders WHERE orders.customer_id = customer.id";
            customer.Properties.Add(count);
            customer.InsertSproc = sproc("customer_insert", "p_name", "Name", "p_email", "email", "p_id", "id");

            EmbeddedObject owner = new EmbeddedObject(order, customer, "Customer", MapType.OneToMany, true);
            owner.Dependencies.Add(new EmbeddedObject.FullDependancy(owner, "customer_id", "id"));
            order.EmbeddedObjects.Add(owner.Name, owner);
            Collection orders = new Collection(customer, order, "Orders", MapType.OneToMany, false);
            orders.Dependencies.Add(new EmbeddedObject.FullDependancy(orders, "id", "customer_id"));
            customer.Collections.Add(orders.Name, orders);
            // Many-to-many through order_product: the first dependency links Order.id to order_id
            // via map1, the second links product_id to Product.id via map2.
            Collection products = new Collection(order, product, "Products", MapType.ManyToMany, true);
            products.Dependencies.Add(new EmbeddedObject.FullMapDependancy(products, "id", new EmbeddedObject.SingleDependancy("order_product", "order_id", ""), null, ""));
            products.Dependencies.Add(new EmbeddedObject.FullMapDependancy(products, "", null, new EmbeddedObject.SingleDependancy("order_product", "product_id", ""), "id"));
            order.Collections.Add(products.Name, products);

            // The order of this list gives the order of the generated paths checked in the first
            // test.
            Dictionary<string, List<Class>> namespaces = new Dictionary<string, List<Class>> { { "Shop", new List<Class> { customer, order, product, orderProduct, client } } };
            Paths = ProjectStructure.CodeGenerator.Generate(db, namespaces, Folder);
            // Only System.dll and System.Data.dll are referenced, so the generated code must
            // compile without MySqlConnector.
            CompilerParameters options = new CompilerParameters(new[] { "System.dll", "System.Data.dll" }) { GenerateInMemory = true };
            CompilerResults results = new CSharpCodeProvider().CompileAssemblyFromFile(options, Paths.ToArray());
            // The compiler errors become the assertion message, so a failing build shows what went
            // wrong.
            Assert.False(results.Errors.HasErrors, string.Join(Environment.NewLine, results.Errors.Cast<CompilerError>().Select(e => e.ToString())));
            Assembly = results.CompiledAssembly;
            Connection = new MySqlConnection(db.ConnectionString);
            Connection.Open();
        }

        // parameterProperties: a parameter, its property, a parameter, its property...
        private static Class.SPROC_Package sproc(string name, params string[] parameterProperties)
        {
            Class.SPROC_Package package = new Class.SPROC_Package(name);
            for (int i = 0; i < parameterProperties.Length; i += 2)
            {
                package.ParameterProperties.Add(parameterProperties[i], parameterProperties[i + 1]);
            }
            return package;
        }

        public void Dispose()
        {
            Connection.Dispose();
            Directory.Delete(Folder, true);
        }
    }

    public class CodeGeneratorTests : IClassFixture<GeneratedShop>
    {
        private readonly GeneratedShop shop;

        public CodeGeneratorTests(GeneratedShop shop)
        {
            this.shop = shop;
        }

        [Fact]
        public void WritesAFilePerClassAndRowsThroughProcedureAndSql()
        {
            Assert.Equal(new[] { "Customer", "Order", "Product", "OrderProduct", "Client" }.Select(n => Path.Combine(shop.Folder, "Shop", n + ".cs")), shop.Paths);
            // A one-to-many collection is generated as IList of the related type.
            Assert.Equal(typeof(IList<>).MakeGenericType(type("Order")), type("Customer").GetProperty("Orders").PropertyType);
            Assert.Equal(typeof(decimal?), type("Order").GetProperty("total").PropertyType);
            Assert.Null(type("Customer").GetProperty("gone"));

            object ann = insert("Customer", "Name", "Ann", "email", "ann@example.com");
            int id = (int)get(ann, "id");
            object loaded = load("Customer", id);
            // The loaded Name ends in an asterisk that was not set, while email reads back
            // unchanged, so the stored value is altered on the database side.
            Assert.Equal("Ann*", get(loaded, "Name"));
            Assert.Equal("ann@example.com", get(loaded, "email"));
            // The changed value read back by Insert matches the loaded one, so a fresh object can
            // be updated without a concurrency error.
            Assert.Equal(get(loaded, "changed"), get(ann, "changed"));

            set(loaded, "Name", "Bob");
            set(loaded, "email", null);
            call(loaded, "Update");
            set(loaded, "Name", "Bob2");
            // A second Update from the same object succeeds, so the first one must leave its
            // changed value current, as the comparison after reloading confirms.
            call(loaded, "Update");
            object again = load("Customer", id);
            Assert.Equal("Bob2", get(again, "Name"));
            Assert.Null(get(again, "email"));
            Assert.Equal(get(again, "changed"), get(loaded, "changed"));

            call(again, "Delete");
            // Load returns null when no row has the key.
            Assert.Null(load("Customer", id));

            object pen = insert("Product", "title", "pen");
            Assert.Equal("pen", get(load("Product", get(pen, "id")), "title"));
        }

        [Fact]
        public void ReadsObjectsCollectionsAndCustomSql()
        {
            object cy = insert("Customer", "Name", "Cy");
            int cyId = (int)get(cy, "id");
            object first = insert("Order", "customer_id", cyId, "total", 12.5m);
            object second = insert("Order", "customer_id", cyId, "total", 3m);
            object[] items = { insert("Product", "title", "cup"), insert("Product", "title", "pot"), insert("Product", "title", "jug") };
            insert("OrderProduct", "order_id", get(first, "id"), "product_id", get(items[0], "id"));
            insert("OrderProduct", "order_id", get(first, "id"), "product_id", get(items[1], "id"));
            // OrderProduct has a two-column key, so Load takes both values; an unlinked pair gives
            // null.
            Assert.NotNull(load("OrderProduct", get(first, "id"), get(items[1], "id")));
            Assert.Null(load("OrderProduct", get(first, "id"), get(items[2], "id")));

            object order = load("Order", get(first, "id"));
            Assert.Equal("Cy*", get(get(order, "Customer"), "Name"));
            Assert.Equal(new[] { "cup", "pot" }, list(order, "Products").Select(p => (string)get(p, "title")).OrderBy(t => t));
            Assert.Empty(list(load("Order", get(second, "id")), "Products"));

            object customer = load("Customer", cyId);
            Assert.Equal(2, get(customer, "OrderCount"));
            Assert.Equal(new[] { 3m, 12.5m }, list(customer, "Orders").Select(o => (decimal)get(o, "total")).OrderBy(t => t));
            // cy was inserted before its orders yet lists both, so the collection is not fixed at
            // insert time.
            Assert.Equal(2, list(cy, "Orders").Count);
        }

        [Fact]
        public void RefusesStaleAndInvalidObjects()
        {
            int id = (int)get(insert("Customer", "Name", "Dee"), "id");
            object a = load("Customer", id), b = load("Customer", id);
            set(a, "Name", "Eve");
            call(a, "Update");
            set(b, "Name", "Fay");
            // b still holds the changed value from before a's update, so both Update and Delete
            // throw DBConcurrencyException and the row keeps a's name.
            Assert.Throws<DBConcurrencyException>(() => call(b, "Update"));
            Assert.Throws<DBConcurrencyException>(() => call(b, "Delete"));
            Assert.Equal("Eve", get(load("Customer", id), "Name"));

            // Insert without Name is refused with InvalidOperationException whose message names
            // the property; a 21-character Name is refused as well.
            Assert.Contains("Name", Assert.Throws<InvalidOperationException>(() => insert("Customer", "email", "x@example.com")).Message);
            Assert.Throws<InvalidOperationException>(() => insert("Customer", "Name", new string('x', 21)));
            set(a, "Name", new string('x', 21));
            // A failed Update leaves the row as it was.
            Assert.Contains("Name", Assert.Throws<InvalidOperationException>(() => call(a, "Update")).Message);
            Assert.Equal("Eve", get(load("Customer", id), "Name"));

            set(a, "Name", "Eve");
            call(a, "Delete");
            Assert.Null(load("Customer", id));

            // through procedures: the timestamp is checked before and read again after
            object c = insert("Client", "name", "Gus"), d = load("Client", get(c, "id"));
            set(c, "name", "Hal");
            call(c, "Update");
            set(c, "email", "hal@example.com");
            call(c, "Update");
            // d was loaded before c's two updates, so its timestamp is stale.
            Assert.Throws<DBConcurrencyException>(() => call(d, "Update"));
            Assert.Throws<DBConcurrencyException>(() => call(d, "Delete"));
            Assert.Equal("hal@example.com", get(load("Client", get(c, "id")), "email"));
            call(c, "Delete");
            Assert.Null(load("Client", get(c, "id")));
        }

        private Type type(string name)
        {
            return shop.Assembly.GetType("Shop." + name, true);
        }

        private static object get(object o, string property)
        {
            return o.GetType().GetProperty(property).GetValue(o, null);
        }

        private static void set(object o, string property, object value)
        {
            o.GetType().GetProperty(property).SetValue(o, value, null);
        }

        private static List<object> list(object o, string property)
        {
            return ((IEnumerable)get(o, property)).Cast<object>().ToList();
        }

        private object invoke(MethodInfo method, object target, params object[] args)
        {
            try
            {
                // The connection is always the first argument, followed by the caller's arguments.
                return method.Invoke(target, new object[] { shop.Connection }.Concat(args).ToArray());
            }
            catch (TargetInvocationException e)
            {
                // Rethrowing the inner exception lets Assert.Throws see the exception the
                // generated code raised instead of the reflection wrapper.
                throw e.InnerException;
            }
        }

        private void call(object o, string method)
        {
            invoke(o.GetType().GetMethod(method), o);
        }

        private object load(string name, params object[] keys)
        {
            // Load is static, hence the null target; the keys follow the connection in column
            // order of the key.
            return invoke(type(name).GetMethod("Load"), null, keys);
        }

        private object insert(string name, params object[] values)
        {
            // Needs a public parameterless constructor on the generated type; the values come as
            // property name, value, name, value and are set before Insert runs.
            object o = Activator.CreateInstance(type(name));
            for (int i = 0; i < values.Length; i += 2)
            {
                set(o, (string)values[i], values[i + 1]);
            }
            call(o, "Insert");
            return o;
        }
    }
}
