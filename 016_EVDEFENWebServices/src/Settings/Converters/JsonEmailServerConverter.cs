/*
 * Reads and writes email server DTOs as JSON, choosing the DTO subclass on read and tagging the
 * output with the matching domain type name on write.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using BrivoLio.Settings;
using BelbeRix;

namespace EVDEFEN.Web.Services.Settings.Converters
{
    public class JsonEmailServerConverter : JsonConverter<ServerInfoBaseDto>
    {
        public override ServerInfoBaseDto ReadJson(JsonReader reader, Type objectType, ServerInfoBaseDto existingValue, bool hasExistingValue, JsonSerializer serializer)
        {
            var jsonObj = JObject.Load(reader);

            // The subclass depends only on whether an EndpointUrl property is present, matched
            // case-sensitively; any other object, even one with no server fields, becomes an
            // SmtpServerInfoDto.
            var target = jsonObj.ContainsKey(nameof(HttpServerInfoDto.EndpointUrl))
                ? (ServerInfoBaseDto)new HttpServerInfoDto()
                : new SmtpServerInfoDto();

            // The reader has already been consumed by JObject.Load, so Populate reads from the
            // buffered object instead.
            serializer.Populate(jsonObj.CreateReader(), target);
            return target;
        }

        public override void WriteJson(JsonWriter writer, ServerInfoBaseDto value, JsonSerializer serializer)
        {
            var obj = JObject.FromObject(value);

            // ReadJson ignores the Type written here, and a plain base DTO matches neither case
            // and gets no Type.
            switch (value)
            {
                case SmtpServerInfoDto:
                    obj.AddFirst(new JProperty("Type", typeof(SmtpServerInfo).GetFullName()));
                    break;
                case HttpServerInfoDto:
                    obj.AddFirst(new JProperty("Type", typeof(HttpServerInfo).GetFullName()));
                    break;
            }
            obj.WriteTo(writer);
        }
    }
}
