/*
 * Stores report delivery settings as database rows, keeping each delivery object as a JSON string
 * column with embedded type names so it can be rebuilt as the right DeliveryBase subtype when
 * read. ReportDelivery ties a delivery to a report through ReportId. It loads its JSON column
 * lazily on first access to Delivery and caches the deserialized object. Setting Delivery
 * serializes at once, so the column and the cached object stay in step. ReportDeliveryConfig is
 * marked obsolete, is keyed by an int, deserializes its JSON on every read and also keeps
 * creation, activation and disabled fields.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Reports.V2.Delivery;
using EVDEFEN.Travel.DataFabric;
using Formatting = Newtonsoft.Json.Formatting;

namespace EVDEFEN.Reports.V2.DataFabric
{
#pragma warning disable 618
    [DbBackendTable("ReportDelivery")]
    public class ReportDelivery : PersistentObject
    {
        /// <summary>
        /// Filled on demand by ObjectFabric.FillLazyLoadProperty, which the Delivery getter calls
        /// with this field's name as a string, so renaming the field means updating that string
        /// too.
        /// </summary>
        [ DbBackendColumn("DeliveryConfig", LazyLoadImplemented = true, Order = 30)]
        private string _deliveryConfigData;
        private DeliveryBase _delivery = null;

        public ReportDelivery(bool editMode) : base(editMode)
        {
        }

        protected ReportDelivery() : this(true)
        {
        }

        /// <summary>
        /// Assigns through the Delivery property so the JSON column is produced immediately, ready
        /// to be saved.
        /// </summary>
        public ReportDelivery(long reportId, DeliveryBase delivery) : this(true)
        {
            ReportId = reportId;
            Delivery = delivery;
            IsActive = true;
        }

       
        public override string Id
        {
            get => DeliveryId.ToString();
            protected set
            {
                // Blank input leaves DeliveryId unchanged, for example 0 on a new row. Any other
                // non-numeric text makes long.Parse throw.
                if (string.IsNullOrWhiteSpace(value)) return;
                DeliveryId = long.Parse(value);
            }
        }


        public override List<BackendParameter> GetSelectParameters(string tableName)
        {
            var result = new List<BackendParameter>();
            // The row is matched on its key column "Id" equal to DeliveryId. The tableName
            // argument does not affect the result.
            result.Add(new BackendParameter("Id", DeliveryId, BackendParameterCompareEnum.EQ));
            return result;
        }

        [DataMember]
        [DbBackendColumn("Id", Order = 1, IsKey = true, IsDbAutogenerate = true)]
        public long DeliveryId { get; set; }

        [DataMember]
        [DbForeignKey("_reportId", typeof(SavedReportConfig), nameof(SavedReportConfig.ReportId), DbConstraintRuleEnum.Cascade, DbConstraintRuleEnum.NoAction)]
        [DbBackendColumn(Order = 10, AggregateToParentProperty = nameof(SavedReportConfig.ReportId))]
        public long ReportId { get; set; }
        
        public bool Is_deliveryConfigDataLoaded { get; private set; }
        public DeliveryBase Delivery
        {
            get
            {
                if (_delivery == null)
                {
                    // The column is fetched at most once. After that, a null cache only triggers
                    // another deserialization of the already loaded string.
                    if (!Is_deliveryConfigDataLoaded)
                    {
                        ObjectFabric.FillLazyLoadProperty(this, "_deliveryConfigData");
                        Is_deliveryConfigDataLoaded = true;
                    }
                    // TypeNameHandling.Objects reads the type name stored by the setter. If the
                    // result is not a DeliveryBase, `as` yields null and the next get tries again.
                    _delivery = JsonHelper.JsonToObject(_deliveryConfigData,
                        new JsonHelperSettings(){TypeNameHandling = TypeNameHandling.Objects}) as DeliveryBase;
                }
                return _delivery;
            }
            set
            {
                // A null value keeps the previous cached object and JSON. It still marks the data
                // as loaded, so a later get will not fetch the column from the database.
                if (value != null)
                {
                    _delivery = value;
                    _deliveryConfigData = JsonHelper.ObjectToJson(value,
                        new JsonHelperSettings() {TypeNameHandling = TypeNameHandling.Objects}, Formatting.None);
                }
                Is_deliveryConfigDataLoaded = true;
            }
        }
        
        [DataMember]
        [DbBackendColumn(Order = 50, Default = true)]
        public bool IsActive { get; set; }
    }
    #pragma warning restore 618

    [Obsolete("Use DeliveryConfig", true)]
    public class ReportDeliveryConfig : PersistentObject
    {
        [ DbBackendColumn("Data", LazyLoadImplemented = true, Order = 20)]
        private string _data;

        public ReportDeliveryConfig(bool editMode) : base(editMode)
        {
            Disabled = false;
        }

    
        public override string Id
        {
            get => DeliveryId.ToString();
            protected set
            {
                int v;
                // NumberStyles.Any with the invariant culture accepts surrounding spaces and
                // thousands separators, so " 1,000 " gives 1000. Unlike ReportDelivery, blank
                // input throws here.
                if (!Int32.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out v))
                    throw new ArgumentException("DeliveryId have to be Int32");
                DeliveryId = v;
            }
        }


        public override List<BackendParameter> GetSelectParameters(string tableName)
        {
            var result = new List<BackendParameter>();
            result.Add(new BackendParameter("Id", DeliveryId, BackendParameterCompareEnum.EQ));
            return result;
        }

        [DbBackendColumn("Id", Order = 1, IsKey = true, IsDbAutogenerate = true)]
        public int DeliveryId { get; set; }

        

        public bool Is_dataLoaded { get; private set; }

        public DeliveryBase DeliveryData
        {
            get
            {
                // Is_dataLoaded is only set by the setter, so each read before a set calls the
                // loader again.
                if (!Is_dataLoaded)
                {
                    ObjectFabric.FillLazyLoadProperty(this, "_data");
                }

                if (string.IsNullOrWhiteSpace(_data)) return null;

                // A new object is built on every read. Edits to the returned object persist only
                // if it is assigned back through the setter. TypeNameHandling.All also writes type
                // names for collections, unlike the Objects setting in ReportDelivery.
                var result = JsonHelper.JsonToObject(_data,
                    new JsonHelperSettings() {TypeNameHandling = TypeNameHandling.All});
                return result as DeliveryBase;

            }
            set
            {
                if(value!=null)
                    _data = JsonHelper.ObjectToJson(value,
                        new JsonHelperSettings() {TypeNameHandling = TypeNameHandling.All}, Formatting.None);
                else
                    _data = null;
                Is_dataLoaded = true;
            }
        }

        [DataMember]
        [DbBackendColumn("CreatedBy", Order = 30, MaxLength = 100, IsNullable = true)]
        public string CreatedBy { get; set; }
        
        [DataMember]
        [DbBackendColumn("Created", Order = 40, IsNullable = true)]
        public DateTime? Created { get; set; }
        
        [DataMember]
        [DbBackendColumn("ActivatedBy", Order = 50, MaxLength = 100, IsNullable = true)]
        public string ActivatedBy { get; set; }
        
        [DataMember]
        [DbBackendColumn("Activated", Order = 60, IsNullable = true)]
        public DateTime? Activated { get; set; }
        
        /// <summary>
        /// Set to false by the constructor, so new rows start enabled.
        /// </summary>
        [DataMember]
        [DbBackendColumn("Disabled", Order = 70)]
        public bool Disabled { get; set; }
    }
}
