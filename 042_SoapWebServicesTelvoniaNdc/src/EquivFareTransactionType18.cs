using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

/// <remarks public="true">
/// <para>
/// The <c>EquivFareTransactionType</c>  defines attribute and class structure for equivalent fare.
/// </para>
/// </remarks>
[Serializable]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategory("code")]
[System.Xml.Serialization.XmlType(TypeName = "EquivFareTransactionType", Namespace = "http://eltatra.com/flx/ServiceListRQ")]
[System.Xml.Serialization.XmlRoot("EquivFareTransactionType", Namespace = "http://eltatra.com/flx/ServiceListRQ", IsNullable = true)]
public class EquivFareTransactionType18
{
    private EquivFareTransactionTypeAmount18 amountField;
    private CouponPurposeListType18 purposeField;
    private bool purposeFieldSpecified;
    private decimal equivRateField;
    private bool equivRateFieldSpecified;

    /// <remarks public="true">
    /// <para>
    /// Monetary amount associated with the EquivFare.
    /// </para>
    /// </remarks>
    public EquivFareTransactionTypeAmount18 Amount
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
    /// Indicates the purpose context of the coupon's lifecycle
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
    /// Indicates the rate used between an equivalent currency and a base currency. Required when Amount is expressed in an equivalent currency and the AmountType is a BaseFare .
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
}
