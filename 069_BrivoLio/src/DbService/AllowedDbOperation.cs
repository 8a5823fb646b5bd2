/*
 * Decides which schema changes the program may make to each database table, using a fixed table of
 * per-table flag masks built from AllowedDbOperationsEnum. Both public static methods take a table
 * name, scan Predefined in order for the first entry that matches it, and fall back to the Default
 * entry when none does. IsDisabled answers whether a requested operation mask shares no flag with
 * the table's allowed mask, while AllAllowedOperations returns the whole mask. All instances are
 * created here at type initialization and never change, so the class holds no mutable state and
 * needs no particular call order.
 */
using System;
using System.Linq;

namespace BrivoLio.DbService
{
    /// <summary>
    /// Pairs a table name, or a name prefix ending in '*', with the AllowedDbOperationsEnum flags
    /// allowed on that table; instances serve only as rows of the lookup table below.
    /// </summary>
    public class AllowedDbOperation
    {
        /// <summary>
        /// Fallback used by both lookups when no Predefined entry matches, so any table not listed
        /// gets AllowedDbOperationsEnum.Default; its "*" name is never compared against anything,
        /// because Default is not part of Predefined.
        /// </summary>
        private static readonly AllowedDbOperation Default = new AllowedDbOperation(
            "*",
            AllowedDbOperationsEnum.Default
        );

