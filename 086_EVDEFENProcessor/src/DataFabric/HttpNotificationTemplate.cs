using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Processor.Actions;

namespace EVDEFEN.Processor.DataFabric
{
    /// <summary>
    /// Stored settings of an HTTP server notification (endpoint, authentication, message and
    /// variables). An <see cref="HttpServerNotificationAction"/> built from a template takes every
    /// non-null value here in preference to its own. Lists and headers are kept as JSON columns.
    /// </summary>
    [DbBackendTable("HttpNotificationTemplate")]
    [DataContract]
    public class HttpNotificationTemplate : PersistentObject
    {
        /// <summary>
        /// A template created with no arguments starts in edit mode.
        /// </summary>
        public HttpNotificationTemplate() : this(true) { }

        public HttpNotificationTemplate(bool editMode) : base(editMode) { }

        public override string Id
        {
            // Id is TemplateId as text. Setting it parses the text as a long, so a non-numeric id
            // throws a FormatException.
            get => TemplateId.ToString();
            protected set => TemplateId = long.Parse(value);
        }

        /// <summary>
        /// Rows are selected by the key column only. The table name argument is ignored.
        /// </summary>
        public override List<BackendParameter> GetSelectParameters(string tableName) =>
            new() { new BackendParameter("Id", TemplateId) };

        /// <summary>
        /// The database assigns this value on insert, so a new template has 0 until it is saved.
        /// </summary>
        [DbBackendColumn("Id", IsKey = true, IsDbAutogenerate = true, Order = 1)]
        [DataMember]
        public long TemplateId { get; set; }

        [DbBackendColumn("Name", MaxLength = 250, Order = 2)]
        [DataMember]
        public string Name { get; set; } = "";

        [DbBackendColumn("AllowedVariableGroups", Order = 3)]
        private string AllowedVariableGroupsJson
        {
            // Writes the array as JSON. An empty array is stored as JSON, not as NULL.
            get => JsonHelper.ObjectToJson(AllowedVariableGroups, JsonHelper.DbSerializerSettings);
            // When the column JSON deserializes to null, the result is an empty array, so
            // AllowedVariableGroups is never null after loading.
            set => AllowedVariableGroups = JsonHelper.JsonToObject<string[]>(value, JsonHelper.DbSerializerSettings) ?? [];
        }

        [DataMember]
        public string[] AllowedVariableGroups { get; set; } = [];

        [DbBackendColumn("HttpRequestType", IsNullable = true, ConvertTo = typeof(int), Order = 4)]
        [DataMember]
        public HttpServerNotificationAction.HttpRequestTypeEnum? HttpRequestType { get; set; }

        [DbBackendColumn("NumbersOfAttempts", IsNullable = true, Order = 5)]
        [DataMember]
        public int? NumbersOfAttempts { get; set; }

        [DbBackendColumn("EndpointUrl", IsNullable = true, Order = 6)]
        [DataMember]
        public string? EndpointUrl { get; set; }

        [DbBackendColumn("BearerAuthEndpointUrl", IsNullable = true, Order = 7)]
        [DataMember]
        public string? BearerAuthEndpointUrl { get; set; }

        [DbBackendColumn("AuthMethod", IsNullable = true, ConvertTo = typeof(int), Order = 8)]
        [DataMember]
        public Actions.HttpAuthenticationMethodEnum? AuthMethod { get; set; }

        [DbBackendColumn("UserName", IsNullable = true, Order = 9)]
        [DataMember]
        public string? UserName { get; set; }

        [DbBackendColumn("Password", IsNullable = true, Order = 10)]
        [DataMember]
        public string? Password { get; set; }

        [DbBackendColumn("BearerAuthMethod", IsNullable = true, ConvertTo = typeof(int), Order = 11)]
        [DataMember]
        public HttpGetBearerAuthMethodEnum? BearerAuthMethod { get; set; }

        [DbBackendColumn("Token", IsNullable = true, Order = 12)]
        [DataMember]
        public string? Token { get; set; }

        [DbBackendColumn("Message", IsNullable = true, Order = 13)]
        [DataMember]
        public string? Message { get; set; }

        [DbBackendColumn("Variables", IsNullable = true, Order = 14)]
        private string? VariablesJson
        {
            // Unlike AllowedVariableGroups, a null list stays NULL in the column, so "not set" and
            // "empty" stay distinct.
            get => Variables == null ? null : JsonHelper.ObjectToJson(Variables, JsonHelper.DbSerializerSettings);
            // A NULL column gives a null list, which leaves the value unset rather than an empty
            // list.
            set => Variables = value == null ? null : JsonHelper.JsonToObject<List<string>>(value, JsonHelper.DbSerializerSettings);
        }

        [DataMember]
        public List<string>? Variables { get; set; }

        [DbBackendColumn("SendAsPlain", IsNullable = true, Order = 15)]
        [DataMember]
        public bool? SendAsPlain { get; set; }

        [DbBackendColumn("CustomHeaders", IsNullable = true, Order = 16)]
        private string? CustomHeadersJson
        {
            // Headers follow the same rule as Variables: a null dictionary is stored as NULL, not
            // as "{}".
            get => CustomHeaders == null ? null : JsonHelper.ObjectToJson(CustomHeaders, JsonHelper.DbSerializerSettings);
            // A NULL column gives a null dictionary. Otherwise the JSON is read back as header
            // name to value pairs.
            set => CustomHeaders = value == null ? null : JsonHelper.JsonToObject<Dictionary<string, string>>(value, JsonHelper.DbSerializerSettings);
        }

        [DataMember]
        public Dictionary<string, string>? CustomHeaders { get; set; }

        [DbBackendColumn("LastSaveBy", MaxLength = 101, IsNullable = true, Order = 17)]
        [DataMember]
        public string? LastSaveBy { get; set; }

        /// <summary>
        /// Loads the template; null when no id is given or it does not exist.
        /// </summary>
        public static async Task<HttpNotificationTemplate?> GetAsync(DataContext context, long? templateId, CancellationToken ct)
        {
            // A missing id returns null without touching the database.
            if (templateId == null) return null;
            // ObjectFabric looks the object up by the id as a string, the same form the Id
            // property produces.
            return await ObjectFabric.GetObjectAsync<HttpNotificationTemplate>(templateId.Value.ToString(), context, false, ct).ConfigureAwait(false);
        }
    }
}
