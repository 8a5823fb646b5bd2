/*
 * Marks a property or field as a foreign key to ParentKeyPropertyName on ParentType, with a
 * required KeySuffix. Update and delete rules default to NoAction. At most one applies per member,
 * and every value is fixed at construction.
 */
using System;

namespace BelbeRix
{
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false, Inherited = true)]
    public class DbForeignKeyAttribute : Attribute
    {
        public DbForeignKeyAttribute(string keySuffix, Type parentType, string parentKeyPropertyName, DbConstraintRuleEnum updateRule = DbConstraintRuleEnum.NoAction, DbConstraintRuleEnum deleteRule = DbConstraintRuleEnum.NoAction)
        {
            KeySuffix = keySuffix;
            ParentType = parentType;
            ParentKeyPropertyName = parentKeyPropertyName;
            UpdateRule = updateRule;
            DeleteRule = deleteRule;
        }

        public string KeySuffix { get; }

        public Type ParentType { get; }

        public string ParentKeyPropertyName { get; }

        public DbConstraintRuleEnum UpdateRule { get; }

        public DbConstraintRuleEnum DeleteRule { get; }
    }
}
