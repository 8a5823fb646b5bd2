using System;

namespace EVDEFEN.Travel.Processor.Conditions
{
    /// <summary>
    /// Another name and short code under which the back end knows an enum member, e.g. "Earlier"
    /// and "E" for ToEarlier.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = true)]
    public sealed class AdditionalBackendEnumAttribute : Attribute
    {
        public AdditionalBackendEnumAttribute(string name, string code, string memberName)
        {
            Name = name;
            Code = code;
            MemberName = memberName;
        }

        public string Name { get; }

        public string Code { get; }

        /// <summary>
        /// Name of the enum member the alias stands for.
        /// </summary>
        public string MemberName { get; }
    }
}
