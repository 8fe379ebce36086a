using System.Configuration;
using System.Data;
using Npgsql;

namespace Cylaza.Sysatro.CAS.Core
{
    /// <summary>
    /// Data access to the EMR's PostgreSQL database, whose connection string is "EMR" in web.config.
    /// </summary>
    public class ClassDbFunctions
    {
        private NpgsqlConnection OpenConnection()
        {
            NpgsqlConnection con = new NpgsqlConnection(ConfigurationManager.ConnectionStrings["EMR"].ConnectionString);
            con.Open();
            return con;
        }

        private static NpgsqlCommand CreateCommand(NpgsqlConnection con, string sql, object[] parameters)
        {
            NpgsqlCommand cmd = new NpgsqlCommand(sql, con);
            for (int i = 0; i < parameters.Length; i++)
                cmd.Parameters.AddWithValue("p" + i, parameters[i]);
            return cmd;
        }

        /// <summary>Rows of a query whose parameters are named @p0, @p1, ... in the order given.</summary>
        public DataTable GetDataTable(string sql, params object[] parameters)
        {
            DataTable dt = new DataTable();
            using (NpgsqlConnection con = OpenConnection())
            using (NpgsqlDataAdapter da = new NpgsqlDataAdapter(CreateCommand(con, sql, parameters)))
                da.Fill(dt);
            return dt;
        }

        /// <summary>Runs a statement whose parameters are named @p0, @p1, ...; the number of rows it changed.</summary>
        public int ExecuteNonQuery(string sql, params object[] parameters)
        {
            using (NpgsqlConnection con = OpenConnection())
            using (NpgsqlCommand cmd = CreateCommand(con, sql, parameters))
                return cmd.ExecuteNonQuery();
        }
    }
}
