/*
 * Persists one fare-rule result row, keyed by its parent rule's index and its own index. The row
 * holds fare data, a lazily loaded parsed-rule JSON column and a list of section differences kept
 * as a JSON string column. Its categories are held in _categories, which the constructor supplies
 * or which are loaded on demand. After a save, if any held category lacks positive keys, the
 * stored categories for this result are deleted and every held one is saved again under this
 * result's keys. Category reads use the held array when present and otherwise query the backend by
 * the same two keys.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.FareRule
{
    [DbBackendTable("GdsFareRuleResult")]
    [DataContract]
    public class GdsFareRuleResult : PersistentObject
    {
        /// <summary>
        /// _categories stays null until categories are passed in or loaded, and null is what sends
        /// the readers to the backend.
        /// </summary>
        GdsFareRuleCategory[]? _categories;
        string? _parsedRuleJson;

        public GdsFareRuleResult(bool editMode) :
            base(editMode)
        { }

        public GdsFareRuleResult(
            int index,
            string? tktDesignator,
            MoneyValue baseFare,
            IEnumerable<GdsFareRuleCategory> categories,
            string? alternativeMark,
            DateTime? effectiveDate,
            DateTime? expirationDate,
            DateTime? lastTicketDate,
            string? minStay,
            string? maxStay) : base(true)
        {
            Index = index;
            TktDesignator = tktDesignator;
            BaseFare = baseFare;
            // An array argument is kept as the same instance, other sequences are copied, and null
            // becomes an empty array, so after this constructor _categories is never null.
            _categories = categories as GdsFareRuleCategory[] ?? categories?.ToArray() ?? Array.Empty<GdsFareRuleCategory>();
            AlternativeMark = alternativeMark;
            EffectiveDate = effectiveDate;
            ExpirationDate = expirationDate;
            LastTicketDate = lastTicketDate;
            MinStay = minStay;
            MaxStay = maxStay;
        }

        /// <summary>
        /// For rule 15 and index 2 the id is "15:2".
        /// </summary>
        public static string? MakeId(
            long gdsFareRuleIndex,
            int index) => $"{gdsFareRuleIndex}:{index}";

        public override string? Id
        {
            get => MakeId(GdsFareRuleIndex, Index);
            protected set
            {
                // Parses the "rule:index" form back into both keys, so "15:2" sets
                // GdsFareRuleIndex to 15 and Index to 2; a value without a colon, or with
                // non-numeric parts, throws.
                var keyParts = value.Split(':');

                GdsFareRuleIndex = long.Parse(keyParts[0]);
                Index = int.Parse(keyParts[1]);
            }
        }

        /// <summary>
        /// Selects the single row by both key columns, RuleId and Id.
        /// </summary>
        public override List<BackendParameter> GetSelectParameters(string tableName)
        {
            return new List<BackendParameter>
            {
                new BackendParameter("RuleId", GdsFareRuleIndex, BackendParameterCompareEnum.Equal),
                new BackendParameter("Id", Index, BackendParameterCompareEnum.Equal)
            };
        }

        /// <summary>
        /// First part of the composite key, stored in RuleId and tied by a foreign key to
        /// GdsFareRule.Index.
        /// </summary>
        [DbBackendColumn("RuleId", IsKey = true, Order = 1, AggregateToParentProperty = "Index")]
        [DbForeignKey("_1", typeof(GdsFareRule), "Index", DbConstraintRuleEnum.NoAction, DbConstraintRuleEnum.Cascade)]
        [DataMember]
        public long GdsFareRuleIndex { get; set; }

        [DbBackendColumn("Id", IsKey = true, Order = 2)]
        [DataMember]
        public int Index { get; set; }

        [DbBackendColumn("TktDesignator", Order = 3)]
        [DataMember]
        public string? TktDesignator { get; set; }

        [DbBackendColumn("BaseFare", ConvertTo = typeof(string), MaxLength = 39, Order = 10)]
        [DataMember]
        public MoneyValue BaseFare { get; set; }

        [DbBackendColumn("Mark", MaxLength = 1, Order = 21)]
        [DataMember]
        public string? AlternativeMark { get; set; }

        [DbBackendColumn("ParsedRule", Order = 20, LazyLoadImplemented = true)]
        [DataMember]
        public string? ParsedRuleJson
        {
            get
            {
                // On a read before any value has been set, the column is fetched from the backend
                // through FillLazyLoadProperty.
                if (!IsParsedRuleJsonLoaded)
                    ObjectFabric.FillLazyLoadProperty(this, nameof(ParsedRuleJson));

                return _parsedRuleJson;
            }
            set
            {
                _parsedRuleJson = value;
                // Any assignment marks the value loaded, so later reads return the field without
                // going to the backend.
                IsParsedRuleJsonLoaded = true;
            }
        }

        public bool IsParsedRuleJsonLoaded { get; private set; }

        [DbBackendColumn("EffectiveDate", Order = 22, DateTimeKindProcessing = DateTimeKindProcessingEnum.None)]
        [DataMember]
        public DateTime? EffectiveDate { get; set; }

        [DbBackendColumn("ExpirationDate", Order = 23, DateTimeKindProcessing = DateTimeKindProcessingEnum.None)]
        [DataMember]
        public DateTime? ExpirationDate { get; set; }

        [DbBackendColumn("LastTicketDate", Order = 24, DateTimeKindProcessing = DateTimeKindProcessingEnum.None)]
        [DataMember]
        public DateTime? LastTicketDate { get; set; }

        [DbBackendColumn("MinStay", Order = 25)]
        [DataMember]
        public string? MinStay { get; set; }

        [DbBackendColumn("MaxStay", Order = 26)]
        [DataMember]
        public string? MaxStay { get; set; }

        [DbBackendColumn("Differences", Order = 30)]
        [JsonIgnore]
        public string? DifferencesString
        {
            // A null or empty list is stored as a null column rather than as an empty JSON array.
            get => (Differences is null || Differences.Count == 0) ? null : JsonHelper.ObjectToJson(Differences, JsonHelperSettings.NoConverters);
            // Reading back null or an empty string yields a new empty list, so Differences is not
            // null after this setter runs.
            set => Differences = string.IsNullOrEmpty(value) ? new List<GdsFareRuleSectionDifference>() : value.Deserialize<List<GdsFareRuleSectionDifference>>(JsonHelperSettings.NoConverters)!;
        }

        /// <summary>
        /// Differences is the serialized member, while DifferencesString serves as the database
        /// column and is excluded from Json.NET output.
        /// </summary>
        [DataMember]
        public List<GdsFareRuleSectionDifference> Differences { get; set; }


        public override bool OnAfterSave(BackendBase backend, DataContext? context, bool keepEdit, bool saveWithoutChildren)
        {
            // Children are rewritten only when some held category has a GdsFareRuleIndex or
            // ResultIndex of zero or less; if the array is null, or every category already carries
            // positive keys, nothing is written.
            var doSaveChildren = _categories is not null && _categories.Any(x => x.GdsFareRuleIndex <= 0 || x.ResultIndex <= 0);

            if (doSaveChildren)
            {
                var parameters = new List<BackendParameter>
                {
                    new BackendParameter("RuleId", GdsFareRuleIndex, BackendParameterCompareEnum.Equal),
                           new BackendParameter("ResultId", Index, BackendParameterCompareEnum.Equal)
                };
                // Existing categories for this result are deleted first, so the re-save leaves no
                // rows from an earlier set; for keys 15 and 2, every category row with RuleId 15
                // and ResultId 2 is removed.
                ObjectFabric.DeleteObjects(typeof(GdsFareRuleCategory), parameters, context);

                foreach (var e in _categories!)
                {
                    // Each category is stamped with this result's keys before it is saved, which
                    // ties the new row to this result.
                    e.GdsFareRuleIndex = GdsFareRuleIndex;
                    e.ResultIndex = Index;
                    e.Save(context, false);
                }
            }

            return base.OnAfterSave(backend, context, keepEdit, saveWithoutChildren);
        }

        public override async ValueTask<bool> OnAfterSaveAsync(BackendBase backend, DataContext? context, bool keepEdit, bool saveWithoutChildren, CancellationToken ct)
        {
            // Performs the same rewrite as the synchronous hook, awaiting each step in turn: first
            // the stored categories are deleted, then each held category is saved under this
            // result's keys.
            var doSaveChildren = _categories is not null && _categories.Any(x => x.GdsFareRuleIndex <= 0 || x.ResultIndex <= 0);

            if (doSaveChildren)
            {
                var searchParameters = new List<BackendParameter>
                {
                    new BackendParameter("RuleId", GdsFareRuleIndex, BackendParameterCompareEnum.Equal),
                    new BackendParameter("ResultId", Index, BackendParameterCompareEnum.Equal)
                };
                await ObjectFabric.DeleteObjectsAsync(typeof(GdsFareRuleCategory), searchParameters, context, ct).ConfigureAwait(false);

                foreach (var category in _categories!)
                {
                    category.GdsFareRuleIndex = GdsFareRuleIndex;
                    category.ResultIndex = Index;
                    await category.SaveAsync(context, false, ct).ConfigureAwait(false);
                }
            }

            return await base.OnAfterSaveAsync(backend, context, keepEdit, saveWithoutChildren, ct);
        }

        /// <summary>
        /// Returns the held array when there is one, and null while either key is zero or less.
        /// Otherwise it loads the categories ordered by Code and keeps them, so later calls return
        /// the same array without reading the backend again.
        /// </summary>
        public async Task<GdsFareRuleCategory[]?> GetCategoriesAsync(DataContext context, CancellationToken ct)
        {
            if (_categories is not null)
                return _categories;

            if (GdsFareRuleIndex <= 0 || Index <= 0)
                return null;

            var searchParameters = new List<BackendParameter>
            {
                new BackendParameter("RuleId", GdsFareRuleIndex, BackendParameterCompareEnum.Equal),
                new BackendParameter("ResultId", Index, BackendParameterCompareEnum.Equal),
                new BackendParameter("Code", "ASC", BackendParameterCompareEnum.SortOrder)
            };

            _categories = (await ObjectFabric.SearchObjectsAsync<GdsFareRuleCategory>(searchParameters, context, false, ct).ConfigureAwait(false)).ToArray();

            return _categories;
        }

        /// <summary>
        /// Looks in the held array for an exact CategoryCode match; when nothing is held, it asks
        /// the backend for at most one row with that code. The queried row is not kept, so each
        /// call without a held array queries again. Returns null when no category matches or when
        /// the keys are not yet positive.
        /// </summary>
        public GdsFareRuleCategory GetCategory(DataContext context, string categoryCode, CancellationToken ct)
        {
            if (_categories is not null)
                return _categories.FirstOrDefault(x => x.CategoryCode == categoryCode);

            if (GdsFareRuleIndex <= 0 || Index <= 0)
                return null;

            var searchParameters = new List<BackendParameter>
            {
                new BackendParameter("RuleId", GdsFareRuleIndex, BackendParameterCompareEnum.Equal),
                new BackendParameter("ResultId", Index, BackendParameterCompareEnum.Equal),
                new BackendParameter("Code", categoryCode, BackendParameterCompareEnum.Equal),
                new BackendParameter(null, 1, BackendParameterCompareEnum.Top)
            };

            return ObjectFabric.SearchObjects<GdsFareRuleCategory>(searchParameters, context).FirstOrDefault();
        }

        /// <summary>
        /// Asynchronous form of GetCategory with the same lookup order and the same null cases.
        /// </summary>
        public async Task<GdsFareRuleCategory> GetCategoryAsync(DataContext context, string categoryCode, CancellationToken ct)
        {
            if (_categories is not null)
                return _categories.FirstOrDefault(x => x.CategoryCode == categoryCode);

            if (GdsFareRuleIndex <= 0 || Index <= 0)
                return null;

            var searchParameters = new List<BackendParameter>
            {
                new BackendParameter("RuleId", GdsFareRuleIndex, BackendParameterCompareEnum.Equal),
                new BackendParameter("ResultId", Index, BackendParameterCompareEnum.Equal),
                new BackendParameter("Code", categoryCode, BackendParameterCompareEnum.Equal),
                new BackendParameter(null, 1, BackendParameterCompareEnum.Top)
            };

            return (await ObjectFabric.SearchObjectsAsync<GdsFareRuleCategory>(searchParameters, context, false, ct)).FirstOrDefault();
        }
    }
}
