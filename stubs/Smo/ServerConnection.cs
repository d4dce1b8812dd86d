// Stand-in for SQL Server Management Objects' ServerConnection: only what CustomInstaller calls.
// ExecuteNonQuery runs a script batch by batch, split on GO lines, over the connection it holds.
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text.RegularExpressions;

namespace Microsoft.SqlServer.Management.Common
{
    public class ServerConnection
    {
        private readonly SqlConnection connection;

        public ServerConnection(SqlConnection sqlConnection)
        {
            connection = sqlConnection;
        }

        public int ExecuteNonQuery(string sqlCommand)
        {
            if (connection.State != ConnectionState.Open)
                connection.Open();
            int affected = 0;
            foreach (string batch in Regex.Split(sqlCommand, @"^\s*GO\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
            {
                if (batch.Trim().Length == 0)
                    continue;
                using (SqlCommand cmd = new SqlCommand(batch, connection))
                    affected += Math.Max(cmd.ExecuteNonQuery(), 0);
            }
            return affected;
        }
    }
}
