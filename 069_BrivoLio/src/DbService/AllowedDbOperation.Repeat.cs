/*
 * Decides which schema changes an automated database process may apply to a given table, using a
 * fixed table of per-table permission flags and a catch-all fallback. Each entry pairs a table
 * name, or a name prefix ending in '*', with a set of AllowedDbOperationsEnum flags. The two
 * public static methods share one lookup rule: scan the entries in array order, take the first
 * whose name matches case-insensitively, and otherwise use the fallback entry. IsDisabled answers
 * a yes/no question for one requested operation, while AllAllowedOperations returns the whole flag
 * set so the caller can test several operations itself.
 */
using System;
using System.Linq;

namespace BrivoLio.DbService
{
    /// <summary>
    /// One permission rule, mapping a table name or a name prefix to its allowed schema operations;
    /// the private constructor means the rule list and the fallback rule are the only instances
    /// that exist.
    /// </summary>
    public class AllowedDbOperation
    {
        /// <summary>
        /// Matched with OrdinalIgnoreCase, so "Carrier" and "carrier" hit the same rule; a trailing
        /// '*' turns the name into a prefix pattern, and only the last character is treated that
        /// way, so a '*' elsewhere is compared literally.
        /// </summary>
        public string TableName { get; }
        
        /// <summary>
        /// A bit set combined with '|', read back with '&amp;', so a rule permits an operation when
        /// any of its bits overlap the bits being asked for.
        /// </summary>
        public AllowedDbOperationsEnum AllowedOperations { get; }

        /// <summary>
        /// Fallback rule for tables with no matching entry; its "*" name never takes part in
        /// matching because it is not in Predefined and is only returned through the
        /// null-coalescing paths below.
        /// </summary>
        static readonly AllowedDbOperation Default;
        
