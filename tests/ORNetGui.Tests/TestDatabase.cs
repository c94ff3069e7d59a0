using System;
using System.IO;
using MySqlConnector;
using ProjectStructure;
using Xunit;

// the tests share one MariaDB server and drive WinForms: one at a time
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ORNetGui.Tests
{
    /// <summary>
    /// the test server: ORNET_TEST_DB holds its connection string, by default MariaDB on this machine
    /// </summary>
    public static class TestDatabase
    {
        public static MySqlConnectionStringBuilder Settings
        {
            get { return new MySqlConnectionStringBuilder(Environment.GetEnvironmentVariable("ORNET_TEST_DB") ?? "Server=localhost;User ID=ornet;Password=ornet"); }
        }

        /// <summary>
        /// creates the database anew from schema.sql and reads it
        /// </summary>
        public static Database Create(string name)
        {
            using (MySqlConnection c = new MySqlConnection(Settings.ConnectionString))
            {
                c.Open();
                execute(c, "DROP DATABASE IF EXISTS `" + name + "`; CREATE DATABASE `" + name + "`; USE `" + name + "`;");
                execute(c, File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "schema.sql")));
            }
            Database db = new Database(Settings.Server, name, Settings.UserID, Settings.Password);
            db.setAll(null);
            return db;
        }

        public static void execute(MySqlConnection c, string sql)
        {
            using (MySqlCommand cmd = new MySqlCommand(sql, c))
            {
                cmd.ExecuteNonQuery();
            }
        }
    }
}
