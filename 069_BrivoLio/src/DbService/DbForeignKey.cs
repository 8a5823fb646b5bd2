/*
 * Models a foreign key as a name, a parent table, an array of child-to-parent column pairs and
 * update and delete rules, with value equality. Equals compares everything including FkName, while
 * EqualsWithoutName skips the name; both ignore pair order and compare column names
 * case-insensitively through the nested DbFieldPair. GetHashCode uses only parts both comparisons
 * share, so it agrees with either. ToString renders a multi-line summary, and AddPair grows the
 * pair array one pair at a time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Newtonsoft.Json;
using BelbeRix;

namespace BrivoLio.DbService
{
    public class DbForeignKey : IEquatable<DbForeignKey>
    {
        /// <summary>
        /// FkName is left out and the pairs add only their count because EqualsWithoutName ignores
        /// the name and both comparisons ignore pair order; unchecked lets the multiply by 397 wrap
        /// instead of throwing.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = (ParentTableName != null ? ParentTableName.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (FieldPairs != null ? FieldPairs.Length : 0);
                hashCode = (hashCode * 397) ^ (int) UpdateRule;
                hashCode = (hashCode * 397) ^ (int) DeleteRule;
                return hashCode;
            }
        }

        /// <summary>
        /// Does the foreign key refer to the same parent table
        /// and have the same fields pairs with the other foreign key
        /// (ignoring FkName)
        /// </summary>
        /// <param name="other">Another instance of <see cref="DbForeignKey"/>.</param>
        public bool EqualsWithoutName(DbForeignKey other)
        {
            if ((object) other == null) return false;
            if (ReferenceEquals(this, other)) return true;
            // Counts must match and each pair here must have an equal pair somewhere in the other,
            // so pairs listed in a different order still match; ParentTableName uses ordinal,
            // case-sensitive ==.
            return ParentTableName == other.ParentTableName &&
                   FieldPairs.Length == other.FieldPairs.Length &&
                   FieldPairs.All(p1 => other.FieldPairs.Any(p1.Equals)) &&
                   UpdateRule == other.UpdateRule &&
                   DeleteRule == other.DeleteRule;
        }

        public bool Equals(DbForeignKey other)
        {
            if ((object) other == null) return false;
            if (ReferenceEquals(this, other)) return true;
            // Same test as EqualsWithoutName plus an exact, case-sensitive FkName match.
            return FkName == other.FkName &&
                   ParentTableName == other.ParentTableName &&
                   FieldPairs.Length == other.FieldPairs.Length &&
                   FieldPairs.All(p1 => other.FieldPairs.Any(p1.Equals)) &&
                   UpdateRule == other.UpdateRule &&
                   DeleteRule == other.DeleteRule;
        }

        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (ReferenceEquals(this, obj)) return true;
            // An exact runtime type match is required, so a derived instance never equals a base
            // instance here.
            if (obj.GetType() != GetType()) return false;
            return Equals((DbForeignKey) obj);
        }

        /// <summary>
        /// The static object.Equals gives true for two nulls, false for one null, and otherwise
        /// calls the virtual Equals(object) above.
        /// </summary>
        public static bool operator ==(DbForeignKey left, DbForeignKey right) =>
            Equals(left, right);

        public static bool operator !=(DbForeignKey left, DbForeignKey right) =>
            !Equals(left, right);

        public DbForeignKey(string fkName, string parentTableName, DbFieldPair fieldPair,
            DbConstraintRuleEnum updateRule, DbConstraintRuleEnum deleteRule) : this(fkName, parentTableName,
            new[] {fieldPair}, updateRule, deleteRule)
        {
        }

        [JsonConstructor]
        public DbForeignKey(string fkName, string parentTableName, IEnumerable<DbFieldPair> fieldPairs,
            DbConstraintRuleEnum updateRule, DbConstraintRuleEnum deleteRule)
        {
            FkName = fkName;
            ParentTableName = parentTableName;
            // An array argument is stored as is, so caller and key share it; any other sequence is
            // copied once with ToArray.
            FieldPairs = fieldPairs as DbFieldPair[] ?? fieldPairs.ToArray();
            UpdateRule = updateRule;
            DeleteRule = deleteRule;
        }

        public string FkName { get; }

        public string ParentTableName { get; }

        public DbFieldPair[] FieldPairs { get; set; }

        public DbConstraintRuleEnum UpdateRule { get; }

        public DbConstraintRuleEnum DeleteRule { get; }

        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append(FkName).AppendLine();
            foreach (var pair in FieldPairs)
            {
                sb.AppendFormat("\t{0}->{1}.{2}\n", pair.ChildField, ParentTableName, pair.ParentField);
            }

            // The rule line is written only when a rule differs from NoAction, e.g. key FK_Order
            // with pair parent Id, child CustomerId on Customer prints "FK_Order", then
            // "\tCustomerId->Customer.Id", then any rule line.
            if (UpdateRule != DbConstraintRuleEnum.NoAction || DeleteRule != DbConstraintRuleEnum.NoAction)
            {
                sb.Append("\t");
                if (UpdateRule != DbConstraintRuleEnum.NoAction)
                    sb.AppendFormat("on update {0} ", UpdateRule);
                if (DeleteRule != DbConstraintRuleEnum.NoAction)
                    sb.AppendFormat("on delete {0}", DeleteRule);
                sb.AppendLine();
            }

            return sb.ToString();
        }

        public void AddPair(string parentFieldColumnName, string ownFieldColumnName)
        {
            // A new array is built each time instead of changing the old one, and a null or empty
            // array becomes a single pair; the parent column goes to ParentField, the own column
            // to ChildField.
            FieldPairs = FieldPairs is {Length: > 0}
                ? FieldPairs.Concat(new[]
                {
                    new DbFieldPair(parentFieldColumnName, ownFieldColumnName),
                }).ToArray()
                : new[]
                {
                    new DbFieldPair(parentFieldColumnName, ownFieldColumnName),
                };
        }

        public class DbFieldPair : IEquatable<DbFieldPair>
        {
            public override int GetHashCode()
            {
                unchecked
                {
                    // OrdinalIgnoreCase hashing matches the case-insensitive Equals, so pairs
                    // differing only by case, like "Id" and "ID", hash alike.
                    return ((ParentField != null ? StringComparer.OrdinalIgnoreCase.GetHashCode(ParentField) : 0) * 397) ^
                           (ChildField != null ? StringComparer.OrdinalIgnoreCase.GetHashCode(ChildField) : 0);
                }
            }

            public bool Equals(DbFieldPair other)
            {
                if ((object) other == null) return false;
                if (ReferenceEquals(this, other)) return true;
                return string.Equals(ParentField, other.ParentField, StringComparison.OrdinalIgnoreCase) &&
                       string.Equals(ChildField, other.ChildField, StringComparison.OrdinalIgnoreCase);
            }

            public override bool Equals(object obj)
            {
                if (obj == null) return false;
                if (ReferenceEquals(this, obj)) return true;
                if (obj.GetType() != GetType()) return false;
                return Equals((DbFieldPair) obj);
            }

            public static bool operator ==(DbFieldPair left, DbFieldPair right) => Equals(left, right);

            public static bool operator !=(DbFieldPair left, DbFieldPair right) => !Equals(left, right);

            [JsonConstructor]
            public DbFieldPair(string parentField, string childField)
            {
                ParentField = parentField;
                ChildField = childField;
            }

            public string ParentField { get; set; }

            public string ChildField { get; }

            /// <summary>
            /// Child comes first, so parent "Id" with child "CustomerId" prints
            /// "CustomerId-&gt;Id".
            /// </summary>
            public override string ToString() => ChildField + "->" + ParentField;
        } // - class DbFieldPair
    } // class
} // namespace
