using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

/// <remarks public="true">
/// <para>
/// The <c>BaseFareTransactionType</c> type defines structure for base fare.{br}
/// Additional Fare Element enumeration values:
/// <list type="bullet">
/// <item>Published</item>
/// <item>Constructed</item>
/// <item>TourCode</item>
/// </list>
/// </para>
/// </remarks>
[Serializable]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategory("code")]
[System.Xml.Serialization.XmlType(TypeName = "BaseFareTransactionType", Namespace = "http://eltatra.com/flx/ServiceListRQ")]
[System.Xml.Serialization.XmlRoot("BaseFareTransactionType", Namespace = "http://eltatra.com/flx/ServiceListRQ", IsNullable = true)]
public class BaseFareTransactionType18
{
    private BaseFareTransactionTypeAmount18 amountField;
    private FareAmountType18 amountTypeField;
    private bool amountTypeFieldSpecified;
    private CouponPurposeListType18 purposeField;
    private bool purposeFieldSpecified;

    /// <remarks public="true">
    /// <para>
    /// Specifies the amount of the Base Fare Transaction.
    /// </para>
    /// </remarks>
    public BaseFareTransactionTypeAmount18 Amount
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
    /// Indicates the type of value specified in the particular <c> ETicket/Fare/TotalGroup/Total/Amount </c> number.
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
}
