using System.Data;
using System.IO;
using System.Windows.Forms;
using Mono.Data.Sqlite;

namespace BRITEVEX
{
    /// <summary>
    /// The program's database, DB.mdb beside the program, kept as an SQLite file. When the file is
    /// missing it is made from DB.sql (schema and seed). Values given after the SQL fill its ?
    /// marks in order.
    /// </summary>
    public static class DB
    {
        public static DataTable GetSql(string sql, params object[] values)
        {
            DataTable dt = new DataTable();
            using (SqliteConnection conn = Open())
            using (SqliteCommand cmd = Command(conn, sql, values))
            using (SqliteDataAdapter adapter = new SqliteDataAdapter(cmd))
            {
                adapter.Fill(dt);
            }
            return dt;
        }

        public static int ExecuteNonQuery(string sql, params object[] values)
        {
            using (SqliteConnection conn = Open())
            using (SqliteCommand cmd = Command(conn, sql, values))
            {
                return cmd.ExecuteNonQuery();
            }
        }

        private static SqliteConnection Open()
        {
            string file = Path.Combine(Application.StartupPath, "DB.mdb");
            bool create = !File.Exists(file);
            SqliteConnection conn = new SqliteConnection("Data Source=" + file);
            conn.Open();
            if (create)
            {
                using (SqliteCommand cmd = Command(conn, File.ReadAllText(Path.Combine(Application.StartupPath, "DB.sql"))))
                {
                    cmd.ExecuteNonQuery();
                }
            }
            return conn;
        }

        private static SqliteCommand Command(SqliteConnection conn, string sql, params object[] values)
        {
            SqliteCommand cmd = new SqliteCommand(sql, conn);
            foreach (object value in values)
            {
                cmd.Parameters.Add(new SqliteParameter { Value = value });
            }
            return cmd;
        }
    }
}
