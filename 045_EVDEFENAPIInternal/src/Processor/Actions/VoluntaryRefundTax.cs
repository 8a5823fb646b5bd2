/*
 * Stores one tax line of a voluntary refund: the ticketed amount and the refunded amount for one
 * tax code of one ticket in one refund month. Ticket number and refund month mirror the parent's
 * keys, are filled from its properties when saved as an aggregate, and are tied to it by a foreign
 * key that cascades on update and delete. The Id combines ticket number and tax code, and its
 * setter accepts only that exact shape.
 */
#region

using System.Runtime.Serialization;
using BrivoLio;
using BelbeRix;

#endregion

namespace EVDEFEN.API.Internal.Processor.Actions;

[DataContract]
public class VoluntaryRefundTax : PersistentObject {
    [DbBackendColumn("TicketNo", IsKey = true, IsNullable = false, MaxLength = 13, Order = 1, AggregateToParentProperty = nameof(TicketNo)),
     DataMember,
     DbForeignKey("_1", typeof(VoluntaryRefundResult), nameof(VoluntaryRefundResult.TicketNo),
                  DbConstraintRuleEnum.Cascade, DbConstraintRuleEnum.Cascade)]
    public string TicketNo { get; set; }

    /// <summary>
    /// Private and set only by the value constructor, so it is filled from the refund time passed
    /// in or through parent aggregation.
    /// </summary>
    [DbBackendColumn("RefundedMonth", IsKey = true, Order = 2, AggregateToParentProperty = nameof(VoluntaryRefundResult.RefundedDate)),
     DbDateRangePartitioning(1, DbDateRangePartitioningTypeEnum.Month), DataMember,
     DbForeignKey("_1", typeof(VoluntaryRefundResult), nameof(VoluntaryRefundResult.RefundedDate),
                  DbConstraintRuleEnum.Cascade, DbConstraintRuleEnum.Cascade)]
    private DateTime RefundedDate { get; set; }

    [DbBackendColumn("TaxCode", IsKey = true, IsNullable = false, MaxLength = 2, FixedLength = true, Order = 3), DataMember]
    public string TaxCode { get; set; }

    [DbBackendColumn("Amount", IsNullable = false, Order = 5), DataMember]
    public decimal Amount { get; set; }

    [DbBackendColumn("RefundedAmount", IsNullable = false, Order = 6), DataMember]
    public decimal RefundedAmount { get; set; }

    public VoluntaryRefundTax(bool editMode) : base(editMode) { }

    public VoluntaryRefundTax(
        string ticketNo,
        DateTime refunded,
        string taxCode,
        decimal amount,
        decimal refundedAmount) : base(true) {
        this.TicketNo = ticketNo;
        // The same first-of-month truncation as the parent's, needed for the composite foreign key
        // to match.
        this.RefundedDate = new DateTime(refunded.Year, refunded.Month, 1);
        this.TaxCode = taxCode;
        this.Amount = amount;
        this.RefundedAmount = refundedAmount;
        this.SaveHint = PersistentObjectSaveHint.AlwaysInsert | PersistentObjectSaveHint.AlwaysSaveChildren;
    }
    
    public override string Id {
        // Ticket and tax code joined by a colon, for example a 13-character ticket number followed
        // by ":" and a 2-character code.
        get => this.TicketNo + ":" + this.TaxCode;
        protected set {
            // Throws unless the value splits into exactly two parts of 13 and 2 characters. The
            // refund month is not restored from the Id.
            var ticketTaxCode = value.Split(':');
            if ((ticketTaxCode.Length != 2)
                || (ticketTaxCode[0].Length != 13)
                || (ticketTaxCode[1].Length != 2)) throw new ArgumentException("Wrong VoluntaryRefundTax.Id format");
            this.TicketNo = ticketTaxCode[0];
            this.TaxCode = ticketTaxCode[1];
        }
    }

    /// <summary>
    /// Selects by ticket number and tax code; the refund month key is not included.
    /// </summary>
    public override List<BackendParameter> GetSelectParameters(string tableName) {
        return new() {
            new BackendParameter("TicketNo", this.TicketNo, BackendParameterCompareEnum.EQ),
            new BackendParameter("TaxCode", this.TaxCode, BackendParameterCompareEnum.EQ)
        };
    }
}
