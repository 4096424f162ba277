/*
 * Opens the local SQLite database file named in a fixed connection string, either to check that a
 * connection can be opened or to run a query and return its first result table. Each call creates
 * a new connection inside a using block, so the connection is closed before the method returns.
 * GetDataTable also leaves the result in the public fields dt and dv, and the next call overwrites
 * them.
 */
using System.Data.SQLite;
using System.Data;
namespace BrariVan.Controller
{
    
    public class DBControllerSqlite
    {
        public static string ConnString1 = "Data Source = MimeNia.db; Version = 3;";
        private string ConnString= "Data Source = MimeNia.db; Version = 3;";
        SQLiteConnection conn;
        SQLiteCommand cmd;
        SQLiteDataAdapter liteDataAdapter;
        SQLiteDataReader dr;
        public DataTable dt;
        DataSet ds;
        public DataView dv;
        public int testCon()
        {
            // Returns 1 when Open succeeds; if Open fails it throws instead of returning 0, so
            // callers see an exception rather than 0.
            using (conn = new SQLiteConnection(ConnString))
            {
                conn.Open();
                if (conn.State == ConnectionState.Open)
                {
                    return 1;
                }
                else
                {
                    return 0;
                }
            }
        }
       

        public DataTable GetDataTable(string query)
        {
            using (conn = new SQLiteConnection(ConnString))
            {
                conn.Open();
                using (cmd = new SQLiteCommand(query, conn))
                {
                    liteDataAdapter = new SQLiteDataAdapter(cmd);
                    ds = new DataSet();
                    liteDataAdapter.Fill(ds);
                    // Only the first result table is kept in dt and dv; any later result sets stay
                    // only in ds.
                    dt = ds.Tables[0];
                    dv = new DataView(ds.Tables[0]);
                }
            }
            return dt;
        }

    }
}
