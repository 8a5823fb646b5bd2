using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

/// <remarks public="true">
/// <para>
/// The <c>TotalFareTransactionType</c> type defines structure for fare transaction total amount.
/// </para>
/// </remarks>
[Serializable]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategory("code")]
[System.Xml.Serialization.XmlType(TypeName = "TotalFareTransactionType", Namespace = "http://eltatra.com/flx/ServiceListRQ")]
[System.Xml.Serialization.XmlRoot("TotalFareTransactionType", Namespace = "http://eltatra.com/flx/ServiceListRQ", IsNullable = true)]
public class TotalFareTransactionType19
{
    private TotalFareTransactionTypeAmount19 amountField;
    private FareAmountType18 amountTypeField;
    private bool amountTypeFieldSpecified;
    private CouponPurposeListType18 purposeField;
    private bool purposeFieldSpecified;
    private decimal equivRateField;
    private bool equivRateFieldSpecified;
    private string reissueSeqNbrField;

    /// <remarks public="true">
    /// <para>
    /// Total monetary amount of the fare transaction.
    /// </para>
    /// </remarks>
    public TotalFareTransactionTypeAmount19 Amount
    {
        get
        {
            return amountField;
        }
        set
        {
            amountField = value;
        }
    }

    /// <remarks public="true">
    /// <para>
    /// Indicates the type of value specified in the particular <c>ETicket/Fare/TotalGroup/Total/Amount</c> number.
    /// </para>
    /// </remarks>
    public FareAmountType18 AmountType
    {
        get
        {
            return amountTypeField;
        }
        set
        {
            amountTypeField = value;
        }
    }

    /// <remarks public="true">
    /// <para>
    /// Indicates whether the AmountType class is specified.
    /// </para>
    /// </remarks>
    [System.Xml.Serialization.XmlIgnore]
    public bool AmountTypeSpecified
    {
        get
        {
            return amountTypeFieldSpecified;
        }
        set
        {
            amountTypeFieldSpecified = value;
        }
    }

    /// <remarks public="true">
    /// <para>
    /// Indicates the purpose context of the coupon's lifecycle.
    /// </para>
    /// </remarks>
    public CouponPurposeListType18 Purpose
    {
        get
        {
            return purposeField;
        }
        set
        {
            purposeField = value;
        }
    }

    /// <remarks public="true">
    /// <para>
    /// Indicates whether the Purpose class is specified.
    /// </para>
    /// </remarks>
    [System.Xml.Serialization.XmlIgnore]
    public bool PurposeSpecified
    {
        get
        {
            return purposeFieldSpecified;
        }
        set
        {
            purposeFieldSpecified = value;
        }
    }

    /// <remarks public="true">
    /// <para>
    ///  Indicates the rate used between an equivalent currency and a base currency. Required when <c>Amount</c> is expressed in an equivalent currency and the <c>AmountType</c> is a Base Fare.
    /// </para>
    /// </remarks>
    [System.Xml.Serialization.XmlAttribute]
    public decimal EquivRate
    {
        get
        {
            return equivRateField;
        }
        set
        {
            equivRateField = value;
        }
    }

    /// <remarks public="true">
    /// <para>
    /// Indicates whether the EquivRate class is specified.
    /// </para>
    /// </remarks>
    [System.Xml.Serialization.XmlIgnore]
    public bool EquivRateSpecified
    {
        get
        {
            return equivRateFieldSpecified;
        }
        set
        {
            equivRateFieldSpecified = value;
        }
    }

    /// <remarks public="true">
    /// <para>
    /// Indicates the sequence number of the reissuance transaction.
    /// </para>
    /// </remarks>
    [System.Xml.Serialization.XmlAttribute]
    public string ReissueSeqNbr
    {
        get
        {
            return reissueSeqNbrField;
        }
        set
        {
            reissueSeqNbrField = value;
        }
    }
}
