/*
 * Persists a shop row keyed by a Guid, with its names, e-mail sender, culture and site addresses,
 * plus a child list of WebLink objects. Id is the text form of ShopId. Blank text becomes
 * Guid.Empty, and any other text must parse as a Guid. In edit mode, WebLinks caches the loaded
 * list in _webLinks, and both after-save hooks save that cached list as aggregated children unless
 * saveWithoutChildren is set. Outside edit mode the list is reloaded on every read and never
 * cached, so the hooks have nothing to save. CultureId falls back to
 * GlobalSettings.BackofficeCultureId whenever the value is blank or unknown. The URL setters trim
 * surrounding whitespace.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;

namespace EVDEFEN.Travel.DataFabric
{
    [DbBackendTable("Shop")]
    [DataContract]
    public class Shop : PersistentObject
    {
        public Shop(bool editMode) : base(editMode) { }

        /// <summary>
        /// The getter uses Guid.ToString in its default hyphenated form, which is also the form Get
        /// passes to ObjectFabric.
        /// </summary>
        public override string Id
        {
            get
            {
                return ShopId.ToString();
            }

            protected set
            {
                // Blank or whitespace text clears the key to Guid.Empty. Any other text that is
                // not a Guid makes Guid.Parse throw a FormatException.
                if (string.IsNullOrWhiteSpace(value))
                    ShopId = Guid.Empty;
                else
                    ShopId = Guid.Parse(value);
            }
        }

        /// <summary>
        /// The row is selected only by the Id column, which holds ShopId.
        /// </summary>
        public override List<BackendParameter> GetSelectParameters(string tableName)
        {
            List<BackendParameter> sp = new List<BackendParameter>();

            sp.Add(new BackendParameter("Id", ShopId));

            return sp;
        }

        /// <summary>
        /// _webLinks is non-null only after WebLinks was read in edit mode, so children are saved
        /// only for a shop whose links were loaded for editing. The base hook runs after the
        /// children are saved.
        /// </summary>
        public override bool OnAfterSave(BackendBase backend, DataContext context, bool keepEdit, bool saveWithoutChildren)
        {
            if (!saveWithoutChildren && _webLinks != null)
            {
                SaveAggregated(new[] { typeof(WebLink) }, _webLinks, context, keepEdit);
            }
            return base.OnAfterSave(backend, context, keepEdit, saveWithoutChildren);
        }

        /// <summary>
        /// This is the async twin of OnAfterSave, with the same conditions and order; it passes the
        /// cancellation token through to both awaited calls.
        /// </summary>
        public override async ValueTask<bool> OnAfterSaveAsync(BackendBase backend, DataContext context, bool keepEdit,
                                                               bool saveWithoutChildren, CancellationToken ct)
        {
            if (!saveWithoutChildren && _webLinks != null)
            {
                await SaveAggregatedAsync(new[] { typeof(WebLink) }, _webLinks, context, keepEdit, ct).ConfigureAwait(false);
            }
            return await base.OnAfterSaveAsync(backend, context, keepEdit, saveWithoutChildren, ct).ConfigureAwait(false);
        }

        //kad nebi niekad SaveObject bandyt rasti objektu tevu falios ir saugoti ji
        public override bool IsSteady
        {
            get => true;
        }
        #region Attributes

        /// <summary>
        /// ShopId is the only key column and also backs Id.
        /// </summary>
        [DbBackendColumn("Id", IsKey = true, Order = 1)]
        [DataMember]
        public Guid ShopId { get; set; }

        [DbBackendColumn("Name",MaxLength = 50, IsCaseSensitive = false,Order = 2)]
        [DataMember]
        public string Name { get; set; }

        [DbBackendColumn("DisplayName", MaxLength = 100, IsCaseSensitive = false, Order = 3)]
        [DataMember]
        public string DisplayName { get; set; }

        [DbBackendColumn("ExtRef",MaxLength = 250,Order = 4)]
        [DataMember]
        public string ExternalReference { get; set; }

        [DbBackendColumn("EmailSenderName", MaxLength = 150, Order = 5)]
        [DataMember]
        public string EmailSenderName { get; set; }

        [DbBackendColumn("EmailSenderAddress", MaxLength = 150, Order = 6)]
        [DataMember]
        public string EmailSenderAddress { get; set; }

        private string _cultureId;
        [DbBackendColumn("Culture", MaxLength = 50, Order = 7)]
        [DataMember]
        public string CultureId
        {
            get
            {
                // The getter writes the fallback into the field, so a blank stored value is
                // replaced on first read and stays replaced.
                if (string.IsNullOrWhiteSpace(_cultureId))
                    _cultureId = GlobalSettings.BackofficeCultureId;
                return _cultureId;
            }
            set
            {
                // CultureInfo.GetCultureInfo throws for a name it does not know, and the empty
                // catch turns that into the fallback. For example, "xx-NOPE" ends up as the
                // back-office culture, while "lt-LT" is kept.
                try
                {
                    if (!string.IsNullOrWhiteSpace(value) && CultureInfo.GetCultureInfo(value) != null)
                    {
                        _cultureId = value;
                        return;
                    }
                }
                catch
                {
                }

                _cultureId = GlobalSettings.BackofficeCultureId;
            }
        }

        /// <summary>
        /// This is resolved again from CultureId on each access rather than stored.
        /// </summary>
        public CultureInfo Culture => CultureInfo.GetCultureInfo(CultureId);

        private string _logoUrl;

        [DbBackendColumn("LogoUrl", MaxLength = 250, IsCaseSensitive = false, Order = 10)]
        [DataMember]
        public string LogoUrl
        {
            get { return _logoUrl; }
            // Null and empty values are stored as given; anything else is trimmed, so " logo.png "
            // is stored as "logo.png". IconUrl, ShopSiteUrl and ClientSiteUrl follow the same
            // rule.
            set
            {
                _logoUrl = value;
                if (!string.IsNullOrEmpty(_logoUrl))
                    _logoUrl = _logoUrl.Trim();
            }
        }

        [DbBackendColumn("LogoSize", MaxLength = 10, IsCaseSensitive = false, Order = 11)]
        [DataMember]
        public string LogoSize { get; set; }

        private string _iconUrl;
        [DbBackendColumn("IconUrl", MaxLength = 250, IsCaseSensitive = false, Order = 12)]
        [DataMember]
        public string IconUrl
        {
            get { return _iconUrl; }
            set
            {
                _iconUrl = value;
                if (!string.IsNullOrEmpty(_iconUrl))
                    _iconUrl = _iconUrl.Trim();
            }
        }

        private string _siteUrl;

        [DbBackendColumn("ShopSiteUrl", MaxLength = 250, IsCaseSensitive = false, Order = 13)]
        [DataMember]
        public string ShopSiteUrl
        {
            get { return _siteUrl; }
            set
            {
                _siteUrl = value;
                if (!string.IsNullOrEmpty(_siteUrl))
                    _siteUrl = _siteUrl.Trim();
            }
        }

        private string _clientSiteUrl;

        [DbBackendColumn("ClientSiteUrl", MaxLength = 250, IsCaseSensitive = false, Order = 14)]
        [DataMember]
        public string ClientSiteUrl
        {
            get { return _clientSiteUrl; }
            set
            {
                _clientSiteUrl = value;
                if (!string.IsNullOrEmpty(_clientSiteUrl))
                    _clientSiteUrl = _clientSiteUrl.Trim();
            }
        }

        private List<WebLink> _webLinks;

        [JsonIgnore]
        public List<WebLink> WebLinks
        {
            get
            {
                // Only the edit-mode branch keeps the list, so changes made to it survive until
                // save. The read-only branch returns a freshly loaded list each time, and changes
                // to that list are lost.
                if (EditMode)
                {
                    if (_webLinks == null)
                        _webLinks = WebLink.GetWebLinks(FullId, null, true);
                    return _webLinks;
                }
                else
                    return WebLink.GetWebLinks(FullId, null, false);
            }
        }
        #endregion Attributes

        #region Static
        /// <summary>
        /// The Guid is passed in the same string form the Id getter produces.
        /// </summary>
        public static Shop Get(DataContext context, Guid shopId, bool editMode)
        {
            return ObjectFabric.GetObject<Shop>(shopId.ToString(), context, editMode);
        }

        /// <summary>
        /// The search filters on ExtRef plus a LifeStatus parameter of 1. If several shops match,
        /// the first one returned by the search is used; if none match, the result is null.
        /// </summary>
        public static Shop GetByExtRef(DataContext context, string extRef, bool editMode)
        {
            List<BackendParameter> sp = new List<BackendParameter>();
            sp.Add(new BackendParameter("ExtRef", extRef));
            sp.Add(new BackendParameter(null, 1, BackendParameterCompareEnum.LifeStatus));
            return ObjectFabric.SearchObjects<Shop>(sp, context, editMode).FirstOrDefault();
        }
        #endregion Static

    }
}
