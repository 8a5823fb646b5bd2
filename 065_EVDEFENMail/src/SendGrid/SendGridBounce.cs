/*
 * Holds one bounce record read from SendGrid JSON and derives from it a dotted status code, a
 * numeric reply code and a local creation time.
 */
using Newtonsoft.Json;
using System;
using System.Text.RegularExpressions;

namespace EVDEFEN.Mail.SendGrid;

[JsonObject]
public partial class SendGridBounce
{

   [GeneratedRegex(@"\d\.\d\.\d")]
   private static partial Regex DigitStatusRegex();

   [GeneratedRegex(@"^\d\d\d\s")]
   private static partial Regex ReasonCodeRegex();

   [JsonProperty("status")]
   public string SendGridStatus { get; set; }

   [JsonProperty("email")]
   public string Email { get; set; }

   [JsonProperty("reason")]
   public string Reason { get; set; }

   [JsonProperty("created")]
   public string SendGridCreated { get; set; }

   public string Status
   {
      get
      {
         // A status such as "5.1.1" is used as it is. Otherwise the first digit.digit.digit group
         // inside Reason is taken, so "550 5.1.1 User unknown" gives "5.1.1".
         if (SendGridStatus != null && DigitStatusRegex().IsMatch(SendGridStatus))
            return SendGridStatus;

         if (Reason == null) return "";

         Match m = DigitStatusRegex().Match(Reason);
         return m.Success ? m.Value.Trim() : "";
      }
   }

   public string Code
   {
      get
      {
         // A status without that pattern, such as "550", is the code itself. Otherwise a leading
         // three-digit number followed by whitespace in Reason is used.
         if (SendGridStatus != null && !DigitStatusRegex().IsMatch(SendGridStatus))
            return SendGridStatus;

         if (Reason == null) return "";

         Match m = ReasonCodeRegex().Match(Reason);
         return m.Success ? m.Value.Trim() : "";
      }
   }

   public DateTime Created
   {
      get
      {
         DateTime dt = new (1970, 1, 1, 0, 0, 0, 0, DateTimeKind.Utc);
         // created holds Unix seconds. A null value gives 0, which is the epoch itself, and text
         // that is not a number throws FormatException.
         dt = dt.AddSeconds(Convert.ToDouble(SendGridCreated)).ToLocalTime();
         return dt;
      }
   }

}
