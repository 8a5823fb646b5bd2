/*
 * Fails a DateTime property that is earlier than another named property of the same object, which
 * is read by reflection. The message names both properties, using the other property's Display
 * name when it has one.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Reflection;

namespace EVDEFEN.API.Models;

public sealed class MustBeLaterOrEqual : ValidationAttribute
{
    // ReSharper disable once InconsistentNaming
    private const string DefaultErrorMessage = "The \"{0}\" value must be greater than or equal to the \"{1}\" value.";
    private readonly string _basePropertyName;
    /// <summary>
    /// This is set only on failure, just before formatting, and is kept on the attribute instance
    /// between calls.
    /// </summary>
    private string _basePropertyDisplayName;

    public MustBeLaterOrEqual(string basePropertyName) : base(DefaultErrorMessage)
    {
        _basePropertyName = basePropertyName;
    }

    public override string FormatErrorMessage(string name)
    {
        return string.Format(DefaultErrorMessage, name, _basePropertyDisplayName);
    }

    protected override ValidationResult IsValid(object value, ValidationContext validationContext)
    {
        var basePropertyInfo = validationContext.ObjectType.GetProperty(_basePropertyName);
        // An unknown base property name makes the check pass.
        if (basePropertyInfo == null) return null;
            
        var baseValue = (DateTime?)basePropertyInfo.GetValue(validationContext.ObjectInstance, null);
        var otherValue = (DateTime?)value;

        // A null on either side makes the lifted comparison false, so it passes; FromDate 2 May
        // with ToDate 1 May fails.
        if (otherValue < baseValue)
        {
            // Determine display name of the base property.
            _basePropertyDisplayName = (basePropertyInfo
                .GetCustomAttribute(typeof(DisplayAttribute)) as DisplayAttribute)?.Name 
                       ?? _basePropertyName;

            var errorMessage = FormatErrorMessage(validationContext.DisplayName);
            return new ValidationResult(errorMessage);
        }

        return null;
    }
}
