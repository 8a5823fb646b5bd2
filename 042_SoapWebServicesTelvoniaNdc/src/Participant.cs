namespace SoapWebServices.Telvonia.Ndc;

using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/ServiceListRS")]
public class MsgPartiesTypeParticipant18
{
    private AggregatorParticipant18? aggregatorParticipantField;

    private EnabledSystemParticipant18? enabledSystemParticipantField;

    private MarketingCarrierParticipant18? marketingCarrierParticipantField;

    private ORA_Participant18? oRA_ParticipantField;

    private OperatingCarrierParticipant18? operatingCarrierParticipantField;

    private POA_Participant18? pOA_ParticipantField;

    private RetailSupplierParticipant18? retailSupplierParticipantField;

    private TravelAgencyParticipant18? travelAgencyParticipantField;

    private CorporateParticipant18? corporateParticipantField;

    public AggregatorParticipant18? AggregatorParticipant
    {
        get => aggregatorParticipantField;
        set => aggregatorParticipantField = value;
    }

    public EnabledSystemParticipant18? EnabledSystemParticipant
    {
        get => enabledSystemParticipantField;
        set => enabledSystemParticipantField = value;
    }

    public MarketingCarrierParticipant18? MarketingCarrierParticipant
    {
        get => marketingCarrierParticipantField;
        set => marketingCarrierParticipantField = value;
    }

    public ORA_Participant18? ORA_Participant
    {
        get => oRA_ParticipantField;
        set => oRA_ParticipantField = value;
    }

    public OperatingCarrierParticipant18? OperatingCarrierParticipant
    {
        get => operatingCarrierParticipantField;
        set => operatingCarrierParticipantField = value;
    }

    public POA_Participant18? POA_Participant
    {
        get => pOA_ParticipantField;
        set => pOA_ParticipantField = value;
    }

    public RetailSupplierParticipant18? RetailSupplierParticipant
    {
        get => retailSupplierParticipantField;
        set => retailSupplierParticipantField = value;
    }

    public TravelAgencyParticipant18? TravelAgencyParticipant
    {
        get => travelAgencyParticipantField;
        set => travelAgencyParticipantField = value;
    }

    public CorporateParticipant18? CorporateParticipant
    {
        get => corporateParticipantField;
        set => corporateParticipantField = value;
    }
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/ServiceListRS")]
[XmlRoot("AggregatorParticipant", Namespace = "http://eltatra.com/flx/ServiceListRS", IsNullable = false)]
public class AggregatorParticipant18 : AggregatorParticipantType18 { }

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/ServiceListRS")]
[XmlRoot("EnabledSystemParticipant", Namespace = "http://eltatra.com/flx/ServiceListRS", IsNullable = false)]
public class EnabledSystemParticipant18 : EnabledSysParticipantType18 { }

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/ServiceListRS")]
[XmlRoot("MarketingCarrierParticipant", Namespace = "http://eltatra.com/flx/ServiceListRS", IsNullable = false)]
public class MarketingCarrierParticipant18 : MarketingCarrierParticipantType18 { }

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/ServiceListRS")]
[XmlRoot("ORA_Participant", Namespace = "http://eltatra.com/flx/ServiceListRS", IsNullable = false)]
public class ORA_Participant18 : ORA_AirlineParticipantType18 { }

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/ServiceListRS")]
[XmlRoot("OperatingCarrierParticipant", Namespace = "http://eltatra.com/flx/ServiceListRS", IsNullable = false)]
public class OperatingCarrierParticipant18 : OperatingCarrierParticipantType18 { }

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/ServiceListRS")]
[XmlRoot("POA_Participant", Namespace = "http://eltatra.com/flx/ServiceListRS", IsNullable = false)]
public class POA_Participant18 : POA_AirlineParticipantType18 { }

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/ServiceListRS")]
[XmlRoot("RetailSupplierParticipant", Namespace = "http://eltatra.com/flx/ServiceListRS", IsNullable = false)]
public class RetailSupplierParticipant18 : RetailSupplierParticipantType18 { }

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/ServiceListRS")]
[XmlRoot("TravelAgencyParticipant", Namespace = "http://eltatra.com/flx/ServiceListRS", IsNullable = false)]
public class TravelAgencyParticipant18 : TravelAgencyParticipantType18 { }

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/ServiceListRS")]
[XmlRoot("CorporateParticipant", Namespace = "http://eltatra.com/flx/ServiceListRS", IsNullable = false)]
public class CorporateParticipant18
{
    private string nameField;

    private string idField;

    private string corporateCodeField;

    private string iATA_NumberField;

    public string Name
    {
        get => nameField;
        set => nameField = value;
    }

    public string ID
    {
        get => idField;
        set => idField = value;
    }

    public string CorporateCode
    {
        get => corporateCodeField;
        set => corporateCodeField = value;
    }

    public string IATA_Number
    {
        get => iATA_NumberField;
        set => iATA_NumberField = value;
    }
}
