using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "BaggagePricingQualifierType", Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ")]
[XmlRoot("BaggagePricingQualifierType", Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ", IsNullable = true)]
public class BaggagePricingQualifierType16
{
    private string[] baggageOptionField;

    private string requestActionField;

    private string optionalChargesField;

    private bool fixedPrePaidIndField;

    private bool fixedPrePaidIndFieldSpecified;

    private string commercialAgreementIDField;

    private bool deferralIndField;

    private bool deferralIndFieldSpecified;

    private string refsField;

    private bool includeSettlementIndField;

    private bool includeSettlementIndFieldSpecified;

    [XmlElement("BaggageOption")]
    public string[] BaggageOption
    {
        get { return baggageOptionField; }
        set { baggageOptionField = value; }
    }

    public string RequestAction
    {
        get { return requestActionField; }
        set { requestActionField = value; }
    }

    public string OptionalCharges
    {
        get { return optionalChargesField; }
        set { optionalChargesField = value; }
    }

    [XmlAttribute]
    public bool FixedPrePaidInd
    {
        get { return fixedPrePaidIndField; }
        set { fixedPrePaidIndField = value; }
    }

    [XmlIgnore]
    public bool FixedPrePaidIndSpecified
    {
        get { return fixedPrePaidIndFieldSpecified; }
        set { fixedPrePaidIndFieldSpecified = value; }
    }

    [XmlAttribute]
    public string CommercialAgreementID
    {
        get { return commercialAgreementIDField; }
        set { commercialAgreementIDField = value; }
    }

    [XmlAttribute]
    public bool DeferralInd
    {
        get { return deferralIndField; }
        set { deferralIndField = value; }
    }

    [XmlIgnore]
    public bool DeferralIndSpecified
    {
        get { return deferralIndFieldSpecified; }
        set { deferralIndFieldSpecified = value; }
    }

    [XmlAttribute(DataType = "IDREFS")]
    public string refs
    {
        get { return refsField; }
        set { refsField = value; }
    }

    [XmlAttribute]
    public bool IncludeSettlementInd
    {
        get { return includeSettlementIndField; }
        set { includeSettlementIndField = value; }
    }

    [XmlIgnore]
    public bool IncludeSettlementIndSpecified
    {
        get { return includeSettlementIndFieldSpecified; }
        set { includeSettlementIndFieldSpecified = value; }
    }
}
