using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using BrivoLio;
using BelbeRix;

namespace EVDEFEN.Travel.DataFabric.Gds 
{
    [DataContract]
    [DbBackendTable("GdsOrderChangeNotification")]
    [DbIndexEx("_scheme_processed_marks", SqlDialectEnum.Postgres,
        new[] { "schemeprocessedmarks gin_trgm_ops" }, "gin")]
    public class GdsOrderChangeNotification : PersistentObject {

        [DataMember]
        [DbBackendColumn("Id", IsKey = true, IsDbAutogenerate = true, Order = 1)]
        public long Index { get; set; }
        
        // Part of the composite key and also the column the table is range-partitioned on, so it
        // must not be null and must be set before the row is stored.
        [DataMember]
        [DbBackendColumn("NotificationDate", IsKey = true, IsNullable = false, IsCaseSensitive = false, Order = 2)]
        [DbDateRangePartitioning(1, DbDateRangePartitioningTypeEnum.PARTITION_INTERVAL)]
        public DateTime NotificationDate { get; set; }

        [DataMember]
        [DbBackendColumn("NotificationSender", IsNullable = false, IsCaseSensitive = false, Order = 3)]
        public string NotificationSender { get; set; }
            
        // Unlike the other columns, OrderId is a public field rather than a property. The default!
        // initializer leaves it null until it is assigned, despite the non-nullable declaration.
        [DataMember]
        [DbBackendColumn("OrderId", IsNullable = false, IsCaseSensitive = false, MaxLength = 15, Order = 4)]
        public string OrderId = default!;

        [DataMember]
        [DbBackendColumn("Pnr", IsCaseSensitive = false, MaxLength = 15, Order = 5)]
        public string Pnr { get; set; }

        [DataMember]
        [DbBackendColumn("CarrierCode", IsNullable = false, FixedLength = false, MaxLength = 3, Order = 6)]
        public string CarrierCode { get; set; }

        [DataMember]
        [DbBackendColumn("Pcc", IsNullable = false, MaxLength = 10, Order = 7)]
        public string Pcc { get; set; }

        [DataMember]
        [DbBackendColumn("Amendments", IsNullable = false, IsCaseSensitive = false, Order = 8)]
        public string Amendments { get; set; }

        [DataMember]
        [DbBackendColumn("TransactionId", IsNullable = false, IsCaseSensitive = false, Order = 9)]
        public string TransactionId { get; set; }

        public interface IAmendment {
            GdsOrderChangeNotification.IActionType ActionType { get; }
            List<string> Remarks { get; }
        }

        public interface IActionType {
            string Context { get; }
        }

        public GdsOrderChangeNotification(bool editMode)
            : base(editMode) {
        }

        // The setter uses long.Parse, so a non-numeric id throws FormatException and a value
        // beyond the long range throws OverflowException.
        public override string Id {
            get { return this.Index.ToString(); }
            protected set { this.Index = long.Parse(value); }
        }

        // Builds a single equality filter on the Id column from Index. NotificationDate is not
        // included in the filter.
        public override List<BackendParameter> GetSelectParameters(string tableName) {
            return new List<BackendParameter>() {
                new BackendParameter("Id", this.Index, BackendParameterCompareEnum.Equal)
            };
        }

        #region LazyLoad[SchemeProcessedMarks]
        /// <summary>
        /// SchemeProcessedMarks
        /// </summary>
        private string _schemeProcessedMarks = default!;

        /// <summary>
        /// SchemeProcessedMarks
        /// </summary>
        [DataMember]
        [DbBackendColumn("SchemeProcessedMarks", Order = 200, IsNullable = true, IsCaseSensitive = false, LazyLoadImplemented = true)]
        public string SchemeProcessedMarks {
            // The loaded flag is set only by the setter. Reads go to ObjectFabric each time until
            // something assigns the property, either the fill itself or a caller.
            get {   
                if(!IsSchemeProcessedMarksLoaded)
                    ObjectFabric.FillLazyLoadProperty(this, "SchemeProcessedMarks");
          
                return this._schemeProcessedMarks;
            }
            set {
                // Assigning the current value still counts while the flag is false. For example,
                // explicitly setting null on a fresh object marks the property loaded, and later
                // reads skip the lazy fill.
                if(value!=this._schemeProcessedMarks || !this.IsSchemeProcessedMarksLoaded) {
                    this._schemeProcessedMarks = value;
                    this.IsSchemeProcessedMarksLoaded = true;   
                }
            }
        }

        /// <summary>
        /// Признак того установлено ли значение для SchemeProcessedMarks
        /// </summary>
        public bool IsSchemeProcessedMarksLoaded { get; private set; }
		#endregion
        
    }   

}
