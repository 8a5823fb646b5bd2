using System;

namespace EVDEFEN.Travel.Processor.Conditions
{
    /// <summary>
    /// Description of an enum member as the back end shows it.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public sealed class BackendEnumDescriptionAttribute : Attribute
    {
        public BackendEnumDescriptionAttribute(string description)
        {
            Description = description;
        }

        public string Description { get; }
    }
}