        /// <summary>
        /// Lookup goes through this array front to back and stops at the first hit, so order
        /// matters: a prefix entry such as "historyevent*" also captures any longer name that
        /// starts with "historyevent", and an exact entry placed after it for such a name would
        /// never be reached. Every table name is listed once, so a maintainer adding a table should
        /// check it does not collide with an existing prefix. Entries are compared only against the
        /// table name passed in, never against each other.
        /// </summary>
        static readonly AllowedDbOperation[] Predefined =
        [
            new AllowedDbOperation("aircraft", AllowedDbOperationsEnum.Default),

            new AllowedDbOperation("apicalllog", AllowedDbOperationsEnum.Default),

            new AllowedDbOperation("apikey", AllowedDbOperationsEnum.Default),

            new AllowedDbOperation("applicationuser", AllowedDbOperationsEnum.ColumnChange),

            new AllowedDbOperation("blacklistitem", AllowedDbOperationsEnum.Obsolete),

            new AllowedDbOperation("cachedpricingresult", AllowedDbOperationsEnum.Obsolete),

            new AllowedDbOperation("carrier", AllowedDbOperationsEnum.TableCreate |
                                              AllowedDbOperationsEnum.ColumnCreate |
                                              AllowedDbOperationsEnum.ColumnChange |
                                              AllowedDbOperationsEnum.ColumnDelete |
                                              AllowedDbOperationsEnum.IndexCreate |
                                              AllowedDbOperationsEnum.ForeignKeyCreate |
                                              AllowedDbOperationsEnum.PrimaryKeyCreate),

            new AllowedDbOperation("carrierdetails", AllowedDbOperationsEnum.TableCreate |
                                                     AllowedDbOperationsEnum.ColumnCreate |
                                                     AllowedDbOperationsEnum.ColumnChange |
                                                     AllowedDbOperationsEnum.ColumnDelete |
                                                     AllowedDbOperationsEnum.IndexCreate |
                                                     AllowedDbOperationsEnum.ForeignKeyCreate |
                                                     AllowedDbOperationsEnum.PrimaryKeyCreate),

            new AllowedDbOperation("carriertaxinfo", AllowedDbOperationsEnum.TableCreate |
                                                     AllowedDbOperationsEnum.ColumnCreate |
                                                     AllowedDbOperationsEnum.ColumnChange |
                                                     AllowedDbOperationsEnum.ColumnDelete |
                                                     AllowedDbOperationsEnum.IndexCreate |
                                                     AllowedDbOperationsEnum.ForeignKeyCreate |
                                                     AllowedDbOperationsEnum.PrimaryKeyCreate),

            new AllowedDbOperation("client", AllowedDbOperationsEnum.None),

            new AllowedDbOperation("conditionstatistic", AllowedDbOperationsEnum.Obsolete),

            new AllowedDbOperation("currency", AllowedDbOperationsEnum.Default),

            new AllowedDbOperation("currencyrate", AllowedDbOperationsEnum.TableCreate |
                                                   AllowedDbOperationsEnum.TableDelete |
                                                   AllowedDbOperationsEnum.ColumnCreate |
                                                   AllowedDbOperationsEnum.ColumnChange |
                                                   AllowedDbOperationsEnum.IndexCreate |
                                                   AllowedDbOperationsEnum.ForeignKeyCreate |
                                                   AllowedDbOperationsEnum.PrimaryKeyCreate),

            new AllowedDbOperation("customeracc", AllowedDbOperationsEnum.None),

            new AllowedDbOperation("dlmwaitqueue", AllowedDbOperationsEnum.Obsolete),

            new AllowedDbOperation("gdsbooking", AllowedDbOperationsEnum.TableCreate |
                                                 AllowedDbOperationsEnum.ColumnCreate |
                                                 AllowedDbOperationsEnum.ColumnChange |
                                                 AllowedDbOperationsEnum.ColumnDelete |
                                                 AllowedDbOperationsEnum.IndexCreate |
                                                 AllowedDbOperationsEnum.ForeignKeyCreate |
                                                 AllowedDbOperationsEnum.PrimaryKeyCreate),

            new AllowedDbOperation("gdsemd", AllowedDbOperationsEnum.Obsolete),

            new AllowedDbOperation("gdsfarerule", AllowedDbOperationsEnum.TableCreate |
                                                  AllowedDbOperationsEnum.ColumnCreate |
                                                  AllowedDbOperationsEnum.ColumnChange |
                                                  AllowedDbOperationsEnum.ColumnDelete |
                                                  AllowedDbOperationsEnum.IndexCreate |
                                                  AllowedDbOperationsEnum.ForeignKeyCreate |
                                                  AllowedDbOperationsEnum.PrimaryKeyCreate),

            new AllowedDbOperation("gdsfaresearch", AllowedDbOperationsEnum.Obsolete),

            new AllowedDbOperation("gdsfaresearchresult", AllowedDbOperationsEnum.Obsolete),

            new AllowedDbOperation("gdslowestprice", AllowedDbOperationsEnum.Obsolete),

            new AllowedDbOperation("gdslowestpriceresult", AllowedDbOperationsEnum.Obsolete),

            new AllowedDbOperation("gdsndcordedsinfo", AllowedDbOperationsEnum.Obsolete),

            new AllowedDbOperation("gdsoptimization", AllowedDbOperationsEnum.TableCreate |
                                                      AllowedDbOperationsEnum.ColumnCreate |
                                                      AllowedDbOperationsEnum.ColumnChange |
                                                      AllowedDbOperationsEnum.ColumnDelete |
                                                      AllowedDbOperationsEnum.IndexCreate |
                                                      AllowedDbOperationsEnum.ForeignKeyCreate |
                                                      AllowedDbOperationsEnum.PrimaryKeyCreate),

            new AllowedDbOperation("gdsoptionalservice", AllowedDbOperationsEnum.Obsolete),

            new AllowedDbOperation("gdspricingsummary", AllowedDbOperationsEnum.ColumnChange),

            new AllowedDbOperation("gdssessiondata", AllowedDbOperationsEnum.Obsolete),

            new AllowedDbOperation("gdssessiondescriptor", AllowedDbOperationsEnum.Obsolete),

            new AllowedDbOperation("gdsextrabaggage", AllowedDbOperationsEnum.Obsolete),

            new AllowedDbOperation("gdsextrabaggagedetail", AllowedDbOperationsEnum.Obsolete),

            new AllowedDbOperation("historyevent*", AllowedDbOperationsEnum.TableCreate |
                                                   AllowedDbOperationsEnum.ColumnCreate |
                                                   AllowedDbOperationsEnum.ColumnChange |
                                                   AllowedDbOperationsEnum.ColumnDelete |
                                                   AllowedDbOperationsEnum.IndexCreate |
                                                   AllowedDbOperationsEnum.IndexDelete |
                                                   AllowedDbOperationsEnum.ForeignKeyCreate |
                                                   AllowedDbOperationsEnum.ForeignKeyDelete |
                                                   AllowedDbOperationsEnum.PrimaryKeyCreate),

            new AllowedDbOperation("historysession*", AllowedDbOperationsEnum.TableCreate |
                                                      AllowedDbOperationsEnum.ColumnCreate |
                                                      AllowedDbOperationsEnum.ColumnChange |
                                                      AllowedDbOperationsEnum.ColumnDelete |
                                                      AllowedDbOperationsEnum.IndexCreate |
                                                      AllowedDbOperationsEnum.IndexDelete |
                                                      AllowedDbOperationsEnum.ForeignKeyCreate |
                                                      AllowedDbOperationsEnum.PrimaryKeyCreate),

            new AllowedDbOperation("httpnotificationtemplate", AllowedDbOperationsEnum.TableCreate |
                                                               AllowedDbOperationsEnum.ColumnCreate |
                                                               AllowedDbOperationsEnum.ColumnChange |
                                                               AllowedDbOperationsEnum.ColumnDelete |
                                                               AllowedDbOperationsEnum.IndexCreate |
                                                               AllowedDbOperationsEnum.ForeignKeyCreate |
                                                               AllowedDbOperationsEnum.PrimaryKeyCreate),

            new AllowedDbOperation("logtable", AllowedDbOperationsEnum.TableCreate |
                                               AllowedDbOperationsEnum.ColumnCreate |
                                               AllowedDbOperationsEnum.ColumnChange |
                                               AllowedDbOperationsEnum.ColumnDelete |
                                               AllowedDbOperationsEnum.IndexCreate |
                                               AllowedDbOperationsEnum.ForeignKeyCreate |
                                               AllowedDbOperationsEnum.PrimaryKeyCreate),

            new AllowedDbOperation("objectlockdata", AllowedDbOperationsEnum.Obsolete),

            new AllowedDbOperation("optimizersource", AllowedDbOperationsEnum.Obsolete),

            new AllowedDbOperation("reportsetting", AllowedDbOperationsEnum.TableCreate |
                                                    AllowedDbOperationsEnum.ColumnCreate |
                                                    AllowedDbOperationsEnum.ColumnChange |
                                                    AllowedDbOperationsEnum.ColumnDelete |
                                                    AllowedDbOperationsEnum.IndexCreate |
                                                    AllowedDbOperationsEnum.IndexDelete |
                                                    AllowedDbOperationsEnum.ForeignKeyCreate |
                                                    AllowedDbOperationsEnum.PrimaryKeyCreate),

            new AllowedDbOperation("resources", AllowedDbOperationsEnum.ColumnChange),

            new AllowedDbOperation("schemeinstance", AllowedDbOperationsEnum.TableCreate |
                                                     AllowedDbOperationsEnum.ColumnCreate |
                                                     AllowedDbOperationsEnum.ColumnChange |
                                                     AllowedDbOperationsEnum.ColumnDelete |
                                                     AllowedDbOperationsEnum.IndexCreate |
                                                     AllowedDbOperationsEnum.IndexDelete |
                                                     AllowedDbOperationsEnum.ForeignKeyCreate |
                                                     AllowedDbOperationsEnum.ForeignKeyDelete |
                                                     AllowedDbOperationsEnum.PrimaryKeyCreate),

            new AllowedDbOperation("syssetting", AllowedDbOperationsEnum.TableCreate |
                                                 AllowedDbOperationsEnum.ColumnCreate |
                                                 AllowedDbOperationsEnum.ColumnChange |
                                                 AllowedDbOperationsEnum.ColumnDelete |
                                                 AllowedDbOperationsEnum.IndexCreate |
                                                 AllowedDbOperationsEnum.IndexDelete |
                                                 AllowedDbOperationsEnum.ForeignKeyCreate |
                                                 AllowedDbOperationsEnum.PrimaryKeyCreate),

            new AllowedDbOperation("taskinstance", AllowedDbOperationsEnum.TableCreate |
                                                   AllowedDbOperationsEnum.ColumnCreate |
                                                   AllowedDbOperationsEnum.ColumnChange |
                                                   AllowedDbOperationsEnum.ColumnDelete |
                                                   AllowedDbOperationsEnum.IndexCreate |
                                                   AllowedDbOperationsEnum.IndexDelete |
                                                   AllowedDbOperationsEnum.ForeignKeyCreate |
                                                   AllowedDbOperationsEnum.PrimaryKeyCreate),

            new AllowedDbOperation("tax", AllowedDbOperationsEnum.TableCreate |
                                          AllowedDbOperationsEnum.ColumnCreate |
                                          AllowedDbOperationsEnum.ColumnChange |
                                          AllowedDbOperationsEnum.ColumnDelete |
                                          AllowedDbOperationsEnum.IndexCreate |
                                          AllowedDbOperationsEnum.ForeignKeyCreate |
                                          AllowedDbOperationsEnum.PrimaryKeyCreate),

            new AllowedDbOperation("tgconfiguration", AllowedDbOperationsEnum.Default),

            new AllowedDbOperation("workhistory", AllowedDbOperationsEnum.Obsolete),

            new AllowedDbOperation("wscalllog", AllowedDbOperationsEnum.Obsolete),

            new AllowedDbOperation("wslog", AllowedDbOperationsEnum.TableCreate |
                                            AllowedDbOperationsEnum.ColumnCreate |
                                            AllowedDbOperationsEnum.ColumnChange |
                                            AllowedDbOperationsEnum.ColumnDelete |
                                            AllowedDbOperationsEnum.IndexCreate |
                                            AllowedDbOperationsEnum.IndexDelete |
                                            AllowedDbOperationsEnum.ForeignKeyCreate |
                                            AllowedDbOperationsEnum.PrimaryKeyCreate),
        ];

