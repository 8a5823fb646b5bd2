/*
 * Holds a database schema and orders its tables so that referenced tables come before the tables
 * that reference them. The constructor builds a graph with one edge per foreign key, from the
 * child table to its parent, and sorts it. Tables that end up with no edges are then added in name
 * order.
 */
using Npgsql;
using QuikGraph;
using QuikGraph.Algorithms;
using System.Collections.Immutable;
using BelbeRix;

namespace BrivoLio.DbService
{
    public class DbSchema
    {
        [Newtonsoft.Json.JsonConstructor]
        public DbSchema(SqlDialectEnum dialect, IEnumerable<DbTableSchema> tables, string source, IControlScript[] customScripts, string version = null, string[] problems = null)
        {
            Dialect = dialect;
            Source = source;
            Version = version;
            CustomScripts = customScripts;
            Problems = problems;

            // A null table list becomes an empty array, so Tables is never null.
            if (tables == null)
            {
                Tables = Array.Empty<DbTableSchema>();
            }
            else
            {
                var graph = new AdjacencyGraph<DbTableSchema, DbEdge>();

                var tableArray = tables as DbTableSchema[] ?? tables.ToArray();
                // OrderBy is stable, so this name order also fixes the order of the tables
                // appended at the end.
                DbTableSchema[] orderedTables = tableArray.OrderBy(x => x.TableName).ToArray();
                foreach (var t in orderedTables)
                {
                    if (t.ForeignKeys == null || t.ForeignKeys.Length == 0)
                    {
                        continue;
                    }

                    foreach (var foreignKey in t.ForeignKeys)
                    {
                        // The parent is matched by name, ignoring case. First throws
                        // InvalidOperationException if no table has that name.
                        DbEdge e = new DbEdge(foreignKey, t, tableArray.First(x => x.TableName.Equals(foreignKey.ParentTableName, StringComparison.OrdinalIgnoreCase)));
                        if (ReferenceEquals(e.Source, e.Target))
                        {
                            continue;
                        }
                        graph.AddVerticesAndEdge(e);
                    }
                }

                // Edges run from referencing table to referenced one, so reversing the sort puts
                // parents before children. A table that refers to itself adds no edge; any other
                // foreign-key cycle makes the sort throw.
                DbTableSchema[] sortedTables = graph.TopologicalSort().Reverse().ToArray();

                // Tables outside the graph are appended in name order, including tables whose only
                // key refers to themselves. Example: if A references B and C stands alone, the
                // result is B, A, C.
                Tables = sortedTables.Concat(orderedTables.Where(x => sortedTables.All(y => y != x))).ToArray();
            }

        }

        public string Version { get; set; }
        public string Source { get; set; }
        public DbTableSchema[] Tables { get; }
        public SqlDialectEnum Dialect { get; }
        public IControlScript[] CustomScripts { get; }
        public string[] Problems { get; }
    }

    /// <summary>
    /// Source is the referencing table and Target the referenced one. A null argument throws
    /// ArgumentNullException.
    /// </summary>
    internal class DbEdge :  IEdge<DbTableSchema>
    {
        public DbEdge(DbForeignKey foreignKey, DbTableSchema source, DbTableSchema target)
        {
            ArgumentNullException.ThrowIfNull(foreignKey, nameof(foreignKey));
            ArgumentNullException.ThrowIfNull(source, nameof(source));
            ArgumentNullException.ThrowIfNull(target, nameof(target));

            ForeignKey = foreignKey;
            Source = source;
            Target = target;
        }

        public DbForeignKey ForeignKey { get; }
        public DbTableSchema Source { get; }
        public DbTableSchema Target { get; }
    }
}
