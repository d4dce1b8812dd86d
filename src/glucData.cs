/*
 * Builds two identically shaped in-memory tables, one per glucose unit, each owned by its own data
 * set that creates it, exposes it as a property and adds it to Tables. ReportColumns gives both
 * the same fourteen columns, so either report sees the same names and types. The adapter classes
 * wrap a SqlDataAdapter; the mmol/L one creates a connection from the config and fills its table
 * from a fixed join of readings and profiles.
 */
using System;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;

namespace PrilaLio
{
    /// <summary>
    /// Typed data set behind the mg/dL report: the columns of BloodGlucoseReport's query.
    /// </summary>
    public class glucData : DataSet
    {
        public glucData()
        {
            DataSetName = "glucData";
            UserData = new UserDataDataTable();
            // The property is set before Tables.Add, so the property and the table registered
            // under "UserData" are the same object from construction on.
            Tables.Add(UserData);
        }

        public UserDataDataTable UserData { get; private set; }

        public class UserDataDataTable : DataTable
        {
            public UserDataDataTable() : base("UserData")
            {
                // Columns come from the shared helper, so any change there reaches both unit
                // tables at once.
                ReportColumns.AddTo(this);
            }
        }
    }

    /// <summary>
    /// Typed data set behind the mmol/L report: the columns of BloodGlucoseReports' query.
    /// </summary>
    public class glucDataMmol : DataSet
    {
        public glucDataMmol()
        {
            DataSetName = "glucDataMmol";
            UserDataMmol = new UserDataMmolDataTable();
            Tables.Add(UserDataMmol);
        }

        public UserDataMmolDataTable UserDataMmol { get; private set; }

        public class UserDataMmolDataTable : DataTable
        {
            public UserDataMmolDataTable() : base("UserDataMmol")
            {
                ReportColumns.AddTo(this);
            }
        }
    }

    /// <summary>
    /// The report queries' columns, in the types SQL Server gives them.
    /// </summary>
    static class ReportColumns
    {
        public static void AddTo(DataTable table)
        {
            table.Columns.Add("MeterName", typeof(string));
            table.Columns.Add("Date", typeof(DateTime));
            // The seven reading slots and the two name columns are strings, nine in all, making
            // fourteen columns with the five typed ones; readings are therefore kept as text, not
            // numbers.
            foreach (string slot in new[] { "BefBreakRead", "AfterBreakRead", "BefLunRead", "AfterLunRead", "BefDinnerRead", "AfterDinnerRead", "Night", "FirstName", "LastName" })
                table.Columns.Add(slot, typeof(string));
            table.Columns.Add("DateOfBirth", typeof(DateTime));
            table.Columns.Add("BgTests", typeof(int));
            table.Columns.Add("TypeOfDiabetes", typeof(string));
        }
    }
}

namespace PrilaLio.glucDataTableAdapters
{
    public class UserDataTableAdapter : Component
    {
        private SqlDataAdapter adapter = new SqlDataAdapter();

        public SqlConnection Connection { get; set; }

        public SqlDataAdapter Adapter { get { return adapter; } }

        public bool ClearBeforeFill { get; set; }
    }
}

namespace PrilaLio.glucDataMmolTableAdapters
{
    public class UserDataMmolTableAdapter : Component
    {
        private SqlDataAdapter adapter = new SqlDataAdapter();

        public UserDataMmolTableAdapter()
        {
            // Only built here, not opened; SqlDataAdapter.Fill opens a closed connection for the
            // fill and closes it afterwards.
            Connection = new SqlConnection(ConfigurationManager.ConnectionStrings["localConnectionString"].ConnectionString);
        }

        public SqlConnection Connection { get; set; }

        public SqlDataAdapter Adapter { get { return adapter; } }

        public bool ClearBeforeFill { get; set; }

        /// <summary>
        /// Fills the table with every user's mmol/L readings and profile, by the adapter's default
        /// query.
        /// </summary>
        public int Fill(glucDataMmol.UserDataMmolDataTable dataTable)
        {
            // The command is rebuilt on each call with whatever Connection holds at that moment,
            // so a connection assigned after construction is the one used.
            adapter.SelectCommand = new SqlCommand("Select u.MeterName, u.Date, u.BefBreakRead, u.AfterBreakRead, u.BefLunRead, u.AfterLunRead, u.BefDinnerRead, u.AfterDinnerRead, u.Night, "
                + "p.FirstName, p.LastName, p.DateOfBirth, p.BgTests, p.TypeOfDiabetes FROM User_Glucose_Readings_MMOL u, Profile_Info p WHERE u.userId = p.UserId order by u.Date", Connection);
            // ClearBeforeFill is false unless set, so a second Fill appends the same rows again;
            // the table has no primary key to merge them on.
            if (ClearBeforeFill)
                dataTable.Clear();
            // Fill maps result columns to the table's columns by name and returns the number of
            // rows added.
            return adapter.Fill(dataTable);
        }
    }
}
