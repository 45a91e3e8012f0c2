/*
 * Builds SQL Server connection strings from stored properties, either wrapped as an Entity
 * Framework connection string or left plain for LINQ to SQL, and tests them by opening a
 * connection or by asking a data context whether the database exists. getConnectionString turns an
 * Entity Framework string back into properties. CreateEntityConnection's ConType picks the output
 * form: CheckConnect expects the Entity Framework form and CheckConnectLinqToSQL the plain one.
 */
using System;
using System.Data.Entity.Core.EntityClient;
using System.Data.SQLite;
using System.Data.SqlClient;

namespace ClientChat.DataBase
{
    public class ConnectionProperties
    {
        public string Name { get; set; }
        public string ProviderName { get; set; }
        public string DataSource { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
        public string InitCatalogue { get; set; }
        public string MetaData { get; set; }
        public string ConType { set; get; }

        /// <summary>
        /// Username and Password start as "" because CreateEntityConnection compares them with ""
        /// to decide whether a login is set, and null would not count as empty.
        /// </summary>
        public ConnectionProperties()
        {
            Username = "";
            Password = "";
        }

        public static string CreateEntityConnection(ConnectionProperties cp)
        {
            var sqlBuilder = new SqlConnectionStringBuilder()
                             {
                                 DataSource = cp.DataSource,
                                 InitialCatalog = cp.InitCatalogue
                             };

            // An empty Username selects integrated security, a non-empty one a SQL login. The
            // password is applied separately whenever it is non-empty.
            if (cp.Username != "")
            {
                sqlBuilder.UserID = cp.Username;
                sqlBuilder.IntegratedSecurity = false;
            }
            else
            {
                sqlBuilder.IntegratedSecurity = true;
            }
            if (cp.Password != "")
                sqlBuilder.Password = cp.Password;
            // ConType is matched case-sensitively, and any other value returns "". Example:
            // DataSource "srv" and catalogue "db" with no login gives a provider string like Data
            // Source=srv;Initial Catalog=db;Integrated
            // Security=True;MultipleActiveResultSets=True;Application Name=EntityFramework,
            // wrapped with Provider and Metadata.
            if (cp.ConType == "EntityFramework")
            {
                sqlBuilder.MultipleActiveResultSets = true;
                sqlBuilder.ApplicationName = "EntityFramework";
                string strsqlBuilder = sqlBuilder.ToString();
                return new EntityConnectionStringBuilder()
                       {
                           Provider = cp.ProviderName,
                           ProviderConnectionString = strsqlBuilder,
                           Metadata = cp.MetaData
                       }.ToString();
            }
            else if (cp.ConType == "LinqToSql")
            {
                return sqlBuilder.ToString();
            }
            else
                return "";
        }

        /// <summary>
        /// Every exception becomes false, including one from a malformed string. The connection is
        /// opened only to prove it can be reached, then closed.
        /// </summary>
        public static bool CheckConnect(string connectionString)
        {
            try
            {
                using (var connection = new EntityConnection(connectionString))
                {
                    connection.Open();
                    connection.Close();
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public static bool CheckConnectLinqToSQL(string connectionString)
        {
            try
            {
                // True only if the context can be built and reports that the database exists.
                // Errors give false instead of propagating.
                using (var context = new PrirerenContextDataContext(connectionString))
                {
                    return context.DatabaseExists();
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Password, MetaData and ConType are not read back, so Password keeps the constructor's
        /// "". A string that does not parse throws, since nothing here catches.
        /// </summary>
        public static ConnectionProperties getConnectionString(string connectionString)
        {
            ConnectionProperties cp = new ConnectionProperties();
            EntityConnectionStringBuilder ecsb = new EntityConnectionStringBuilder(connectionString);
            SqlConnectionStringBuilder ecs = new SqlConnectionStringBuilder(ecsb.ProviderConnectionString);
            cp.Name = ecsb.Name;
            cp.DataSource = ecs.DataSource;
            cp.InitCatalogue = ecs.InitialCatalog;
            cp.Username = ecs.UserID;
            cp.ProviderName = ecsb.Provider;
            string ecsWSID = ecs.WorkstationID;

            return cp;
        }
    }
}
