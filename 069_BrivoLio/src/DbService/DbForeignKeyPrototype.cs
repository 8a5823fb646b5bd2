using BelbeRix;

namespace BrivoLio.DbService
{
    /// <summary>
    /// Прототип внешнего ключа. Потомки являются реализациями этого класса с указанием типов родителя и потомка, а
    /// также имени ключа, извлекаемых из атрибутов ляссов.
    /// </summary>
    public class DbForeignKeyPrototype
    {
        /// <summary>
        /// Describes a foreign key before its name and columns are resolved. The parent is given as
        /// a type plus the name of its key property, and the key name is given as a suffix.
        /// </summary>
        public DbForeignKeyPrototype(string fkSuffix, System.Type parentType, string parentKeyPropertyName,
            string memberName, DbConstraintRuleEnum updateRule, DbConstraintRuleEnum deleteRule)
        {
            FkSuffix = fkSuffix;
            ParentType = parentType;
            ParentKeyPropertyName = parentKeyPropertyName;
            MemberName = memberName;
            UpdateRule = updateRule;
            DeleteRule = deleteRule;
        }

        /// <summary>
        /// Суффикс имени внешнего ключа.
        /// </summary>
        public string FkSuffix { get; }

        /// <summary>
        /// Тип объекта-родителя.
        /// </summary>
        public System.Type ParentType { get; }

        /// <summary>
        /// Имя свойства ключевого поля у родителя.
        /// </summary>
        public string ParentKeyPropertyName { get; }

        public string MemberName { get; }
        /// <summary>
        /// A free-text problem that can be set on the prototype later; the constructor leaves it
        /// null.
        /// </summary>
        public string Problem { get; set; }
        public DbConstraintRuleEnum UpdateRule { get; set; }
        public DbConstraintRuleEnum DeleteRule { get; set; }
    }
}
