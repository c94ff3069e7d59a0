/*
 * Tests reading the MySQL schema through Database.Provider, turning a table into a Class, the
 * status lines from setAll, and connection errors. Each test first calls TestDatabase.Create,
 * which drops and rebuilds the named database from schema.sql and reads it with setAll(null), so
 * every test starts from the same tables, columns and procedures.
 */
using System;
using System.Linq;
using MySqlConnector;
using ProjectStructure;
using Xunit;

namespace ORNetGui.Tests
{
    public class DatabaseTests
    {
        [Fact]
        public void ReadsTablesColumnsKeysAndProcedures()
        {
            Database db = TestDatabase.Create("ornet_db");
            // Assert.Equal compares sequences element by element, so this also fixes the order in
            // which the provider lists the tables, not just which tables exist.
            Assert.Equal(new[] { "customer", "orders", "order_product", "product" }, db.Provider.Tables.Select(t => t.Name));
            TableInfo customer = db.Provider.GetTable("customer");
            Assert.Equal(new[] { "id", "name", "email", "changed" }, customer.Columns.Select(c => c.Name));
            ColumnInfo id = customer.Columns[0], name = customer.Columns[1], email = customer.Columns[2], changed = customer.Columns[3];
            // The first column of customer is expected to be an auto-increment int primary key.
            Assert.True(id.IsPrimaryKey && id.IsIdentity && id.DotNetType == typeof(int));
            Assert.True(!name.Nullable && name.MaxLength == 20 && name.DotNetType == typeof(string));
            Assert.True(email.Nullable && !email.IsPrimaryKey);
            Assert.True(changed.IsTimestamp && changed.DotNetType == typeof(DateTime));
            // order_product has a composite key of two columns.
            Assert.Equal(2, db.Provider.GetTable("order_product").Columns.Count(c => c.IsPrimaryKey));
            // The third column of orders is expected to map to decimal.
            Assert.Equal(typeof(decimal), db.Provider.GetTable("orders").Columns[2].DotNetType);

            // Procedures come back sorted by name, which is why index 1 below is customer_insert.
            Assert.Equal(new[] { "customer_delete", "customer_insert", "customer_update" }, db.Provider.SProcs.Select(s => s.Name));
            SprocInfo insert = db.Provider.SProcs[1];
            Assert.Equal(new[] { "p_name", "p_email", "p_id" }, insert.Parameters.Select(p => p.Name));
            // Directions are compared as the strings "IN" and "OUT".
            Assert.Equal(new[] { "IN", "IN", "OUT" }, insert.Parameters.Select(p => p.Direction));
            Assert.Equal(typeof(int), insert.Parameters[2].DotNetType);
        }

        [Fact]
        public void StatusGetsALinePerTableAndProcedure()
        {
            Database db = TestDatabase.Create("ornet_db");
            System.Windows.Forms.TextBox status = new System.Windows.Forms.TextBox();
            db.setAll(status);
            // Seven lines starting with "Read ": one for each of the four tables and three
            // procedures.
            Assert.Equal(7, status.Lines.Count(l => l.StartsWith("Read ")));
        }

        [Fact]
        public void ClassFromTableHasKeysAndProperties()
        {
            Database db = TestDatabase.Create("ornet_db");
            Class c = new Class("Shop", "OrderProduct", db.Provider.GetTable("order_product"));
            Assert.Equal("Shop.OrderProduct", c.ClassKey);
            Assert.Equal("order_product", c.Table);
            // Every grid property of OrderProduct must be a PrimaryKey, so a table with only key
            // columns yields no plain properties.
            Assert.All(c.GridSource, p => Assert.IsType<PrimaryKey>(p));
            Class customer = new Class("Shop", "Customer", db.Provider.GetTable("customer"));
            Assert.Equal(new[] { "id", "name", "email", "changed" }, customer.GridSource.Select(p => p.Name));
            Assert.IsType<PrimaryKey>(customer.GridSource[0]);
            // A NOT NULL column adds "Required" before the length rule; email is nullable, so it
            // gets only the length part.
            Assert.Equal("Required, Max Length 20", customer.FindProperty("name").ValidationText);
            Assert.Equal("Max Length 100", customer.FindProperty("email").ValidationText);
        }

        [Fact]
        public void WrongPasswordOrMissingDatabaseGivesAnError()
        {
            // Create makes sure ornet_db exists, so the first call below fails only on the
            // password.
            TestDatabase.Create("ornet_db");
            MySqlConnectionStringBuilder s = TestDatabase.Settings;
            // The error surfaces from setAll, not the constructor; setAll accepts a null status
            // box, as Create also passes.
            Assert.ThrowsAny<MySqlException>(() => new Database(s.Server, "ornet_db", s.UserID, s.Password + "x").setAll(null));
            Assert.ThrowsAny<MySqlException>(() => new Database(s.Server, "ornet_no_such_db", s.UserID, s.Password).setAll(null));
        }
    }
}
