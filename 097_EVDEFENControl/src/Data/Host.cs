/*
 * Stores one host record with its identity, endpoint address, flags and incident load date, and
 * decides per user whether it may be edited. The address is trimmed and stripped of trailing
 * slashes on every assignment, including from the JSON constructor, because both go through the
 * GuardUri setter.
 */
using System;
using System.Security.Claims;
using System.Text.Json.Serialization;

namespace EVDEFEN.Control.Data
{
    /// <summary>
    /// Endpoint Guard-сервиса для получения исторических данных и конфигурации
    /// </summary>
    public class Host
    {
        /// <summary>
        /// Starts empty so GuardUri never returns null, even before it is set.
        /// </summary>
        private string _guardUri = string.Empty;

        [JsonConstructor]
        public Host(
            string id,
            string name,
            string guardUri,
            bool enabled,
            string? note,
            bool ignoreCertificate,
            string clientName,
            DateTime? incidentsLoadDate,
            bool isTestHost)
        {
            Id = id;
            Name = name;
            GuardUri = guardUri;
            Enabled = enabled;
            Note = note;
            IgnoreCertificate = ignoreCertificate;
            ClientName = clientName;
            IncidentsLoadDate = incidentsLoadDate;
            IsTestHost = isTestHost;
        }

        /// <summary>
        /// Placeholder values keep the required strings non-null for an instance created without
        /// data.
        /// </summary>
        public Host()
        {
            Id = "dummy";
            Name = "dummy";
            ClientName = "dummy";
            GuardUri = string.Empty;
        }

        /// <summary>
        /// Id в формате ИНН_Сокращенное_имя_клиента_Номер_Хоста
        /// </summary>
        public string Id { get; set; }
        
        /// <summary>
        /// Отображаемое имя в формате НаименованиеКлиента Номер_Или_Имя_Хоста
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// Полное имя Юр лица клиента
        /// </summary>
        public string ClientName { get; set; }

        public string GuardUri
        {
            get => _guardUri;
            // value must not be null, since Trim is called on it. All trailing slashes are
            // removed: " abc// " becomes "abc".
            set
            {
                _guardUri = value.Trim();
                while (_guardUri.EndsWith('/'))
                {
                    _guardUri = _guardUri[..^1];
                }
            }
        }

        public bool Enabled { get; set; }

        public string? Note { get; set; }

        public bool IgnoreCertificate { get; set; }

        public DateTime? IncidentsLoadDate { get; set; }

        public bool IsTestHost { get; set; }
        
        /// <summary>
        /// A null principal is refused. Admin or customizer may edit any host, tester only a host
        /// marked IsTestHost, and any other role none.
        /// </summary>
        public bool CanEdit(ClaimsPrincipal? claimsPrincipal)
        {
            if (claimsPrincipal == null) return false;
            if (claimsPrincipal.IsInRole("admin") || claimsPrincipal.IsInRole("customizer")) return true;
            if (IsTestHost && claimsPrincipal.IsInRole("tester")) return true;
            return false;
        }
    }
}
