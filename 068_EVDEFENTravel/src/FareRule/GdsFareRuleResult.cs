/*
 * Maps one result of a GDS fare rule to the GdsFareRuleResult table, identified by the pair of
 * parent rule index and result index. It carries the fare, validity dates, stay limits, a parsed
 * rule JSON read lazily, and section differences saved as JSON text. The category children live in
 * _categories, set by the constructor or filled by GetCategoriesAsync. When a save finishes, the
 * after-save hooks replace the stored categories for this result with the held ones if any held
 * category has no positive keys. The single-category readers prefer the held array and otherwise
 * run a top-one backend query.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;

using Newtonsoft.Json;

using BelbeRix;
using BrivoLio;

namespace EVDEFEN.Travel.FareRule
{
    [DbBackendTable("GdsFareRuleResult")]
    [DataContract]
    public class GdsFareRuleResult : PersistentObject
    {
        /// <summary>
        /// Null means the categories were never given or loaded, which sends the readers to the
        /// backend.
        /// </summary>
        private GdsFareRuleCategory[] _categories;
        private string _parsedRuleJson;

        public GdsFareRuleResult(bool editMode) : base(editMode) { }

        public GdsFareRuleResult(int index, string tktDesignator, MoneyValue baseFare,
            IEnumerable<GdsFareRuleCategory> categories,
            string alternativeMark,
            DateTime? effectiveDate, DateTime? expirationDate, DateTime? lastTicketDate, string minStay, string maxStay) : base(true)
        {
            Index = index;
            TktDesignator = tktDesignator;
            BaseFare = baseFare;
            // Keeps an array argument as it is, copies any other sequence and turns null into an
            // empty array, so the field is never null after this constructor.
            _categories = categories is GdsFareRuleCategory[] ? (GdsFareRuleCategory[])categories : categories?.ToArray() ?? Array.Empty<GdsFareRuleCategory>();
            AlternativeMark = alternativeMark;
            EffectiveDate = effectiveDate;
            ExpirationDate = expirationDate;
            LastTicketDate = lastTicketDate;
            MinStay = minStay;
            MaxStay = maxStay;
        }


        /// <summary>
        /// Builds the "rule:index" id; for example, 40 and 3 give "40:3".
        /// </summary>
        public static string MakeId(long gdsFareRuleIndex, int index)
            => $"{gdsFareRuleIndex}:{index}";

        public override string Id
        {
            get => MakeId(GdsFareRuleIndex, Index);
            protected set
            {
                // Splits the id on ':' and parses each side, so "40:3" restores GdsFareRuleIndex
                // 40 and Index 3; an id without a colon, or with non-numeric parts, throws.
                var split = value.Split(':');
                GdsFareRuleIndex = long.Parse(split[0]);
                Index = int.Parse(split[1]);
            }
        }

        /// <summary>
        /// Addresses the single row by both key columns, RuleId and Id.
        /// </summary>
        public override List<BackendParameter> GetSelectParameters(string tableName) 
            => new ()
            {
                new ("RuleId", GdsFareRuleIndex),
                new ("Id", Index)
            };

        #region Columns

        /// <summary>
        /// First key column, RuleId, with a foreign key to GdsFareRule.Index.
        /// </summary>
        [DbBackendColumn("RuleId", AggregateToParentProperty = nameof(Index), IsKey = true, Order = 1)]
        [DbForeignKey("_1", typeof(GdsFareRule), nameof(GdsFareRule.Index), DbConstraintRuleEnum.NoAction, DbConstraintRuleEnum.Cascade)]
        [DataMember]
        public long GdsFareRuleIndex{ get; set; }

        #region (Int) [ Key ] - FareResultIndex
        /// <summary>[ Key : required : 关键 ]: </summary>
        /// <remarks>(Int) : This is a KEY member. : 这是一个 KEY 成员!!.</remarks>
        [DbBackendColumn("Id", IsKey = true, Order = 2)]
        [DataMember]
        public int Index { get; set; }
        #endregion

        [DbBackendColumn("TktDesignator", Order = 3)]
        [DataMember]
        public string TktDesignator{ get; set; }

        [DbBackendColumn("BaseFare", Order = 10, MaxLength = 39, ConvertTo = typeof(string))]
        [DataMember]
        public MoneyValue BaseFare{ get; set; }

        [DbBackendColumn("Mark", Order = 21, MaxLength = 1)]
        [DataMember]
        public string AlternativeMark { get; set; }

        [DbBackendColumn("ParsedRule", Order = 20, LazyLoadImplemented = true)]
        [DataMember]
        public string ParsedRuleJson
        {
            get
            {
                // Until a value is set or loaded, a read fills it from the ParsedRule column
                // through FillLazyLoadProperty.
                if (!IsParsedRuleJsonLoaded)
                    ObjectFabric.FillLazyLoadProperty(this, nameof(ParsedRuleJson));

                return _parsedRuleJson;
            }
            set
            {
                _parsedRuleJson = value;
                // Any assignment marks the value loaded, so later reads skip the backend fill.
                IsParsedRuleJsonLoaded = true;
            }
        }
        public bool IsParsedRuleJsonLoaded { get; private set; }

        [DbBackendColumn("EffectiveDate", DateTimeKindProcessing = DateTimeKindProcessingEnum.DateOnly, Order = 22)]
        [DataMember]
        public DateTime? EffectiveDate{ get; set; }

        [DbBackendColumn("ExpirationDate", DateTimeKindProcessing = DateTimeKindProcessingEnum.DateOnly, Order = 23)]
        [DataMember]
        public DateTime? ExpirationDate{ get; set; }


        [DbBackendColumn("LastTicketDate", DateTimeKindProcessing = DateTimeKindProcessingEnum.DateOnly, Order = 24)]
        [DataMember]
        public DateTime? LastTicketDate{ get; set; }

        [DbBackendColumn("MinStay", Order = 25)]
        [DataMember]
        public string MinStay{ get; set; }

        [DbBackendColumn("MaxStay", Order = 26)]
        [DataMember]
        public string MaxStay{ get; set; }

        [DbBackendColumn("Differences", Order = 30)]
        [JsonIgnore]
        public string DifferencesString
        {
            // An empty or null list is written as a null column; otherwise the list is serialized
            // to JSON text.
            get =>
                Differences == null || Differences.Count == 0 ? null :
                    JsonHelper.ObjectToJson(Differences, JsonHelperSettings.NoConverters, Formatting.None);
            // A null or empty column gives a fresh empty list instead of null.
            set =>
                Differences = String.IsNullOrEmpty(value) ? new List<DataFabric.GdsFareRuleSectionDifference>() :
                    value.Deserialize<List<DataFabric.GdsFareRuleSectionDifference>>(JsonHelperSettings.NoConverters);
        }

        [DataMember]
        public List<DataFabric.GdsFareRuleSectionDifference> Differences { get; set; }

        #endregion


        #region Methods


        #region OnAfterSave

        /// <summary>
        /// Invoked after saving data, separately for each backend.
        /// </summary>
        /// <param name="backend">Backend which the data was saved to.</param>
        /// <param name="context">Current data context.</param>
        /// <param name="keepEdit">If set to false, the object is converted to read-only mode.</param>
        /// <param name="saveWithoutChildren">Gets whether this object should be saved without child objects.</param>
        /// <returns>true if children (PersistentObject[] array) should be saved as well; otherwise false.</returns>
        public override bool OnAfterSave(BackendBase backend, DataContext context, bool keepEdit, bool saveWithoutChildren)
        {
            #region Save Categories

            // The rewrite runs only when at least one held category has a GdsFareRuleIndex or
            // ResultIndex of zero or less; a null array, or categories that are all keyed, skip
            // it.
            if (_categories != null &&
                _categories.Any(x => x.GdsFareRuleIndex <= 0 || x.ResultIndex <= 0))
            {
                var searchParameters = new List<BackendParameter>
                {
                    new ("RuleId", GdsFareRuleIndex),
                    new ("ResultId", Index)
                };

                // All stored categories with this RuleId and ResultId are deleted first, so the
                // rows left afterwards are exactly the held categories. For keys 40 and 3, every
                // row with RuleId 40 and ResultId 3 is removed, and then each held category is
                // saved with 40 and 3.
                ObjectFabric.DeleteObjects(typeof(GdsFareRuleCategory), searchParameters, context);

                foreach (var category in _categories)
                {
                    // The keys are copied onto each category before its save, so the new rows
                    // point at this result.
                    category.GdsFareRuleIndex = GdsFareRuleIndex;
                    category.ResultIndex = Index;

                    category.Save(context);
                }
            }

            #endregion

            return base.OnAfterSave(backend, context, keepEdit, saveWithoutChildren);
        }


        /// <summary>
        /// Performs the same delete-then-save of categories as OnAfterSave, awaiting each step in
        /// order, and then awaits the base hook.
        /// </summary>
        public override async ValueTask<bool> OnAfterSaveAsync(BackendBase backend, DataContext context, bool keepEdit, bool saveWithoutChildren, CancellationToken ct)
        {
            #region Save Categories

            if (_categories != null &&
                _categories.Any(x => x.GdsFareRuleIndex <= 0 || x.ResultIndex <= 0))
            {
                var searchParameters = new List<BackendParameter>
                {
                    new ("RuleId", GdsFareRuleIndex),
                    new ("ResultId", Index)
                };

                await ObjectFabric.DeleteObjectsAsync(typeof(GdsFareRuleCategory), searchParameters, context, ct).ConfigureAwait(false);

                foreach (var category in _categories)
                {
                    category.GdsFareRuleIndex = GdsFareRuleIndex;
                    category.ResultIndex = Index;

                    await category.SaveAsync(context, false, ct).ConfigureAwait(false);
                }
            }

            #endregion

            return await base.OnAfterSaveAsync(backend, context, keepEdit, saveWithoutChildren, ct);
        }

        #endregion

        /// <summary>
        /// Held categories are returned as they are, and with no held array and a non-positive key,
        /// null comes back. Otherwise the categories are read in ascending Code order and kept, so
        /// the array is loaded at most once per instance.
        /// </summary>
        public async Task<GdsFareRuleCategory[]> GetCategoriesAsync(DataContext context, CancellationToken ct)
        {
            if (_categories != null)
                return _categories;

            if (GdsFareRuleIndex <= 0 || Index <= 0)
                return null;

            var searchParameters = new List<BackendParameter>
            {
                new ("RuleId", GdsFareRuleIndex),
                new ("ResultId", Index),
                new ("Code", "ASC", BackendParameterCompareEnum.ORDER_ASC)
            };

            _categories = (await ObjectFabric.SearchObjectsAsync<GdsFareRuleCategory>(searchParameters, context, false, ct).ConfigureAwait(false)).ToArray();

            return _categories;
        }

        /// <summary>
        /// Matches CategoryCode exactly against the held array when there is one; otherwise it
        /// queries the backend for one row with that code. Either way the result is null when no
        /// category matches, and a queried category is not stored in _categories.
        /// </summary>
        public GdsFareRuleCategory GetCategory(DataContext context, string categoryCode, CancellationToken ct)
        {
            if (_categories != null)
                return _categories.FirstOrDefault(x => x.CategoryCode == categoryCode);

            if (GdsFareRuleIndex <= 0 || Index <= 0)
                return null;

            var searchParameters = new List<BackendParameter>
            {
                new ("RuleId", GdsFareRuleIndex),
                new ("ResultId", Index),
                new ("Code", categoryCode),
                new (null, 1, BackendParameterCompareEnum.Top)
            };

            return ObjectFabric.SearchObjects<GdsFareRuleCategory>(searchParameters, context).FirstOrDefault();
        }

        /// <summary>
        /// Asynchronous twin of GetCategory, with the same order of checks and the same null
        /// results.
        /// </summary>
        public async Task<GdsFareRuleCategory> GetCategoryAsync(DataContext context, string categoryCode, CancellationToken ct)
        {
            if (_categories != null)
                return _categories.FirstOrDefault(x => x.CategoryCode == categoryCode);

            if (GdsFareRuleIndex <= 0 || Index <= 0)
                return null;

            var searchParameters = new List<BackendParameter>
            {
                new ("RuleId", GdsFareRuleIndex),
                new ("ResultId", Index),
                new ("Code", categoryCode),
                new (null, 1, BackendParameterCompareEnum.Top)
            };

            return (await ObjectFabric.SearchObjectsAsync<GdsFareRuleCategory>(searchParameters, context, false, ct).ConfigureAwait(false)).FirstOrDefault();
        }

        #endregion       
    }

}
