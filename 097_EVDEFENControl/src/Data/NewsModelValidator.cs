/*
 * Fails unless the value is a non-empty string array; a null result means valid.
 */
using System.ComponentModel.DataAnnotations;

namespace EVDEFEN.Control.Data;

public class NewsModelValidator
{
    public static ValidationResult? ValidateClientNames ( object? value, ValidationContext context )
    {
        if ( value is not string[] array || array.Length == 0 )
            return new ValidationResult ( "Client names are required." );
        return null;
    }
}
