/*
 * Turns a server info's string ids into EmailTypeEnum values, returning an empty array for null
 * info or no ids and skipping blank entries; Enum.Parse throws on a name it does not recognize.
 */
using System;
using System.Linq;
using BrivoLio.Settings;
using EVDEFEN.Mail;

namespace EVDEFEN.Mailer
{
    internal static class SmtpServerInfoHelper
    {
        public static EmailTypeEnum[] GetEmailTypes(this ServerInfoBase info)
        {
            if (info?.EmailTypesIds == null || info.EmailTypesIds.Length == 0)
                return [];

            return info.EmailTypesIds
                .Where(x => !string.IsNullOrWhiteSpace(x))
                .Select(x => (EmailTypeEnum)Enum.Parse(typeof(EmailTypeEnum), x))
                .ToArray();
        }
    }
}
