/*
 * Rejects a date whose calendar day is later than today, using the UTC or local clock as chosen at
 * construction. The time of day is dropped on both sides before they are compared.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace EVDEFEN.API.Models;

public sealed class DateMustBeInPast : ValidationAttribute
{
    private readonly bool _useUtc;
    // ReSharper disable once InconsistentNaming
    private const string DefaultErrorMessage = "'{0}' should be in the past";

    public DateMustBeInPast(bool useUtc = true) : base(DefaultErrorMessage)
    {
        _useUtc = useUtc;
    }

    public override string FormatErrorMessage(string name)
    {
        return string.Format(DefaultErrorMessage, name);
    }

    protected override ValidationResult IsValid(object value, ValidationContext validationContext)
    {
        // A null value gives a null date, and the lifted comparison below is then false, so null
        // passes.
        var date = ((DateTime?)value)?.Date;
        
        var today = _useUtc
            ? DateTime.UtcNow.Date
            : DateTime.Now.Date;

        if (date > today)
        {
            var errorMessage = FormatErrorMessage(validationContext.DisplayName);
            return new ValidationResult(errorMessage);
        }

        return null;
    }
}
