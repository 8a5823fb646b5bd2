/*
 * A refunded ticket or EMD persisted as a row of the RefundedTickets table, with each column
 * described by attributes. The full constructor records a refund with its amounts, office, agent,
 * form of payment and status. The two-argument constructor creates a placeholder row for an office
 * instead: its ticket number is built from EmptyTicketStart and the office id, and its amounts
 * stay null, so IsSystemRecord and IsEmpty are both true. Tax details are stored as JSON text in
 * the Details column and exposed as a dictionary through TaxDetails. Id maps onto TicketNumber,
 * and row lookups filter on that value alone.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using BrivoLio;
using BelbeRix;

namespace EVDEFEN.Travel.DataFabric
{
    [DbBackendTable("RefundedTickets")]
    [DataContract]
    public class RefundedTicket : PersistentObject
    {
        /// <summary>
        /// This is the prefix that marks placeholder rows; EmptyTicketNumber("OFF1") gives
        /// "00000-OFF1", which IsSystemRecord then recognises.
        /// </summary>
        public const string EmptyTicketStart = "00000-";

        public RefundedTicket(bool editMode) : base(editMode)
        {
        }

        public RefundedTicket(string ticketNumber, GdsEnum gds, string pnr, bool isEmd, string refundOfficeId, string foundInOfficeId, string iata,
            string agent, MoneyValue commission, MoneyValue fare, MoneyValue taxes, MoneyValue fee, MoneyValue total,
            Dictionary<string, MoneyValue> taxDetails, DateTime? date, string fop, Gds.RefundStatusEnum status) : base(true)
        {
            // Added is stamped in UTC, which matches the Utc processing declared on its column.
            Added = DateTime.UtcNow;

            TicketNumber = ticketNumber;
            RefundGds = gds;
            PNR = pnr;
            IsEmd = isEmd;
            Agent = agent;
            RefundOfficeId = refundOfficeId;
            FoundInOfficeId = foundInOfficeId;
            Iata = iata;
            Commission = commission;
            Fare = fare;
            Taxes = taxes;
            Fee = fee;
            Total = total;
            TaxDetails = taxDetails;
            RefundDate = date;
            Fop = fop;
            Status = status;
        }

        /// <summary>
        /// This sets only the ticket number, GDS and office. Total stays null, so the record
        /// reports itself as empty.
        /// </summary>
        public RefundedTicket(GdsEnum gds, string foundInOfficeId) : base(true)
        {
            Added = DateTime.UtcNow;

            TicketNumber = EmptyTicketNumber(foundInOfficeId);
            RefundGds = gds;
            FoundInOfficeId = foundInOfficeId;
        }

        /// <summary>
        /// Reading or writing Id goes straight to TicketNumber, so the base class's identifier and
        /// the key column always agree.
        /// </summary>
        public override string Id { get => TicketNumber; protected set => TicketNumber = value; }

        /// <summary>
        /// The select filter carries only TicketNumber, not RefundGds.
        /// </summary>
        public override List<BackendParameter> GetSelectParameters(string tableName)
        {
            List<BackendParameter> list = new List<BackendParameter>();
            list.Add(new BackendParameter("TicketNumber", TicketNumber));

            return list;
        }

        [DataMember]
        [DbBackendColumn("TicketNumber", IsKey = true, MaxLength = 50, Order = 1)]
        public string TicketNumber { get; set; }

        /// <summary>
        /// The enum is stored as a string of at most 15 characters and falls back to Unknown. The
        /// setter is private, so the GDS can only be set by a constructor or by the persistence
        /// layer.
        /// </summary>
        [DataMember]
        [DbBackendColumn("RefundGds", Default = GdsEnum.Unknown, ConvertTo = typeof(string), MaxLength = 15, Order = 2, IsKey = true)]
        public GdsEnum RefundGds { get; private set; }

        [DataMember]
        [DbBackendColumn("Pnr", Order = 3, MaxLength = 8, IsNullable = true)]
        public string PNR { get; private set; }

        [DataMember]
        [DbBackendColumn("IsEmd", Order = 4, IsNullable = true)]
        public bool? IsEmd { get; set; }

        [DataMember]
        [DbBackendColumn("Added", Order = 5, DateTimeKindProcessing = DateTimeKindProcessingEnum.Utc)]
        public DateTime? Added { get; set; }

        [DataMember]
        [DbBackendColumn("Total", Order = 10, IsNullable = true, ConvertTo = typeof(string), MaxLength = 39, Default = null)]
        public MoneyValue Total { get; set; }

        [DataMember]
        [DbBackendColumn("Fare", Order = 20, IsNullable = true, ConvertTo = typeof(string), MaxLength = 39, Default = null)]
        public MoneyValue Fare { get; set; }

        [DataMember]
        [DbBackendColumn("Taxes", Order = 30, IsNullable = true, ConvertTo = typeof(string), MaxLength = 39, Default = null)]
        public MoneyValue Taxes { get; set; }

        [DataMember]
        [DbBackendColumn("Commission", Order = 40, IsNullable = true, ConvertTo = typeof(string), MaxLength = 39, Default = null)]
        public MoneyValue Commission { get; set; }

        [DataMember]
        [DbBackendColumn("Fee", Order = 50, IsNullable = true, ConvertTo = typeof(string), MaxLength = 39, Default = null)]
        public MoneyValue Fee { get; set; }

        [DataMember]
        [DbBackendColumn("RefundOfficeId", Order = 60, MaxLength = 10, IsNullable = true, Default = null)]
        public string RefundOfficeId { get; set; }

        [DataMember]
        [DbBackendColumn("FoundInOfficeId", Order = 61, MaxLength = 10, IsNullable = true, Default = null)]
        public string FoundInOfficeId { get; set; }

        [DataMember]
        [DbBackendColumn("Iata", Order = 62, MaxLength = 10, IsNullable = true, Default = null)]
        public string Iata { get; set; }

        [DataMember]
        [DbBackendColumn("Agent", MaxLength = 100, Order = 70, IsNullable = true, Default = null)]
        public string Agent { get; set; }

        /// <summary>
        /// This private property backs TaxDetails and holds the raw JSON text that is written to
        /// the Details column.
        /// </summary>
        [DataMember]
        [DbBackendColumn("Details", Order = 80, IsNullable = true, Default = null)]
        string _taxDetails { get; set; }
        public Dictionary<string, MoneyValue> TaxDetails
        {
            get
            {
                // Null, empty or whitespace-only text reads as a null dictionary, not as an empty
                // one.
                if (string.IsNullOrWhiteSpace(_taxDetails))
                {
                    return null;
                }

                // Each read deserializes the text again. Changing the returned dictionary does not
                // change the stored JSON, so edits must be assigned back through the setter.
                return JsonHelper.JsonToObject<Dictionary<string, MoneyValue>>(_taxDetails);
            }
            set
            {
                if (value == null)
                {
                    _taxDetails = null;
                    return;
                }

                // An empty dictionary is serialized rather than turned into null. It therefore
                // reads back through the JSON path instead of the null branch.
                _taxDetails = value.ObjectToJson();
            }
        }

        [DataMember]
        [DbBackendColumn("RefundDate", Order = 90, DateTimeKindProcessing = DateTimeKindProcessingEnum.Utc, IsNullable = true, Default = null)]
        public DateTime? RefundDate { get; set; }

        [DataMember]
        [DbBackendColumn("Fop", Order = 100, MaxLength = 250, IsNullable = true, Default = null)]
        public string Fop { get; set; }

        [DataMember]
        [DbBackendColumn("Status", Order = 110, ConvertTo = typeof(string), MaxLength = 15, Default = Gds.RefundStatusEnum.Unknown)]
        public Gds.RefundStatusEnum Status { get; set; }

        /// <summary>
        /// Only Total decides emptiness; a record with a fare or taxes but no total still counts as
        /// empty.
        /// </summary>
        public bool IsEmpty => Total == null;

        /// <summary>
        /// This is a prefix test on the ticket number, true for every number built by
        /// EmptyTicketNumber.
        /// </summary>
        public bool IsSystemRecord => TicketNumber.StartsWith(EmptyTicketStart);

        public static string EmptyTicketNumber(string officeId) => $"{EmptyTicketStart}{officeId}";
    }
}
