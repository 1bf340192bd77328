/*
 * Each call opens its own SqlConnection and SqlCommand and disposes both when the call ends, so
 * nothing is shared between calls. select_method_wo_parameter returns the result sets in a
 * DataSet, and update_method_wo_parameter returns the affected-row count.
 */
using System.Configuration;
using System.Data;
using System.Data.SqlClient;

namespace DravanoDataAccess
{
    /// <summary>
    /// Runs the page's SQL text on the database named by the "con" connection string in web.config.
    /// </summary>
    public class DataAccess
    {
        public static string ConnectionString
        {
            // This is read on every call. If web.config has no "con" entry,
            // ConnectionStrings["con"] is null and this line throws.
            get { return ConfigurationManager.ConnectionStrings["con"].ConnectionString; }
        }

        public DataSet select_method_wo_parameter(string query, string type)
        {
            DataSet ds = new DataSet();
            using (SqlConnection con = new SqlConnection(ConnectionString))
            using (SqlCommand cmd = new SqlCommand(query, con))
            {
                // Only the exact string "Text" runs the query as SQL text; any other value,
                // including null or "text", runs it as a stored procedure name.
                cmd.CommandType = type == "Text" ? CommandType.Text : CommandType.StoredProcedure;
                // Fill opens the closed connection itself and closes it again, which is why no
                // Open call comes first.
                new SqlDataAdapter(cmd).Fill(ds);
            }
            return ds;
        }

        public int update_method_wo_parameter(string query, string type)
        {
            using (SqlConnection con = new SqlConnection(ConnectionString))
            using (SqlCommand cmd = new SqlCommand(query, con))
            {
                cmd.CommandType = type == "Text" ? CommandType.Text : CommandType.StoredProcedure;
                con.Open();
                // ExecuteNonQuery gives the number of rows affected by INSERT, UPDATE or DELETE,
                // and -1 for other statements.
                return cmd.ExecuteNonQuery();
            }
        }
    }
}
