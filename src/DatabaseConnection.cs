/*
 * Opens one read-only SQLite connection when constructed and keeps it for later queries.
 * InitializeDatabase picks the database file from the EmbeddedResources folder beside the
 * application, builds a password-bearing connection string and opens it. ExecuteReader then runs
 * raw query text on that shared connection until CloseDbConnection closes it.
 */
using Microsoft.Data.Sqlite;
using System;
using System.IO;

namespace IxriLor
{
    public class DatabaseConnection
    {
        readonly string DbPath = Path.Combine(ResourcesPath, "data.db");
        readonly string DbPathTest = Path.Combine(ResourcesPath, "test.db");
        private SqliteConnection DbCon;
        public const string TestEnv = "TestEnvIsRunning";

        public DatabaseConnection()
        {
            InitializeDatabase();
        }

        public void InitializeDatabase()
        {
            // The local shadows the field of the same name, so the field is reached through this.
            string DbPath;
            // Only the exact value "true" selects test.db; an unset or any other value falls back
            // to data.db.
            if (Environment.GetEnvironmentVariable(TestEnv) == "true")
            {
                DbPath = this.DbPathTest;
            }
            else
            {
                DbPath = this.DbPath;
            }

            var connectionString = new SqliteConnectionStringBuilder()
            {
                DataSource = DbPath,
                Mode = SqliteOpenMode.ReadOnly,
                Password = Keywords.DBKey
            }.ToString();
            DbCon = new SqliteConnection(connectionString);
            DbCon.Open();
        }

        public void CloseDbConnection()
        {
            DbCon.Close();
        }

        /// <summary>
        /// The returned reader can only be read while the connection is open, so use it before
        /// CloseDbConnection.
        /// </summary>
        public SqliteDataReader ExecuteReader(string query)
        {
            var command = DbCon.CreateCommand();
            command.CommandText = query;
            return command.ExecuteReader();
        }

        // Folder with the embedded resources next to the application
        public static string ResourcesPath = Path.Combine(Path.GetDirectoryName(
            AppDomain.CurrentDomain.BaseDirectory), "EmbeddedResources");
    }
}
