using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix;

namespace EVDEFEN.Travel.DataFabric
{
    /// <summary>
    /// Extra-baggage document stored per booking, with detail rows keyed by document number and
    /// segment references.
    /// </summary>
    [Obsolete("Use PassengerBaggage")]
    [DbBackendTable("GdsExtraBaggage")]
    public class GdsExtraBaggage : GdsPersistentObject
    {
        private string _gdsBookingId;
        private WeakReference<GdsBooking> _bookingRef;
        private List<GdsExtraBaggageDetail> _details;
        private object _gdsBookingLock = new object();
        
        /// <summary>
        /// An identifier of the airline, referenced here as a carrier, which the baggage belongs to
        /// </summary>
        [DbBackendColumn("Carrier", Order = 12, MaxLength = 2, FixedLength = true)]
        protected string _carrierCode;
        
        public GdsExtraBaggage(bool editMode)
            : base(editMode)
        {
        }

        /// <summary>
        /// The booking must not be null; its Id becomes GdsBookingId.
        /// </summary>
        public GdsExtraBaggage(GdsBooking book)
            : base(true)
        {
            SetGdsBooking(book);
            this.GdsBookingId = book.Id;
        }

        /// <summary>
        /// The document number is the object's Id, so the two can never differ.
        /// </summary>
        public override string Id
        {
            get { return DocumentNo; }
            protected set
            {
                DocumentNo = value;
            }
        }

        public override List<BackendParameter> GetSelectParameters(string tableName)
        {
            List<BackendParameter> backendParameters = new List<BackendParameter>();
            backendParameters.Add(new BackendParameter("DocNo", DocumentNo));
            return backendParameters;
        }

        /// <summary>
        /// Detail rows are saved only when they have been loaded or set; if they were never loaded,
        /// nothing is written for them.
        /// </summary>
        public override bool OnAfterSave(BackendBase backend, DataContext context, bool keepEdit, bool saveWithoutChildren)
        {
            if (!saveWithoutChildren && _details != null)
            {
                SaveAggregated(new[] { typeof(GdsExtraBaggageDetail) }, _details, context, keepEdit);
            }

            return base.OnAfterSave(backend, context, keepEdit, saveWithoutChildren);
        }
        
        public override async ValueTask<bool> OnAfterSaveAsync(BackendBase backend, DataContext context, bool keepEdit, bool saveWithoutChildren, CancellationToken ct)
        {
            if (!saveWithoutChildren && _details != null)
            {
                await SaveAggregatedAsync(new[] { typeof(GdsExtraBaggageDetail) }, _details, context, keepEdit, ct).ConfigureAwait(false);
            }

            return await base.OnAfterSaveAsync(backend, context, keepEdit, saveWithoutChildren, ct).ConfigureAwait(false);
        }

        /// <summary>
        /// Removes detail rows matching both booking and document number before the parent row
        /// goes, so none are left behind.
        /// </summary>
        public override bool OnBeforeDelete(BackendBase backend, DataContext context)
        {
            List<BackendParameter> backendParameters = new List<BackendParameter>();
            backendParameters.Add(new BackendParameter("GdsBookingId", this.GdsBookingId));
            backendParameters.Add(new BackendParameter("DocNo", DocumentNo));
            ObjectFabric.DeleteObjects(typeof(GdsExtraBaggageDetail), backendParameters, context);

            return true;
        }


        [DbBackendColumn("GdsBookingId", IsKey = false, Order = -2, MaxLength = 30, IsCaseSensitive = false, AggregateToParentProperty = "Id")]
        [DbIndex("_bookid", 1)]
        public string GdsBookingId
        {
            get
            {
                return _gdsBookingId;
            }
            set
            {
                // Changing the booking id drops the cached booking so the next GetGdsBooking loads
                // the matching one.
                if (_gdsBookingId != value)
                {
                    _bookingRef = null;
                    _gdsBookingId = value;
                }
            }
        }

        /// <summary>
        /// Returns the cached booking while it is still alive, otherwise loads it by GdsBookingId
        /// from static caches; returns null if it does not exist.
        /// </summary>
        public GdsBooking GetGdsBooking(DataContext context)
        {
            lock (_gdsBookingLock)
            {
                GdsBooking book = null;
                if (_bookingRef != null)
                    _bookingRef.TryGetTarget(out book);
                if (book == null)
                {
                    var cacheUse = context.CacheUse;
                    try
                    {
                        context.CacheUse = CacheUseHint.StaticCachesOnly; 
                        book = ObjectFabric.GetObject(typeof(GdsBooking), GdsBookingId, context, false, false, false) as GdsBooking;
                        if (book != null)
                            SetGdsBooking(book);
                        else
                            _bookingRef = null;
                    }
                    finally
                    {
                        context.CacheUse = cacheUse;
                    }
                }
                
                return book;
            }
        }

        /// <summary>
        /// Overwrites GdsBookingId without clearing the cache; the weak reference lets the booking
        /// be collected while this object lives.
        /// </summary>
        public void SetGdsBooking(GdsBooking book)
        {
            lock (_gdsBookingLock)
            {
                _gdsBookingId = book.Id;
                if (_bookingRef == null)
                    _bookingRef = new WeakReference<GdsBooking>(book);
                else
                    _bookingRef.SetTarget(book);
            }
        }
        
