/*
 * Defines a persisted magic link record, keyed by a GUID, with its type, optional handler, dates,
 * reuse flag and serialized payload. The payload is stored as JSON in the "handlerdata" column,
 * with the "data" column as a fallback. Both columns are loaded lazily on first read of Data or
 * OldData. Links are found by GUID, by payload or by handler. UsedAsync records each use, and the
 * dates it sets are what the cleanup job later reads.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio.Settings;
using BelbeRix;

namespace BrivoLio.MagicUrl
{
    [DbBackendTable("MagicUrl")]

    public class MagicUrl : PersistentObject
    {
        /// <summary>
        /// Embeds type names so that Data can be read back as its concrete handler type. Enums are
        /// stored as strings and dates in ISO form.
        /// </summary>
        private readonly JsonSerializerSettings _jsonSettings = new JsonSerializerSettings
        {
            TypeNameHandling = TypeNameHandling.Objects,
            Error = (_, args) =>
            {
                // Marking the error handled makes Newtonsoft skip the faulty member instead of
                // throwing. The payload may therefore come back incomplete.
                Serilog.Log.ForContext<MagicUrl>().Error(args.ErrorContext.Error, "Error on loading rules for MagicUrl");
                args.ErrorContext.Handled = true;
            },
            Converters = new List<JsonConverter> { new StringEnumConverter(), new IsoDateTimeConverter() }
        };

        public MagicUrl(bool editMode) : base(editMode)
        { }

        /// <summary>
        /// Creates a new, enabled link stamped with the current UTC time. It stays in memory until
        /// it is saved.
        /// </summary>
        public MagicUrl(MagicUrlTypeEnum magicUrlType, string baseUrl, object data = null) : this(true)
        {
            MagicUrlType = magicUrlType;
            BaseUrl = baseUrl;
            Data = data;
            IsEnabled = true;
            Created = DateTime.UtcNow;
        }

        /// <summary>
        /// Ties the link to a handler by storing the handler type name and main object id, and the
        /// handler itself as the payload.
        /// </summary>
        public MagicUrl(MagicUrlHandlerBase magicUrlHandler, string baseUrl = null) : this(true)
        {
            MagicUrlType = MagicUrlTypeEnum.WithHandler;
            HandlerType = magicUrlHandler.GetType().GetFullName();
            MainObjectId = magicUrlHandler.MainObjectFullId;
            // A blank or whitespace base URL falls back to the admin web site address.
            BaseUrl = string.IsNullOrWhiteSpace(baseUrl) ? GlobalSettings.AdminWebSiteAddress : baseUrl;
            Data = magicUrlHandler;
            IsEnabled = true;
            Created = DateTime.UtcNow;
        }

        /// <summary>
        /// The object id is the GUID as text. Setting a blank id stores Guid.Empty, so the next
        /// read of MagicGuid generates a fresh GUID. Setting text that is not a GUID makes
        /// Guid.Parse throw.
        /// </summary>
        public override string Id
        {
            get => MagicGuid.ToString();
            protected set => MagicGuid = string.IsNullOrWhiteSpace(value) ? Guid.Empty : Guid.Parse(value);
        }

        /// <summary>
        /// Selects by the key column alone. Reading MagicGuid here can assign a new GUID if none is
        /// set yet.
        /// </summary>
        public override List<BackendParameter> GetSelectParameters(string tableName)
        {
            var ret = new List<BackendParameter>();

            ret.AddRange(new List<BackendParameter>()
            {
                new BackendParameter("MagicGuid", MagicGuid),
            });
            return ret;
        }

        [DbBackendColumn("magicGuid",IsKey = true, Order=1)]
        private Guid _magicGuid;

        /// <summary>
        /// Assigns a random GUID the first time an empty value is read. After that the value stays
        /// the same unless it is set explicitly.
        /// </summary>
        public Guid MagicGuid
        {
            get
            {
                if (Guid.Empty == _magicGuid)
                    _magicGuid = Guid.NewGuid();
                return _magicGuid;
            }
            set
            {
                _magicGuid = value;
            }
        }

        [DbBackendColumn(ConvertTo = typeof(string), Order=2)]
        public MagicUrlTypeEnum MagicUrlType { get; set; }


        [DbBackendColumn("HandlerType", IsNullable = true, Order = 3, MaxLength = 1024)]
        public string HandlerType;
        [DbBackendColumn("MainObjectId", IsNullable = true, Order = 4, MaxLength = 255)]
        public string MainObjectId;

        [DbBackendColumn(Order = 5)]
        public DateTime Created { get; set; }

        [DbBackendColumn(Order = 6, IsNullable = true)]
        public DateTime? ExpireDate { get; set; }

        [DbBackendColumn(Order = 7, IsNullable = true)]
        public DateTime? LastUsedDate { get; set; }

        /// <summary>
        /// A link that is not reusable is disabled by UsedAsync on its first use.
        /// </summary>
        [DbBackendColumn("Reusable", Order = 8, Default = true)]
        public bool Reusable { get; set; }

        [DbBackendColumn("Enabled", Order = 9, Default = true)]
        public bool IsEnabled { get; set; }

        /// <summary>
        /// Rows that share a ContextId are deleted together by the cleanup job.
        /// </summary>
        [DbBackendColumn("ContextId", IsNullable = true, Order = 10, MaxLength = 50)]
        public string ContextId;

        [DbBackendColumn(Order = 11)]
        private string baseUrl;
        public string BaseUrl
        {
            get
            {
                var ind = baseUrl?.LastIndexOf('/');
                if ((ind < (baseUrl?.Length - 1)) && ind != null)
                    baseUrl += "//";
                return baseUrl;
            }
            set => baseUrl = value;
        }


        [DbBackendColumn("data", IsNullable = true, LazyLoadImplemented = true, Order = 12)]
        private string _olddata;

        public bool Is_olddataLoaded { get; private set; }
        /// <summary>
        /// Reads the legacy "data" column, loading it once on first access. When HandlerType
        /// resolves to a type, the JSON is read into that type, and otherwise into a plain object.
        /// </summary>
        public object OldData
        {
            get
            {
                if (!Is_olddataLoaded)
                {
                    ObjectFabric.FillLazyLoadProperty(this, nameof(_olddata));
                    Is_olddataLoaded = true;
                }
                var type = HandlerType is null ? null : Type.GetType(HandlerType);
                if (type != null)
                    return JsonHelper.JsonToObject(_olddata, type, JsonHelperSettings.DbSaveSettings);
                else
                    return _olddata.JsonToObject<object>(JsonHelperSettings.DbSaveSettings);
            }
            set { }
        }

        [DbBackendColumn("handlerdata", IsNullable = true, LazyLoadImplemented = true, Order = 30)]
        private string _newdata;

        public bool Is_newdataLoaded { get; private set; }
        /// <summary>
        /// Fills the "handlerdata" column on first read. The JSON is deserialized again on every
        /// get, and the legacy value is used when the column is blank.
        /// </summary>
        public object Data
        {
            get
            {
                if (!Is_newdataLoaded)
                {
                    ObjectFabric.FillLazyLoadProperty(this, nameof(_newdata));
                    Is_newdataLoaded = true;
                }
                if (string.IsNullOrWhiteSpace(_newdata))
                    return OldData;
                else
                    return JsonHelper.JsonToObject<object>(_newdata, _jsonSettings);
            }
            set
            {
                // Assigning null keeps the stored JSON as it was, but still marks the value as
                // loaded, so it is not fetched from the database later.
                if (value is not null)
                {
                    _newdata = value.ObjectToJson(_jsonSettings);
                }
                Is_newdataLoaded = true;
            }
        }

        /// <summary>
        /// Records a use by stamping LastUsedDate in UTC, disabling the link if it is not reusable,
        /// and saving. Both dates feed the cleanup rules.
        /// </summary>
        public async Task UsedAsync(DataContext context, CancellationToken ct)
        {
            if (!Reusable)
                IsEnabled = false;
            LastUsedDate = DateTime.UtcNow;
            await SaveAsync(context, true, ct).ConfigureAwait(false);
        }

        /// <summary>
        /// Handler links ask their handler to build the path and return null when the payload is
        /// not a handler. Other links put the GUID into a query string.
        /// </summary>
        public string GetMagicUrlPath()
        {
            if (MagicUrlType == MagicUrlTypeEnum.WithHandler)
            {
                if (baseUrl == null)
                    throw new InvalidOperationException("baseUrl cannot be null");
                return (Data as MagicUrlHandlerBase)?.GetWebPath(baseUrl, this);
            }
            else
            {
                // The 16 GUID bytes become 24 base64 characters ending in "==". UrlEncode turns
                // these into "%3D%3D", and "+" and "/" are escaped too.
                return $"{baseUrl}?MagicGuid={WebUtility.UrlEncode(Convert.ToBase64String(MagicGuid.ToByteArray()))}";
            }
        }

        /// <summary>
        /// Returns null when no record exists, or when enanbledonly is set and the record is
        /// disabled.
        /// </summary>
        public static MagicUrl GetMagicUrlByGuid(DataContext context, Guid guid, bool enanbledonly = true)
        {
            var ret = ObjectFabric.GetObject<MagicUrl>(guid.ToString(), context, false);
            if (ret is not null)
                if (!enanbledonly ||
                    (enanbledonly && ret.IsEnabled))
                    return ret;
            return null;
        }

        public static async Task<MagicUrl> GetMagicUrlByGuidAsync(DataContext context, Guid guid, CancellationToken ct, bool enanbledonly = true)
        {
            var ret = await ObjectFabric.GetObjectAsync<MagicUrl>(guid.ToString(), context, false, ct).ConfigureAwait(false);
            if (ret is not null)
                if (!enanbledonly ||
                    (enanbledonly && ret.IsEnabled))
                    return ret;
            return null;
        }

        /// <summary>
        /// Expects the base64 text after URL decoding. FromBase64String throws on invalid base64,
        /// and the Guid constructor throws unless exactly 16 bytes result.
        /// </summary>
        public static MagicUrl GetMagicUrlByGuid(DataContext context, string base64guid, bool enanbledonly = true)
        {
            var bytes = Convert.FromBase64String(base64guid);
            return GetMagicUrlByGuid(context, new Guid(bytes), enanbledonly);
        }

        public static async Task<MagicUrl> GetMagicUrlByGuidAsync(DataContext context, string base64guid, CancellationToken ct, bool enanbledonly = true)
        {
            var bytes = Convert.FromBase64String(base64guid);
            return await GetMagicUrlByGuidAsync(context, new Guid(bytes), ct, enanbledonly).ConfigureAwait(false);
        }

        /// <summary>
        /// Finds the newest enabled, unexpired link of the given type whose payload matches the
        /// object in either the current or the legacy JSON form.
        /// </summary>
        public static async Task<MagicUrl> GetMagicUrlByObjectAndType(DataContext context, MagicUrlTypeEnum type, object obj, CancellationToken ct)
        {
            var found = await ObjectFabric.SearchObjectsAsync<MagicUrl>(new List<BackendParameter>()
            {
                new BackendParameter("magicurltype", type.ToString()),
                new BackendParameter(null,
                    new List<BackendParameter>
                    {
                        new BackendParameter("handlerdata", new MagicUrl(false) { Data = obj }._newdata),
                        new BackendParameter("data",
                            obj.ObjectToJson(new JsonHelperSettings { TypeNameHandling = TypeNameHandling.Objects }, Formatting.None))
                    }, BackendParameterCompareEnum.CombineOR),
                new BackendParameter("created", "DESC", BackendParameterCompareEnum.Order),
                new BackendParameter("expiredate", DateTime.UtcNow, BackendParameterCompareEnum.GT),
                new BackendParameter("enabled", true)
            }, context, false, ct).ConfigureAwait(false);
            return found.FirstOrDefault();
        }

        /// <summary>
        /// Reuses an active handler link with the same handler type whose payload equals the
        /// handler. Otherwise it returns a new link that this method does not save.
        /// </summary>
        public static async Task<MagicUrl> GetOrCreateNewActiveAsync(DataContext context, MagicUrlHandlerBase handler, string baseUrl, CancellationToken ct)
        {
            var foundMagicUrls = await ObjectFabric.SearchObjectsAsync<MagicUrl>(
                new List<BackendParameter>
                {
                    new BackendParameter("MagicUrlType", MagicUrlTypeEnum.WithHandler),
                    new BackendParameter("Enabled", true),
                    new BackendParameter("expiredate", DateTime.UtcNow, BackendParameterCompareEnum.GT),
                    new BackendParameter(null,
                        new List<BackendParameter>
                        {
                            new BackendParameter("MainObjectId", handler.MainObjectFullId),
                            new BackendParameter("MainObjectId", null)
                        }, BackendParameterCompareEnum.CombineOR),
                    new BackendParameter(null,
                        new List<BackendParameter>
                        {
                            new BackendParameter("HandlerType", handler.GetType().GetFullName()),
                            new BackendParameter("HandlerType", null)
                        }, BackendParameterCompareEnum.CombineOR)
                }, context, false, ct).ConfigureAwait(false);
            // The search also returns rows with a null HandlerType. Those rows fail the exact type
            // check here, and equality is finally decided by the handler's Equals.
            foreach (var mu in foundMagicUrls)
                if (mu.IsEnabled && 
                    mu.ExpireDate > DateTime.UtcNow && 
                    mu.HandlerType == handler.GetType().GetFullName() &&
                    handler.Equals(mu.Data))
                {
                    return mu;
                }

            return new MagicUrl(handler, baseUrl);
        }
    }
}
