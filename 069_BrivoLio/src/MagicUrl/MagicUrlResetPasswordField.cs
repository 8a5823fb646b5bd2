/*
 * Declares the password-reset magic URL field by passing fixed text values to MagicUrlField.
 */
namespace BrivoLio.MagicUrl;

public class MagicUrlResetPasswordField : MagicUrlField
{
    public MagicUrlResetPasswordField() 
            : base("URLs", "PasswordMagicUrl", "Magic URL for password reset", 
                   "Magic URL for password reset", "3.1" )
    { /* do nothing */ }
}
