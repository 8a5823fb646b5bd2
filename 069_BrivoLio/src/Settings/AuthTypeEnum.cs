/*
 * Defines the authentication kinds, plus extension methods that give each kind a display label and
 * say whether it counts as OAuth.
 */
using System;

namespace BrivoLio.Settings
{
    public static class AuthTypeEnumExtension
    {
              
        public static string ToHumanString(this AuthTypeEnum authType)
        {
             switch (authType)
             {
                 case AuthTypeEnum.SimpleLogin: return "Login\\password";
                 case AuthTypeEnum.Office365: return "Office365";
                 case AuthTypeEnum.GoogleServiceAccount: return "Google service account";
                 case AuthTypeEnum.OAuth2ClientCredentials: return "OAuth 2.0 client credentials";

                 default:
                     // An undefined value, such as (AuthTypeEnum)4, has no label and throws here.
                     throw new ArgumentOutOfRangeException(nameof(authType), authType, null);
             }
        }    

        public static bool IsOAuth(this AuthTypeEnum authType)
        {
            // Every value except SimpleLogin counts as OAuth, including undefined casts, so any
            // new member is treated as OAuth.
            return authType != AuthTypeEnum.SimpleLogin;
        }
    }

    public enum AuthTypeEnum
    {
        SimpleLogin = 0,
        Office365 = 1,
        GoogleServiceAccount = 2,
        OAuth2ClientCredentials = 3,
    }
}
