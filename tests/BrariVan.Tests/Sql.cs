using BrariVan.Controller;
using MySql.Data.MySqlClient;

namespace BrariVan.Tests
{
    /// <summary>
    /// Puts test rows into the MySQL tables and reads them back, with values as parameters.
    /// </summary>
    static class Sql
    {
        static readonly DbController Db = new DbController();

        public static void Insert(string table, object row)
        {
            var props = row.GetType().GetProperties();
            Db.ExecuteMySql($"insert into {table} ({string.Join(",", props.Select(p => p.Name))}) values ({string.Join(",", props.Select(p => "@" + p.Name))})",
                props.Select(p => new MySqlParameter("@" + p.Name, p.GetValue(row))).ToArray());
        }

        public static List<string> Column(string sql) =>
            Db.ReturnDataTable(sql).Rows.Cast<System.Data.DataRow>().Select(r => r[0].ToString()).ToList();
    }
}
