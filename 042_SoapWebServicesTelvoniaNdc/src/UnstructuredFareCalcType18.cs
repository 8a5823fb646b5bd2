using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

/// <remarks public="true">
/// <para>
/// The <c>UnstructuredFareCalcType</c> type includes unstructured fare calculation lines.
/// </para>
/// </remarks>
[Serializable]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategory("code")]
[System.Xml.Serialization.XmlType(TypeName = "UnstructuredFareCalcType", Namespace = "http://eltatra.com/flx/ServiceListRQ")]
[System.Xml.Serialization.XmlRoot("UnstructuredFareCalcType", Namespace = "http://eltatra.com/flx/ServiceListRQ", IsNullable = true)]
public class UnstructuredFareCalcType18
{
    private CouponPurposeListType18 purposeField;
    private bool purposeFieldSpecified;
    private string pricingCodeField;
    private string reportingCodeField;
    private string infoField;

    /// <remarks public="true">
    /// <para>
    /// Indicates the purpose context of a coupon's lifecycle.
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
    /// Represents the sum of individual fare amounts to calculate a total fare amount.
    /// </para>
    /// </remarks>
    public string PricingCode
    {
        get
        {
            return pricingCodeField;
        }
        set
        {
            pricingCodeField = value;
        }
    }

    /// <remarks public="true">
    /// <para>
    /// Code used by airlines for internal revenue accounting and analysis purposes.
    /// </para>
    /// </remarks>
    public string ReportingCode
    {
        get
        {
            return reportingCodeField;
        }
        set
        {
            reportingCodeField = value;
        }
    }

    /// <remarks public="true">
    /// <para>
    /// Textual information associated with an unstructured fare calculation.
    /// </para>
    /// </remarks>
    public string Info
    {
        get
        {
            return infoField;
        }
        set
        {
            infoField = value;
        }
    }
}