        /// <summary>
        /// Lookup rows scanned front to back by FirstOrDefault, so the first matching row wins and
        /// order matters if a prefix row could also match a listed exact name. Names are stored in
        /// lower case but compared ignoring case. A trailing '*' turns a row into a prefix pattern,
        /// as with "historyevent*" and "historysession*". Masks differ slightly between tables: for
        /// example "currencyrate" has TableDelete but not ColumnDelete, and only "historyevent*"
        /// and "schemeinstance" include ForeignKeyDelete.
        /// </summary>
        private static readonly AllowedDbOperation[] Predefined = new AllowedDbOperation[]
        {
            new AllowedDbOperation(
                "agentworkitem",
                AllowedDbOperationsEnum.TableCreate
                    | AllowedDbOperationsEnum.ColumnCreate
                    | AllowedDbOperationsEnum.ColumnChange
                    | AllowedDbOperationsEnum.ColumnDelete
                    | AllowedDbOperationsEnum.IndexCreate
                    | AllowedDbOperationsEnum.ForeignKeyCreate
                    | AllowedDbOperationsEnum.PrimaryKeyCreate
            ),
            new AllowedDbOperation("aircraft", AllowedDbOperationsEnum.Default),
            new AllowedDbOperation("apicalllog", AllowedDbOperationsEnum.Default),
            new AllowedDbOperation("apikey", AllowedDbOperationsEnum.Default),
            new AllowedDbOperation("applicationuser", AllowedDbOperationsEnum.ColumnChange),
            new AllowedDbOperation("blacklistitem", AllowedDbOperationsEnum.Obsolete),
            new AllowedDbOperation("cachedpricingresult", AllowedDbOperationsEnum.Obsolete),
            new AllowedDbOperation(
                "carrier",
                AllowedDbOperationsEnum.TableCreate
                    | AllowedDbOperationsEnum.ColumnCreate
                    | AllowedDbOperationsEnum.ColumnChange
                    | AllowedDbOperationsEnum.ColumnDelete
                    | AllowedDbOperationsEnum.IndexCreate
                    | AllowedDbOperationsEnum.ForeignKeyCreate
                    | AllowedDbOperationsEnum.PrimaryKeyCreate
            ),
            new AllowedDbOperation(
                "carrierdetails",
                AllowedDbOperationsEnum.TableCreate
                    | AllowedDbOperationsEnum.ColumnCreate
                    | AllowedDbOperationsEnum.ColumnChange
                    | AllowedDbOperationsEnum.ColumnDelete
                    | AllowedDbOperationsEnum.IndexCreate
                    | AllowedDbOperationsEnum.ForeignKeyCreate
                    | AllowedDbOperationsEnum.PrimaryKeyCreate
            ),
            new AllowedDbOperation(
                "carriertaxinfo",
                AllowedDbOperationsEnum.TableCreate
                    | AllowedDbOperationsEnum.ColumnCreate
                    | AllowedDbOperationsEnum.ColumnChange
                    | AllowedDbOperationsEnum.ColumnDelete
                    | AllowedDbOperationsEnum.IndexCreate
                    | AllowedDbOperationsEnum.ForeignKeyCreate
                    | AllowedDbOperationsEnum.PrimaryKeyCreate
            ),
            new AllowedDbOperation("client", AllowedDbOperationsEnum.None),
            new AllowedDbOperation("conditionstatistic", AllowedDbOperationsEnum.Obsolete),
            new AllowedDbOperation("currency", AllowedDbOperationsEnum.Default),
            new AllowedDbOperation(
                "currencyrate",
                AllowedDbOperationsEnum.TableCreate
                    | AllowedDbOperationsEnum.TableDelete
                    | AllowedDbOperationsEnum.ColumnCreate
                    | AllowedDbOperationsEnum.ColumnChange
                    | AllowedDbOperationsEnum.IndexCreate
                    | AllowedDbOperationsEnum.ForeignKeyCreate
                    | AllowedDbOperationsEnum.PrimaryKeyCreate
            ),
            new AllowedDbOperation("customeracc", AllowedDbOperationsEnum.None),
            new AllowedDbOperation("dlmwaitqueue", AllowedDbOperationsEnum.Obsolete),
            new AllowedDbOperation(
                "gdsbooking",
                AllowedDbOperationsEnum.TableCreate
                    | AllowedDbOperationsEnum.ColumnCreate
                    | AllowedDbOperationsEnum.ColumnChange
                    | AllowedDbOperationsEnum.ColumnDelete
                    | AllowedDbOperationsEnum.IndexCreate
                    | AllowedDbOperationsEnum.ForeignKeyCreate
                    | AllowedDbOperationsEnum.PrimaryKeyCreate
            ),
            new AllowedDbOperation("gdsemd", AllowedDbOperationsEnum.Obsolete),
            new AllowedDbOperation(
                "gdsfarerule",
                AllowedDbOperationsEnum.TableCreate
                    | AllowedDbOperationsEnum.ColumnCreate
                    | AllowedDbOperationsEnum.ColumnChange
                    | AllowedDbOperationsEnum.ColumnDelete
                    | AllowedDbOperationsEnum.IndexCreate
                    | AllowedDbOperationsEnum.ForeignKeyCreate
                    | AllowedDbOperationsEnum.PrimaryKeyCreate
            ),
            new AllowedDbOperation("gdsfaresearch", AllowedDbOperationsEnum.Obsolete),
            new AllowedDbOperation("gdsfaresearchresult", AllowedDbOperationsEnum.Obsolete),
            new AllowedDbOperation("gdslowestprice", AllowedDbOperationsEnum.Obsolete),
            new AllowedDbOperation("gdslowestpriceresult", AllowedDbOperationsEnum.Obsolete),
            new AllowedDbOperation("gdsndcordedsinfo", AllowedDbOperationsEnum.Obsolete),
            new AllowedDbOperation(
                "gdsoptimization",
                AllowedDbOperationsEnum.TableCreate
                    | AllowedDbOperationsEnum.ColumnCreate
                    | AllowedDbOperationsEnum.ColumnChange
                    | AllowedDbOperationsEnum.ColumnDelete
                    | AllowedDbOperationsEnum.IndexCreate
                    | AllowedDbOperationsEnum.ForeignKeyCreate
                    | AllowedDbOperationsEnum.PrimaryKeyCreate
            ),
            new AllowedDbOperation("gdsoptionalservice", AllowedDbOperationsEnum.Obsolete),
            new AllowedDbOperation("gdspricingsummary", AllowedDbOperationsEnum.ColumnChange),
            new AllowedDbOperation("gdssessiondata", AllowedDbOperationsEnum.Obsolete),
            new AllowedDbOperation("gdssessiondescriptor", AllowedDbOperationsEnum.Obsolete),
            new AllowedDbOperation("gdsextrabaggage", AllowedDbOperationsEnum.Obsolete),
            new AllowedDbOperation("gdsextrabaggagedetail", AllowedDbOperationsEnum.Obsolete),
            new AllowedDbOperation(
                "historyevent*",
                AllowedDbOperationsEnum.TableCreate
                    | AllowedDbOperationsEnum.ColumnCreate
                    | AllowedDbOperationsEnum.ColumnChange
                    | AllowedDbOperationsEnum.ColumnDelete
                    | AllowedDbOperationsEnum.IndexCreate
                    | AllowedDbOperationsEnum.IndexDelete
                    | AllowedDbOperationsEnum.ForeignKeyCreate
                    | AllowedDbOperationsEnum.ForeignKeyDelete
                    | AllowedDbOperationsEnum.PrimaryKeyCreate
            ),
            new AllowedDbOperation(
                "historysession*",
                AllowedDbOperationsEnum.TableCreate
                    | AllowedDbOperationsEnum.ColumnCreate
                    | AllowedDbOperationsEnum.ColumnChange
                    | AllowedDbOperationsEnum.ColumnDelete
                    | AllowedDbOperationsEnum.IndexCreate
                    | AllowedDbOperationsEnum.IndexDelete
                    | AllowedDbOperationsEnum.ForeignKeyCreate
                    | AllowedDbOperationsEnum.PrimaryKeyCreate
            ),
            new AllowedDbOperation(
                "httpnotificationtemplate",
                AllowedDbOperationsEnum.TableCreate
                    | AllowedDbOperationsEnum.ColumnCreate
                    | AllowedDbOperationsEnum.ColumnChange
                    | AllowedDbOperationsEnum.ColumnDelete
                    | AllowedDbOperationsEnum.IndexCreate
                    | AllowedDbOperationsEnum.ForeignKeyCreate
                    | AllowedDbOperationsEnum.PrimaryKeyCreate
            ),
            new AllowedDbOperation(
                "logtable",
                AllowedDbOperationsEnum.TableCreate
                    | AllowedDbOperationsEnum.ColumnCreate
                    | AllowedDbOperationsEnum.ColumnChange
                    | AllowedDbOperationsEnum.ColumnDelete
                    | AllowedDbOperationsEnum.IndexCreate
                    | AllowedDbOperationsEnum.ForeignKeyCreate
                    | AllowedDbOperationsEnum.PrimaryKeyCreate
            ),
            new AllowedDbOperation("objectlockdata", AllowedDbOperationsEnum.Obsolete),
            new AllowedDbOperation("optimizersource", AllowedDbOperationsEnum.Obsolete),
            new AllowedDbOperation(
                "reportsetting",
                AllowedDbOperationsEnum.TableCreate
                    | AllowedDbOperationsEnum.ColumnCreate
                    | AllowedDbOperationsEnum.ColumnChange
                    | AllowedDbOperationsEnum.ColumnDelete
                    | AllowedDbOperationsEnum.IndexCreate
                    | AllowedDbOperationsEnum.IndexDelete
                    | AllowedDbOperationsEnum.ForeignKeyCreate
                    | AllowedDbOperationsEnum.PrimaryKeyCreate
            ),
            new AllowedDbOperation("resources", AllowedDbOperationsEnum.ColumnChange),
            new AllowedDbOperation(
                "schemeinstance",
                AllowedDbOperationsEnum.TableCreate
                    | AllowedDbOperationsEnum.ColumnCreate
                    | AllowedDbOperationsEnum.ColumnChange
                    | AllowedDbOperationsEnum.ColumnDelete
                    | AllowedDbOperationsEnum.IndexCreate
                    | AllowedDbOperationsEnum.IndexDelete
                    | AllowedDbOperationsEnum.ForeignKeyCreate
                    | AllowedDbOperationsEnum.ForeignKeyDelete
                    | AllowedDbOperationsEnum.PrimaryKeyCreate
            ),
            new AllowedDbOperation(
                "syssetting",
                AllowedDbOperationsEnum.TableCreate
                    | AllowedDbOperationsEnum.ColumnCreate
                    | AllowedDbOperationsEnum.ColumnChange
                    | AllowedDbOperationsEnum.ColumnDelete
                    | AllowedDbOperationsEnum.IndexCreate
                    | AllowedDbOperationsEnum.IndexDelete
                    | AllowedDbOperationsEnum.ForeignKeyCreate
                    | AllowedDbOperationsEnum.PrimaryKeyCreate
            ),
            new AllowedDbOperation(
                "taskinstance",
                AllowedDbOperationsEnum.TableCreate
                    | AllowedDbOperationsEnum.ColumnCreate
                    | AllowedDbOperationsEnum.ColumnChange
                    | AllowedDbOperationsEnum.ColumnDelete
                    | AllowedDbOperationsEnum.IndexCreate
                    | AllowedDbOperationsEnum.IndexDelete
                    | AllowedDbOperationsEnum.ForeignKeyCreate
                    | AllowedDbOperationsEnum.PrimaryKeyCreate
            ),
            new AllowedDbOperation(
                "tax",
                AllowedDbOperationsEnum.TableCreate
                    | AllowedDbOperationsEnum.ColumnCreate
                    | AllowedDbOperationsEnum.ColumnChange
                    | AllowedDbOperationsEnum.ColumnDelete
                    | AllowedDbOperationsEnum.IndexCreate
                    | AllowedDbOperationsEnum.ForeignKeyCreate
                    | AllowedDbOperationsEnum.PrimaryKeyCreate
            ),
            new AllowedDbOperation("tgconfiguration", AllowedDbOperationsEnum.Default),
            new AllowedDbOperation("workhistory", AllowedDbOperationsEnum.Obsolete),
            new AllowedDbOperation("wscalllog", AllowedDbOperationsEnum.Obsolete),
            new AllowedDbOperation(
                "wslog",
                AllowedDbOperationsEnum.TableCreate
                    | AllowedDbOperationsEnum.ColumnCreate
                    | AllowedDbOperationsEnum.ColumnChange
                    | AllowedDbOperationsEnum.ColumnDelete
                    | AllowedDbOperationsEnum.IndexCreate
                    | AllowedDbOperationsEnum.IndexDelete
                    | AllowedDbOperationsEnum.ForeignKeyCreate
                    | AllowedDbOperationsEnum.PrimaryKeyCreate
            ),
        };

