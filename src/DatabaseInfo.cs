/*
 * Builds a connection to SQL Server Express that attaches the database file in the application's
 * startup folder with Windows authentication and a user instance. The connection is created here
 * but never opened.
 */
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Data.SqlTypes;
namespace PrilaLio
{
    class DatabaseInfo
    {
        public string connectionString;
        public SqlConnection dataSource;
        public string userQuery;
        public string utilityString;
        public string command;
        public string path;

        public DatabaseInfo()
        {
            path = Application.StartupPath + "\\yourDatabaseName.mdf";
            connectionString = "Data Source=.\\SQLEXPRESS;AttachDbFilename=\"" + path + "\";Integrated Security=True;User Instance=True";
            dataSource = new SqlConnection(connectionString);
        }
    }

}
