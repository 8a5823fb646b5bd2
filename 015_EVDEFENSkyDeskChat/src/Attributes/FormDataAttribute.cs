using System;

namespace EVDEFEN.SkyDesk.Chat.Attributes
{
    /// <summary>
    /// Specifies the type of data associated with a form field.
    /// </summary>
    /// <remarks>Apply this attribute to fields that represent form data to indicate the expected data type.
    /// This information can be used by form processing logic to perform validation, serialization, or UI
    /// generation.</remarks>
    [AttributeUsage(AttributeTargets.Field)]
    public sealed class FormDataAttribute: System.Attribute
    {
        /// <summary>
        /// A null type throws at construction, so DataType is never null. FormName members use this
        /// attribute to name each form's data class.
        /// </summary>
        public FormDataAttribute(Type dataType)=>DataType=dataType ?? throw new ArgumentNullException(nameof(dataType));

        /// <summary>
        /// Gets the type of the associated data.
        /// </summary>
        public Type DataType { get; }
    }
}
