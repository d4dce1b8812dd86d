/*
 * Creates a SQL Server database during setup from SQL scripts embedded in this assembly. Install
 * reads the "servername" setup parameter and passes it to AddDBTable. AddDBTable runs two scripts
 * in a fixed order: the first against master, and the second inside Prodigy, so that database must
 * exist once the first script finishes. Each failure is appended to a fixed log file and rethrown
 * so that setup stops.
 */
#region NameSpace

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Configuration.Install;
using System.Collections;
using System.IO;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Windows.Forms;
using Microsoft.SqlServer.Management.Common;
using Microsoft.SqlServer.Management.Smo;

#endregion NameSpace

namespace PrilaLio {
    /// <summary>
    /// Marks this class so that installer tools such as InstallUtil or setup custom actions find it
    /// and call Install.
    /// </summary>
    [RunInstaller(true)]
    public class CustomInstaller : Installer {

        private IContainer components = null;

        /// Custom installer is done here
        ///
        #region Private Variables

        private string logFilePath = "C:\\SetupLog.txt";

        #endregion Private Variables

        public CustomInstaller() {
            InitializeComponent();
        }
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent() {
            components = new Container();
        }
        #region InnerCalling Methods
        //helper method to Get SQL From corresponding Resource Files
        private string GetSql(string Name)    
        {
            try
            {
                Assembly asm = System.Reflection.Assembly.GetExecutingAssembly();
                // Resources are looked up as "<assembly name>.<Name>", so "sql.txt" in an assembly
                // named PrilaLio resolves to "PrilaLio.sql.txt". If the resource is absent the
                // stream is null, StreamReader throws, and the catch logs the error and rethrows
                // it.
                using (Stream s = asm.GetManifestResourceStream(asm.GetName().Name + "." + Name))
                using (StreamReader reader = new StreamReader(s))
                    return reader.ReadToEnd();
            }
            catch (Exception ex)
            {
                Log(ex.ToString());
                throw ex;
            }
        }

    //helper method to Execut the SQL into given server   
        private void ExecuteSql(string serverName, string dbName, string Sql)
        {            
            // Integrated security means the scripts run under the Windows identity of the setup
            // process.
            string connectionString = "Data Source=" + serverName + ";Initial Catalog=" + dbName + ";Integrated Security=True";
            using (SqlConnection cnn = new SqlConnection(connectionString))
            {
                try
                {
                    // The script is run through SMO's ServerConnection rather than SqlCommand, so
                    // it can contain GO batch separators.
                    Server server = new Server(new ServerConnection(cnn));
                    server.ConnectionContext.ExecuteNonQuery(Sql);
                }
                catch (Exception ex)
                {
                    Log(ex.ToString());
                    throw;
                }                
                    
                
            }
        }
         #endregion InnerCalling Methods
        #region Protected Methods

        protected void AddDBTable(string serverName)  
        {
            
                try
                {
                    #region Creating Database and Tables
                    string Script = GetSql("sql.txt");
                    ExecuteSql(serverName, "master", Script);
                    #endregion Creating Database and Tables
                    #region Inserting Sample Records
                    string Script1 = GetSql("sql1.txt");
                    // Runs in the Prodigy catalog, so opening the connection fails if the first
                    // script did not create that database.
                    ExecuteSql(serverName, "Prodigy", Script1);
                    #endregion Inserting Sample Records
                }
                catch (Exception ex)
                {
                    Log(ex.ToString());
                    throw ex;
                }
          
        }

        #endregion Protected Methods

        #region Public Methods
        public override void Install(IDictionary stateSaver) {
            base.Install(stateSaver);
            Log("Setup started");
            // The server name comes from the installer context parameters, for example
            // /servername=... on the command line.
            this.AddDBTable(base.Context.Parameters["servername"]);
        }

        #endregion Public Methods

        #region Write Log File
        /// <summary>
        /// Each call opens the file, appends one timestamped line and closes it. Any exception is
        /// swallowed, so a logging failure never replaces the error being reported.
        /// </summary>
        public void Log(string str) {
            try {
                StreamWriter objstreamWriter;
                objstreamWriter = File.AppendText(logFilePath);
                objstreamWriter.WriteLine(DateTime.Now.ToString() + " " + str);
                objstreamWriter.Close();
            }
            catch {
            }
        }

        #endregion Write Log File
    }
}
