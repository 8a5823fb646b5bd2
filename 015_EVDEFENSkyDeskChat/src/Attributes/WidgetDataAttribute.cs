using System;

namespace EVDEFEN.SkyDesk.Chat.Attributes
{
    /// <summary>
    /// Specifies the type of data associated with a widget field.
    /// </summary>
    /// <remarks>Apply this attribute to fields that represent widget data to indicate the expected data type.
    /// This information can be used by widget processing logic to perform validation, serialization, or UI
    /// generation.</remarks>
    [AttributeUsage(AttributeTargets.Field)]
    public sealed class WidgetDataAttribute: System.Attribute
    {
        /// <summary>
        /// A null type throws at construction, so DataType is never null. WidgetName members use
        /// this attribute to name each widget's data class.
        /// </summary>
        public WidgetDataAttribute(Type dataType)=>DataType=dataType ?? throw new ArgumentNullException(nameof(dataType));

        /// <summary>
        /// Gets the type of the associated data.
        /// </summary>
        public Type DataType { get; }
    }
}
