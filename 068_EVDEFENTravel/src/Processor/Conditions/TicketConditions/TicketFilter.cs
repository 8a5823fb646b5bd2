/*
 * Groups child ticket conditions under one AND or OR operation and acts as a single condition
 * built from them. At run time both OnIsAcceptAsync overloads evaluate the children in list order,
 * stop at the first result that decides the outcome, and return the child results gathered so far.
 * At check time OnCheckAsync checks each child, then emulates the set to warn when the combination
 * can never be true or never be false. GetSqlQueryParameters merges the children's SQL fragments
 * into one WHERE clause over a shared table list. GetDisplayName and GetDifferences describe the
 * tree recursively.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using BrivoLio;
using BelbeRix;
using BelbeRix.Similar;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Rules;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Processor.Conditions.TicketConditions
{
    public class TicketFilter : TicketCondition, IUnusedTicketCondition
    {
        /// <summary>
        /// Conditions starts as an empty list so every Count test below works before anything is
        /// added.
        /// </summary>
        public TicketFilter()
        {
            Conditions = new List<TicketCondition>();
        }


        /// <summary>
        /// Only AND and OR are handled: evaluation and SQL building throw
        /// ArgumentOutOfRangeException for any other value, and the display name becomes empty.
        /// </summary>
        [Similar]
        public LogicOperationEnum Operation { get; set; }

        /// <summary>
        /// Order matters, because children are evaluated in this order and evaluation stops at the
        /// first deciding result.
        /// </summary>
        [Similar]
        public List<TicketCondition> Conditions { get; set; }


        #region Description overrides

        /// <summary>
        /// Exposes the children to generic code that walks the condition tree.
        /// </summary>
        public override IEnumerable<EVDEFEN.Processor.ICondition> InnerConditions => this.Conditions;

        public override bool HasProperties
        {
            get { return true; }
        }

        public override string DisplayName => GetDisplayName();
        public override string CheckTitle(string checkItemName)
        {
            return null;
        }

        /// <summary>
        /// Each nesting level adds one leading tab, and children are asked for indentLevel + 1. A
        /// group with a single child collapses to that child's name at the same indent, so no
        /// heading is shown. A group with two children under AND gives the heading line, then each
        /// child's text joined by line breaks.
        /// </summary>
        public override string GetDisplayName(int indentLevel = 0)
        {
            if (Conditions.Count == 0)
                return (indentLevel > 0 ? new string('\t', indentLevel) : null) + "Ticket conditions";
            else if (Conditions.Count == 1)
                return Conditions[0].GetDisplayName(indentLevel);
            else
            {
                if (Conditions.Count > 1)
                {
                    switch (Operation)
                    {
                        case LogicOperationEnum.AND:
                            return (indentLevel > 0 ? new string('\t', indentLevel) : null) + "All ticket conditions must be met:\n" +
                                   string.Join("\r\n", Conditions.Select(x => x.GetDisplayName(indentLevel + 1)));

                        case LogicOperationEnum.OR:

                            return (indentLevel > 0 ? new string('\t', indentLevel) : null) + "At least one of the ticket conditions must be met:\n" +
                                   string.Join("\r\n", Conditions.Select(x => x.GetDisplayName(indentLevel + 1)));
                    }
                }

                // Reached only for operations other than AND and OR.
                return "";
            }
        }


        #endregion //  Description overrides


        /// <summary>
        /// Matching ignores order and counts. Each child needs a similar counterpart in the other
        /// filter, and each child there needs one here, so [A, A] matches [A]. Two empty lists
        /// match. An empty list never matches a non-empty one, because Any over the empty side is
        /// false.
        /// </summary>
        public override bool IsSimilar(object otherItem)
        {
            if (!(otherItem is TicketFilter otherFilter)) return false;

            return
                base.IsSimilar(otherItem)
                && (
                    Conditions.Count == 0 && otherFilter.Conditions.Count == 0 ||
                    Conditions.All(c => otherFilter.Conditions.Any(oc => oc.IsSimilar(c))) &&
                    otherFilter.Conditions.All(c => Conditions.Any(oc => oc.IsSimilar(c)))
                );
        }

        /// <summary>
        /// Returns null when otherItem is not a TicketFilter or when no difference is found. The
        /// messages treat otherItem as the earlier state: ids found only there are reported as
        /// deleted, and ids found only here are reported as new.
        /// </summary>
        public override string[] GetDifferences(object otherItem)
        {
            if (!(otherItem is TicketFilter o)) return null;


            var list = base.GetDifferences(otherItem)?.ToList() ?? new List<string>();

            if (Conditions.Count == 0 && o.Conditions.Count == 0) return list.Count == 0 ? null : list.ToArray();

            // When the counts differ, only the count message is added and no per-child comparison
            // is made.
            if (Conditions.Count > o.Conditions.Count)
            {
                list.Add("There are more conditions");
            }
            else if (Conditions.Count < o.Conditions.Count)
                list.Add("Fewer conditions");
            else
            {
                // With equal counts, children are paired by Id rather than by position.
                foreach (var condition in o.Conditions)
                {
                    var f = Conditions.FirstOrDefault(x => x.Id == condition.Id);
                    if (f == null)
                    {
                        list.Add($"Deleted condition \"{condition.DisplayName}\"");
                    }
                }

                foreach (var condition in Conditions)
                {
                    var f = o.Conditions.FirstOrDefault(x => x.Id == condition.Id);
                    if (f == null)
                    {
                        list.Add($"New condition \"{condition.DisplayName}\"");
                    }
                    else
                    {
                        // Children with the same Id are compared recursively, and their messages
                        // are nested under this child's name.
                        var d = condition.GetDifferences(f);
                        if (d?.Length > 0)
                        {
                            list.Add($"Condition \"{condition.DisplayName}\" changed:\n\t" + string.Join("\t\n", d));
                        }
                    }
                }
            }

            return list.Count == 0 ? null : list.ToArray();
        }


        #region Check

        /// <summary>
        /// Runs the base checks, then checks every child, then emulates the combination to find
        /// operations that are impossible or constant.
        /// </summary>
        protected override async Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
        {
            await base.OnCheckAsync(context, checkData, ct).ConfigureAwait(false);

            foreach (var c in Conditions)
            {
                // Children write into this group's Error, so all their messages end up in one
                // collection.
                c.Error = Error;
                await c.CheckAsync(context, checkData, ct).ConfigureAwait(false);
            }

            // An empty group only gets a warning; there is nothing to emulate.
            if (Conditions.Count == 0)
            {
                Error.AddWarning("At least one condition needs to be selected.");
                return;
            }

            if (Operation == LogicOperationEnum.AND)
            {
                // AND, first pass: the MustBeTrue constraint of every child is accumulated into
                // one traced state. A conflict means no ticket can satisfy all the children, so
                // the AND can never be true.
                var result = new TracedTicketCondition(null, null, null, null, null);

                foreach (var c in Conditions)
                {
                    result = c.EmulateCondition(result, EmulatedEnum.MustBeTrue);
                    if (result.ConflictCondition != null)
                    {
                        Error.AddWarning("All conditions cannot be true at the same time.");
                    }
                }

                // AND, second pass: the AND is false when at least one child is false. Each child
                // is tried as MustBeFalse against the state accumulated so far, and the state is
                // kept only when no conflict arises. If no child succeeds, the AND is always true.
                result = new TracedTicketCondition(null, null, null, null, null);
                bool noOne = true;
                foreach (var c in Conditions)
                {
                    var r = c.EmulateCondition(result, EmulatedEnum.MustBeFalse);
                    if (r.ConflictCondition == null)
                    {
                        result = r;
                        noOne = false;
                    }
                }
                if (noOne) Error.AddWarning("No condition can be false.");
            }

            if (Operation == LogicOperationEnum.OR)
            {
                // OR, first pass: all children must be false together for the OR to be false, so a
                // conflict means the OR can never be false.
                var result = new TracedTicketCondition(null, null, null, null, null);

                foreach (var c in Conditions)
                {
                    result = c.EmulateCondition(result, EmulatedEnum.MustBeFalse);
                    if (result.ConflictCondition != null)
                    {
                        Error.AddWarning("All conditions cannot be false at the same time.");
                    }
                }

                // OR, second pass: looks for at least one child that can be true without conflict.
                // If none can, the OR is never true.
                result = new TracedTicketCondition(null, null, null, null, null);
                bool noOne = true;
                foreach (var c in Conditions)
                {
                    var r = c.EmulateCondition(result, EmulatedEnum.MustBeTrue);
                    if (r.ConflictCondition == null)
                    {
                        result = r;
                        noOne = false;
                    }
                }
                if (noOne) Error.AddWarning("No condition can be true.");
            }


        }


        #endregion  // Check


        /// <summary>
        /// Run-time evaluation against a full ticket.
        /// </summary>
        protected override async Task<ConditionResultEx> OnIsAcceptAsync(GdsEnum gds, GdsTicket tkt, DataContext context, CancellationToken ct)
        {
            // An empty group always rejects.
            if (!(Conditions.Count > 0)) return False;


            // Child result logging is switched off. The child results are returned instead, inside
            // the ConditionResultEx built for this group.
            foreach (var c in Conditions)
                c.LogResult = false;

            var innerResults = new List<ConditionResultEx>();
            switch (Operation)
            {
                // AND stops at the first false child. For example, with three children where the
                // second is false, innerResults holds two results and the third child is never
                // run.
                case LogicOperationEnum.AND:
                    foreach (var condition in Conditions)
                    {
                        var result = await condition.IsAcceptAsync(gds, tkt, context, ct).ConfigureAwait(false);
                        innerResults.Add(result);

                        if (!result.Result)
                        {
                            return new ConditionResultEx(this, false, innerResults, LogicOperationEnum.AND);
                        }
                    }

                    return new ConditionResultEx(this, true, innerResults, LogicOperationEnum.AND);

                // OR stops at the first true child. If every child is false, the loop ends and the
                // false result at the end is returned with all child results.
                case LogicOperationEnum.OR:
                    foreach (var condition in Conditions)
                    {
                        var result = await condition.IsAcceptAsync(gds, tkt, context, ct).ConfigureAwait(false);
                        innerResults.Add(result);
                        if (result.Result)
                        {
                            return new ConditionResultEx(this, true, innerResults, LogicOperationEnum.OR);
                        }
                    }

                    break;

                default:
                    throw new ArgumentOutOfRangeException();
            }
            return new ConditionResultEx(this, false, innerResults, Operation);
        }

        /// <summary>
        /// The same short-circuit logic, but the tiny ticket is passed unchanged to each child.
        /// </summary>
        protected override async Task<ConditionResultEx> OnIsAcceptAsync(GdsEnum gds, GdsTicketTiny ticketTiny,
            DataContext context, CancellationToken ct)
        {
            if (!(Conditions.Count > 0)) return False;


            foreach (var c in Conditions)
                c.LogResult = false;

            var innerResults = new List<ConditionResultEx>();
            switch (Operation)
            {
                case LogicOperationEnum.AND:
                    foreach (var condition in Conditions)
                    {
                        var result = await condition.IsAcceptAsync(gds, ticketTiny, context, ct).ConfigureAwait(false);
                        innerResults.Add(result);

                        if (!result.Result)
                        {
                            return new ConditionResultEx(this, false, innerResults, LogicOperationEnum.AND);
                        }
                    }

                    return new ConditionResultEx(this, true, innerResults, LogicOperationEnum.AND);

                case LogicOperationEnum.OR:
                    foreach (var condition in Conditions)
                    {
                        var result = await condition.IsAcceptAsync(gds, ticketTiny, context, ct).ConfigureAwait(false);
                        innerResults.Add(result);
                        if (result.Result)
                        {
                            return new ConditionResultEx(this, true, innerResults, LogicOperationEnum.OR);
                        }
                    }

                    break;

                default:
                    throw new ArgumentOutOfRangeException();
            }
            return new ConditionResultEx(this, false, innerResults, Operation);
        }

        /// <summary>
        /// Builds one SQL filter from the children. Only children that implement
        /// IUnusedTicketCondition contribute a fragment.
        /// </summary>
        public SqlQueryParameters GetSqlQueryParameters(DataContext context)
        {
            // A child that cannot produce SQL is given Empty, which the loops below treat as a
            // child with no usable table: under AND it leaves the clause coarse, under OR it
            // abandons the filter.
            var subQueries = Conditions
                    .Select(x => x is IUnusedTicketCondition u ? u.GetSqlQueryParameters(context) : SqlQueryParameters.Empty)
                    .ToArray()
                ;

            // Tables are merged by name, ignoring case. The first alias seen for a name is kept,
            // and entries with no name are skipped.
            var usedTables = new List<SqlQueryParameters.UsedTable>();
            foreach (var subQuery in subQueries)
            {
                foreach (var table in subQuery.UsedTables)
                {
                    if (string.IsNullOrEmpty(table.Name) ||
                        usedTables.Any(x => string.Equals(x.Name, table.Name, StringComparison.OrdinalIgnoreCase))
                    ) continue;

                    usedTables.Add(table);
                }
            }


            var @where = new StringBuilder();
            bool coarseSelect = false;
            switch (Operation)
            {
                case LogicOperationEnum.AND:
                    foreach (var query in subQueries)
                    {
                        // Under AND, a child with no table is dropped and the clause is marked
                        // coarse. The remaining clause selects more rows than the filter accepts,
                        // and the flag tells the caller so.
                        if (query.UsedTables == null || query.UsedTables.Length == 0 || string.IsNullOrEmpty(query.UsedTables[0].Name))
                        {
                            coarseSelect = true;
                            continue;
                        }

                        if (@where.Length != 0)
                            @where.AppendLine(" and ");

                        {
                            // A coarse child makes the whole result coarse.
                            coarseSelect |= query.CoarseSelect;

                            var w = query.Where;
                            // Rewrites this child's aliases to the alias kept for each table. For
                            // example, if an earlier child used alias t1 for a table and this
                            // child uses t2 for the same table, every t2 in this fragment becomes
                            // t1, so both fragments refer to one join.
                            foreach (var table in query.UsedTables)
                            {
                                var t = usedTables.First(x => string.Equals(x.Name, table.Name, StringComparison.OrdinalIgnoreCase));
                                if (string.Equals(t.Alias, table.Alias, StringComparison.OrdinalIgnoreCase))
                                    continue;

                                w = w.ReplaceAll(table.Alias, t.Alias);
                            }

                            // Each fragment is wrapped in parentheses so that operators inside it
                            // do not bind across the joining and.
                            @where.Append("(").Append(w).AppendLine(")");
                        }
                    }

                    break;

                case LogicOperationEnum.OR:
                    foreach (var query in subQueries)
                    {
                        // Under OR, a child that cannot be expressed in SQL makes the whole OR
                        // inexpressible, so the filter is abandoned.
                        if (query.UsedTables == null || query.UsedTables.Length == 0 || string.IsNullOrEmpty(query.UsedTables[0].Name))
                            return SqlQueryParameters.Empty;

                        if (@where.Length != 0)
                            @where.AppendLine(" or ");

                        {
                            coarseSelect |= query.CoarseSelect;

                            var w = query.Where;
                            foreach (var table in query.UsedTables)
                            {
                                var t = usedTables.First(x => string.Equals(x.Name, table.Name, StringComparison.OrdinalIgnoreCase));
                                if (string.Equals(t.Alias, table.Alias, StringComparison.OrdinalIgnoreCase))
                                    continue;

                                w = w.ReplaceAll(table.Alias, t.Alias);
                            }

                            @where.Append("(").Append(w).AppendLine(")");
                        }
                    }
                    break;

                default:
                    throw new ArgumentOutOfRangeException();
            }

            // When no fragment was produced, Empty is returned instead of a blank WHERE clause.
            return @where.Length == 0
                ? SqlQueryParameters.Empty
                : new SqlQueryParameters(usedTables.ToArray(), @where.ToString(), coarseSelect)
                ;
        }

    }
}
