using MimeKit;
using System;
using System.Collections.Generic;

namespace EVDEFEN.Mail.Dsn
{
    /// <summary>
    /// Reads named fields of a bounce message. Each field has a list of readers from
    /// <see cref="MimeDsnExtractFunctions"/>, tried in order; the first one that gives a non-empty
    /// value wins.
    /// </summary>
    public static class MimeDsnDataExtractor
    {
        public delegate T GetFieldDelegate<T>(MimeMessage message);

        // Field names are the ones DeliveryStatusNotification asks for. Header and delivery-status
        // parts are read before the free text body, which may name other addresses and codes.
        private static readonly Dictionary<string, Delegate[]> Extractors = new(StringComparer.OrdinalIgnoreCase)
        {
            ["email"] = [MimeDsnExtractFunctions.GetEmailFromFailedRecipientsHeader, MimeDsnExtractFunctions.GetEmailFromDsnDeliveryStatusBodyPart, MimeDsnExtractFunctions.GetEmailFromBody],
            ["reason"] = [MimeDsnExtractFunctions.GetResonFromDeliveryStatusBodyPart, MimeDsnExtractFunctions.GetReasonFromMainBodyPart],
            ["date"] = [MimeDsnExtractFunctions.GetDateFromHeaders],
            ["messageid"] = [MimeDsnExtractFunctions.GetMessageIdFromHeaders],
            ["status"] = [MimeDsnExtractFunctions.GetStatusFromDeliveryStatusBodyPart],
            ["action"] = [MimeDsnExtractFunctions.GetActionFromDeliveryStatusBodyPart],
            ["code"] = [MimeDsnExtractFunctions.GetCodeFromReasonDeliveryStatusBodyPart, MimeDsnExtractFunctions.GetCodeFromReasonMainBodyPart],
        };

        /// <summary>
        /// Gives default(T) (null for strings) for an unknown field or when no reader finds a
        /// value. A reader that throws is skipped.
        /// </summary>
        public static T TryGetField<T>(MimeMessage message, string fieldName)
        {
            if (message == null || !Extractors.TryGetValue(fieldName, out var readers))
                return default;

            foreach (var reader in readers)
            {
                if (reader is not GetFieldDelegate<T> typedReader)
                    continue;
                try
                {
                    T value = typedReader(message);
                    if (value is string s ? !string.IsNullOrWhiteSpace(s) : !EqualityComparer<T>.Default.Equals(value, default))
                        return value;
                }
                catch (Exception)
                {
                    // a malformed part must not stop the other readers
                }
            }

            return default;
        }
    }
}