        /// <summary>
        /// Field initializers run before this body, so Predefined is fully built first; neither it
        /// nor the constructor reads Default, so the order is harmless. An explicit static
        /// constructor also defers type initialization until the first use of a member, which here
        /// is always one of the two public methods.
        /// </summary>
        static AllowedDbOperation()
        {
            Default = new AllowedDbOperation("*", AllowedDbOperationsEnum.Default);
        }
        
        /// <summary>
        /// Private, so callers cannot add rules at run time; the permission set is fixed by the
        /// Predefined list and the fallback.
        /// </summary>
        private AllowedDbOperation(string tableName, AllowedDbOperationsEnum allowedOperations)
        {
            this.TableName = tableName;
            this.AllowedOperations = allowedOperations;
        }

        /// <summary>
        /// Returns true when the matched rule shares no bit with requiredOperation. With several
        /// flags in requiredOperation, one shared bit is enough to return false, so this is not an
        /// all-of check. A requiredOperation with no bits set always yields true. tableName must
        /// not be null: once the scan reaches the first '*' entry it calls tableName.StartsWith,
        /// which throws on null, and an empty string simply falls through to Default.
        /// </summary>
        public static bool IsDisabled(string tableName, AllowedDbOperationsEnum requiredOperation)
        {
            // For each entry, the prefix test runs only when the entry ends in '*', and [..^1]
            // strips that star, so "historysession*" becomes "historysession". For example,
            // "HistorySession_Archive" passes StartsWith with OrdinalIgnoreCase and picks up that
            // entry's flags. Any other entry must equal the name exactly, ignoring case. If
            // nothing matches, the ?? substitutes the fallback rule, so t is never null.
            var t = AllowedDbOperation.Predefined.FirstOrDefault(x => 
                (x.TableName.EndsWith('*') && tableName.StartsWith(x.TableName[..^1], StringComparison.OrdinalIgnoreCase)) 
                || x.TableName.Equals(tableName, StringComparison.OrdinalIgnoreCase)) ?? Default;

            // Bitwise intersection: zero means none of the requested operations is granted for
            // this table, so the operation is reported as disabled.
            return (t.AllowedOperations & requiredOperation) == 0;
        }
        
        /// <summary>
        /// Returns the full flag set of the first matching rule, or the fallback's flags, so a
        /// caller can test several operations against one lookup instead of calling IsDisabled once
        /// per operation. The same null precondition on tableName applies as in IsDisabled.
        /// </summary>
        public static AllowedDbOperationsEnum AllAllowedOperations(string tableName)
        {
            // Same matching rule as IsDisabled; it is written out a second time, so any change to
            // the matching here must be mirrored there or the two methods will disagree for the
            // same table. string.Equals with a non-null entry name behaves like the instance
            // Equals used above.
            var t = AllowedDbOperation.Predefined.FirstOrDefault(x => 
                (x.TableName.EndsWith('*') && tableName.StartsWith(x.TableName[..^1], StringComparison.OrdinalIgnoreCase)) 
                || string.Equals(x.TableName, tableName, StringComparison.OrdinalIgnoreCase));

            // Unlike IsDisabled, the fallback is applied after the lookup through t?., giving the
            // same result: a table such as "unknowntable" with no match returns the flags of the
            // "*" rule.
            return t?.AllowedOperations ?? AllowedDbOperation.Default.AllowedOperations;
        }
    }
}
