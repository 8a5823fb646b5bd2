using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.API.Controllers.IxtarelGds.Models
{
    /// <summary>
    /// Параметры создания EMAIL
    /// </summary>
    /// <param name="PaxRef">Индекс пассажира</param>
    /// <param name="Email">Адрес электронной почты</param>
    /// <param name="EMailType">Тип адреса электронной почты</param>
    public class EMail
    {
        /// <summary>
        /// Индекс пассажира
        /// </summary>
        [JsonProperty(Order = 50, NullValueHandling = NullValueHandling.Ignore)]
        public int? PaxRef { get; set; }

        /// <summary>
        /// Адрес электронной почты
        /// </summary>
        [JsonProperty(Order = 100, NullValueHandling = NullValueHandling.Ignore)]
        public string Email { get; set; }

        /// <summary>
        /// Тип адреса электронной почты
        /// </summary>
        [JsonProperty(Order = 110, NullValueHandling = NullValueHandling.Ignore)]
        public EmailInfoTypeEnum EMailType { get; set; }

        /// <summary>
        /// Converts back to the booking-system form. The two empty strings and the null are passed
        /// as is; PaxRef becomes its decimal string, or null.
        /// </summary>
        public EmailInfo ToEmailInfo()
        {
            var email = this;

            return new EmailInfo(email: email.Email, email.EMailType, string.Empty, string.Empty, null, email.PaxRef?.ToString());
        }

        public EMail() { }

        public EMail(EmailInfo email)
        {
            // An empty or whitespace PaxRef becomes null; any other non-numeric value makes
            // int.Parse throw FormatException.
            PaxRef = string.IsNullOrWhiteSpace(email.PaxRef) ? (int?)null : int.Parse(email.PaxRef);
            Email = email.Email;
            EMailType = email.EmailType;
        }

    }
}
