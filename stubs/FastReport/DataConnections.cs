// Stand-in for FastReport's data connections: a connection string and the data sources (SQL) that run on it.
using System.Collections.Generic;
using System.Data.Common;
using MySql.Data.MySqlClient;

namespace FastReport.Data
{
    public abstract class DataConnectionBase
    {
        public string ConnectionString { get; set; }

        internal List<DataSource> DataSources { get; } = new List<DataSource>();

        internal abstract DbConnection CreateConnection();
    }

    public class MySqlDataConnection : DataConnectionBase
    {
        internal override DbConnection CreateConnection()
        {
            return new MySqlConnection(ConnectionString);
        }
    }

    internal class DataSource
    {
        public string Name;
        public string Sql;
        public List<Dictionary<string, object>> Rows = new List<Dictionary<string, object>>();
    }
}
