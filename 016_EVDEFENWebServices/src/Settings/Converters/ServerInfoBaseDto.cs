/*
 * Holds the fields shared by every email server DTO, turning the domain AllowedDomains array into
 * one newline-separated string and IsDisabled into Enabled.
 */
using System;
using System.Linq;
using BrivoLio.Settings;

namespace EVDEFEN.Web.Services.Settings.Converters
{
    public class ServerInfoBaseDto
    {
        public int Index { get; set; }
        public string[] EmailTypesIds { get; set; }
        public string AllowedDomains { get; set; }
        public bool IsDefault { get; set; }
        public bool Enabled { get; set; }

        public ServerInfoBaseDto() { }

        public ServerInfoBaseDto(ServerInfoBase info)
        {
            Index = info.Index;
            EmailTypesIds = info.EmailTypesIds ?? Array.Empty<string>();
            // A null array becomes an empty string, and ["a.com","b.org"] becomes "a.com\nb.org".
            AllowedDomains = info.AllowedDomains == null ? string.Empty : string.Join('\n', info.AllowedDomains);
            IsDefault = info.IsDefault;
            Enabled = !info.IsDisabled;
        }
    }
}