        /// <summary>
        /// Private, so the only instances are Default and the Predefined rows; allowing a new table
        /// means adding a row to the array rather than constructing one elsewhere.
        /// </summary>
        private AllowedDbOperation(string tableName, AllowedDbOperationsEnum allowedOperations)
        {
            TableName = tableName;
            AllowedOperations = allowedOperations;
        }

        /// <summary>
        /// Either an exact table name or a prefix pattern whose last character is '*'; the lookups
        /// strip that character before comparing.
        /// </summary>
        public string TableName { get; }
        /// <summary>
        /// Bitwise mask of permitted operations; the lookups test it with '&amp;', so each
        /// AllowedDbOperationsEnum member is treated as a flag.
        /// </summary>
        public AllowedDbOperationsEnum AllowedOperations { get; }

        /// <summary>
        /// Returns true only when the table's allowed mask has no flag in common with
        /// requiredOperation. With a combined mask it therefore returns false as soon as any one of
        /// the requested flags is allowed, so callers that need every flag should test them one at
        /// a time.
        /// </summary>
        public static bool IsDisabled(
            string tableName,
            AllowedDbOperationsEnum requiredOperation
        )
        {
            // The slice drops the trailing '*', so "historyevent*" (13 characters) becomes
            // "historyevent" and matches "HistoryEvent_Archive" through a case-insensitive
            // StartsWith. An empty name matches no row and falls to Default. A null tableName
            // passes the exact-name rows, because Equals with null returns false, but throws
            // NullReferenceException when the scan reaches the first '*' row.
            var instance =
                Predefined.FirstOrDefault(x =>
                    x.TableName.EndsWith('*')
                        ? tableName.StartsWith(
                            x.TableName[..(x.TableName.Length - 1)],
                            StringComparison.OrdinalIgnoreCase
                        )
                        : x.TableName.Equals(tableName, StringComparison.OrdinalIgnoreCase)
                ) ?? Default;

            // Worked example: "Carrier" matches the "carrier" row, whose mask lacks TableDelete,
            // so IsDisabled("Carrier", TableDelete) is true, while IsDisabled("Carrier",
            // TableDelete | ColumnCreate) is false because ColumnCreate overlaps. A
            // requiredOperation of zero always yields true, since any value '&' zero is zero.
            return (instance.AllowedOperations & requiredOperation) == 0;
        }

        /// <summary>
        /// Returns the full permitted mask for a table using the same first-match rules as
        /// IsDisabled. The matching lambda is written out twice, so any change to the prefix or
        /// case rules has to be made in both methods to keep their answers consistent.
        /// </summary>
        public static AllowedDbOperationsEnum AllAllowedOperations(string tableName)
        {
            // Uses the static string.Equals where IsDisabled calls Equals on the instance; because
            // x.TableName is never null here, both forms give the same result, including false
            // when tableName is null.
            var instance =
                Predefined.FirstOrDefault(x =>
                    x.TableName.EndsWith('*')
                        ? tableName.StartsWith(
                            x.TableName[..(x.TableName.Length - 1)],
                            StringComparison.OrdinalIgnoreCase
                        )
                        : string.Equals(x.TableName, tableName, StringComparison.OrdinalIgnoreCase)
                );
            // The null-conditional and coalescing operators return Default's mask when no row
            // matched, matching IsDisabled's '?? Default' fallback. For example, "aircraft" yields
            // AllowedDbOperationsEnum.Default from its own row, and an unlisted table yields the
            // same value through the fallback.
            return instance?.AllowedOperations ?? Default.AllowedOperations;
        }
    }
}
