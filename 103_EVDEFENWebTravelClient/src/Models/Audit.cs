/*
 * Keeps a named table on the default database: when it exists, rows older than two months are
 * deleted; when it does not, a sequence and a table with an id, insert and update timestamps and a
 * jsonb data column are created. The name must look like a plain identifier, otherwise nothing
 * happens. The table name is matched case-insensitively against the connection's schema listing
 * before either branch runs.
 */
using System.Data;
using System.Text.RegularExpressions;
using BrivoLio;
using BelbeRix;

namespace EVDEFEN.Web.TravelClient.Models
{
    public class Audit
    {
        public static void CheckAuditTableExist(string tablename) 
        {
            // Only names of letters, digits and underscores, not starting with a digit, pass;
            // anything else returns silently because the name is spliced into SQL text.
            if (string.IsNullOrEmpty(tablename) || !Regex.IsMatch(tablename, "^[A-Za-z_][A-Za-z0-9_]*$"))
            {
                return;
            }
            using (var conn = ObjectFabric.DefaultDbBackend.Connection) 
            {
                // The connection is opened only if needed and disposed by the using block.
                if (conn.State != ConnectionState.Open) conn.Open();
                bool isexist = false;
                using (DataTable table = conn.GetSchema("Tables")) 
                {
                    foreach (DataRow row in table.Rows) 
                    {
                        // The loop stops at the first case-insensitive match; if no row matches,
                        // isexist stays false and the create branch runs.
                        isexist = tablename.Equals(row["TABLE_NAME"]?.ToString(), System.StringComparison.OrdinalIgnoreCase);
                        if (isexist) 
                        {
                            break;
                        }
                    }
                }
                if (isexist)
                {
                    using (var command = conn.CreateCommand()) 
                    {
                        // PostgreSQL interval syntax; rows whose inserted_date is within the last
                        // two months are kept.
                        command.CommandText = "DELETE FROM " + tablename + " WHERE inserted_date < now() - interval '2 month' ";
                        command.ExecuteNonQuery();
                    }
                }
                else
                {
                    using (var command = conn.Command(
                        $@"
CREATE SEQUENCE public.{tablename}_id_seq;

CREATE TABLE public.{tablename} (
	id serial NOT NULL,
	inserted_date timestamp NOT NULL DEFAULT now(),
	updated_date timestamp NOT NULL DEFAULT now(),
	data jsonb NOT NULL,

    CONSTRAINT {tablename}_pkey PRIMARY KEY(id)
);

                ")) 
                    {
                        command.ExecuteNonQuery();
                    }
                        
                }
            }
        }
    }
}
