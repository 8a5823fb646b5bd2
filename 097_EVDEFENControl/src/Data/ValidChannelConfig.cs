/*
 * Validates MyNotificationModel.ChannelConfig: Telegram needs a non-blank ChatId entry and Email a
 * non-blank To entry.
 */
using System.ComponentModel.DataAnnotations;

namespace EVDEFEN.Control.Data;

public class ValidChannelConfig : ValidationAttribute
{
    protected override ValidationResult? IsValid ( object? value, ValidationContext validationContext )
    {
        // The cast throws if the attribute is used on any other model type.
        var model = (MyNotificationModel) validationContext.ObjectInstance;
        // Other channel types pass without any checks.
        if ( model.ChannelType != "Telegram" && model.ChannelType != "Email" )
            return ValidationResult.Success;

        // A value that is not a string dictionary throws instead of producing a validation error.
        if ( value is not Dictionary<string, string> dictionary )
            throw new ArgumentException ( "Wrong type", nameof ( value ) );

        // The member name ties this error to a specific input field.
        if ( model.ChannelType == "Telegram" && ( !dictionary.TryGetValue ( "ChatId", out var chatId ) || string.IsNullOrWhiteSpace ( chatId ) ) )
            return new ValidationResult ( "Chat Id is required", new [] { "ChannelConfig.Value.UserTelegram" } );

        // With no member names, this error is reported at model level.
        if ( model.ChannelType == "Email" && ( !dictionary.TryGetValue ( "To", out var email ) || string.IsNullOrWhiteSpace ( email ) ) )
            return new ValidationResult ( $"Email is required" );
        
        return ValidationResult.Success;
    }
}