        /// <summary>
        /// The number of the baggage document in the GDS system
        /// </summary>
        [DbBackendColumn("DocNo", IsKey = true, Order = -1, MaxLength = 17)]
        public string DocumentNo { get; set; }
        
        /// <summary>
        /// A number of the multi-conjunction baggage document with common passenger data where a set of baggage is allocated to every flight leg of the journey, referenced here as a conjunction
        /// </summary>
        [DbBackendColumn("DocNoConj", Order = 0, MaxLength = 3)]
        public string Conjunction { get; set; }
        
        /// <summary>
        /// An identifier of the ticketing office associated with the multi-conjunction baggage document with common passenger data, reference here as a PCC
        /// </summary>
        [DbBackendColumn("PCC", Order = 5, MaxLength = 15)]
        public string PCC { get; set; }
        
        /// <summary>
        /// The date the baggage document for multi-conjunction passenger data was issued
        /// </summary>
        [DbBackendColumn(Order = 6)]
        public DateTime? Issued { get; set; }
        
        /// <summary>
        /// The total amount of baggage charges associated with the multi-conjunction baggage document with common passenger data
        /// </summary>
        [DbBackendColumn("Total", Order = 9, ConvertTo = typeof(string), MaxLength = 39)]
        public MoneyValue Total { get; set; }
        
        /// <summary>
        /// A sequence number that identifies a particular set of passenger data 
        /// </summary>
        [DbBackendColumn("PaxIndex", Order = 10, MaxLength = 5)]
        public string PaxIndex { get; set; }

        /// <summary>
        /// Loaded lazily on first access, in a fresh DataContext, and cached afterwards; later
        /// database changes are not picked up.
        /// </summary>
        public List<GdsExtraBaggageDetail> Details
        {
            get
            {
                if (_details == null)
                {
                    List<BackendParameter> searchParameters = new List<BackendParameter>();
                    searchParameters.Add(new BackendParameter("GdsBookingId", GdsBookingId));
                    searchParameters.Add(new BackendParameter("DocNo", DocumentNo));
                    using (var context = new DataContext())
                    {
                         _details = ObjectFabric.SearchObjects(typeof(GdsExtraBaggageDetail),
                            searchParameters, context, EditMode).OfType<GdsExtraBaggageDetail>().ToList();
                    }
                }
                return _details;
            }
        }
    }


    [DbBackendTable("GdsExtraBaggageDetail")]
    public class GdsExtraBaggageDetail : GdsPersistentObject
    {
        /// <summary>
        /// An identifier of the airline, referenced here as a carrier, which the baggage belongs to
        /// </summary>
        [DbBackendColumn("Carrier", Order = 12, MaxLength = 2, FixedLength = true)]
        protected string _carrierCode;
        
        public GdsExtraBaggageDetail(bool editMode)
            : base(editMode)
        {
        }

        /// <summary>
        /// Copies the parent's keys so the detail row aggregates under that document and booking.
        /// </summary>
        public GdsExtraBaggageDetail(GdsExtraBaggage exBag)
            : base(true)
        {
            this.GdsBookingId = exBag.GdsBookingId;
            this.DocumentNo = exBag.DocumentNo;
        }

        public override string Id
        {
            // Id has the form "DocNo:Segments", for example "1234567890123:1-2".
            get { return string.Format("{0}:{1}", DocumentNo, SegRefers); }
            protected set
            {
                // The setter expects exactly one colon-separated pair; without a colon, indexing
                // sa[1] throws, and any text after a second colon is ignored.
                var sa = value.Split(':');
                this.DocumentNo = sa[0];
                this.SegRefers = sa[1];
            }
        }

        public override List<BackendParameter> GetSelectParameters(string tableName)
        {
            List<BackendParameter> backendParameters = new List<BackendParameter>();
            backendParameters.Add(new BackendParameter("DocNo", this.DocumentNo));
            backendParameters.Add(new BackendParameter("Segments", this.SegRefers));

            return backendParameters;
        }


        [DbBackendColumn("GdsBookingId", IsKey = false, Order = -2, MaxLength = 30, AggregateToParentProperty = "GdsBookingId")]
        public string GdsBookingId { get; set; }

        [DbBackendColumn("DocNo", IsKey = true, Order = -1, MaxLength = 17, AggregateToParentProperty = "DocumentNo")]
        public string DocumentNo { get; set; }

        /// <summary>
        /// The references that identify the check-in or elapsed flight segments to which the baggage applies
        /// </summary>
        [DbBackendColumn("Segments", IsKey = true, Order = 11, MaxLength = 60)]
        public string SegRefers { get; set; }
        
        /// <summary>
        /// The ticket/coupon status
        /// </summary>
        [DbBackendColumn("Status", Order = 15, MaxLength = 5)]
        public string Status { get; set; }
        
        /// <summary>
        /// The amount of baggage and the unit of measure
        /// </summary>
        [DbBackendColumn("Quantity", Order = 16, MaxLength = 15)]
        public string Quantity { get; set; }
        
        /// <summary>
        /// Free text
        /// </summary>
        [DbBackendColumn("FreeText", Order = 17, MaxLength = 250)]
        public string Text { get; set; }
    }
}
