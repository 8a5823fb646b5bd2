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
public class MsgPartiesTypeRecipient18
{
    private ActorObjectType19? itemField;

    [XmlElement("AgentUserRecipient", typeof(AgentUserRecipient18))]
    [XmlElement("AggregatorRecipient", typeof(AggregatorRecipient18))]
    [XmlElement("EnabledSystemRecipient", typeof(EnabledSystemRecipient18))]
    [XmlElement("MarketingCarrierRecipient", typeof(MarketingCarrierRecipient18))]
    [XmlElement("ORA_Recipient", typeof(ORA_Recipient18))]
    [XmlElement("OperatingCarrierRecipient", typeof(OperatingCarrierRecipient18))]
    [XmlElement("POA_Recipient", typeof(POA_Recipient18))]
    [XmlElement("RetailPartnerRecipient", typeof(RetailPartnerRecipient18))]
    [XmlElement("TravelAgencyRecipient", typeof(TravelAgencyRecipient18))]
    public ActorObjectType19? Item
    {
        get => itemField;
        set => itemField = value;
    }
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/ServiceListRS")]
[XmlRoot("AgentUserRecipient", Namespace = "http://eltatra.com/flx/ServiceListRS", IsNullable = false)]
public class AgentUserRecipient18 : AgentUserRecipientType18 { }

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/ServiceListRS")]
[XmlRoot("AggregatorRecipient", Namespace = "http://eltatra.com/flx/ServiceListRS", IsNullable = false)]
public class AggregatorRecipient18 : AggregatorRecipientType18 { }

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/ServiceListRS")]
[XmlRoot("EnabledSystemRecipient", Namespace = "http://eltatra.com/flx/ServiceListRS", IsNullable = false)]
public class EnabledSystemRecipient18 : EnabledSysRecipientType18 { }

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/ServiceListRS")]
[XmlRoot("MarketingCarrierRecipient", Namespace = "http://eltatra.com/flx/ServiceListRS", IsNullable = false)]
public class MarketingCarrierRecipient18 : MarketingCarrierRecipientType18 { }

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/ServiceListRS")]
[XmlRoot("ORA_Recipient", Namespace = "http://eltatra.com/flx/ServiceListRS", IsNullable = false)]
public class ORA_Recipient18 : ORA_AirlineRecipientType18 { }

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/ServiceListRS")]
[XmlRoot("OperatingCarrierRecipient", Namespace = "http://eltatra.com/flx/ServiceListRS", IsNullable = false)]
public class OperatingCarrierRecipient18 : OperatingCarrierRecipientType18 { }

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/ServiceListRS")]
[XmlRoot("POA_Recipient", Namespace = "http://eltatra.com/flx/ServiceListRS", IsNullable = false)]
public class POA_Recipient18 : POA_AirlineRecipientType18 { }

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/ServiceListRS")]
[XmlRoot("RetailPartnerRecipient", Namespace = "http://eltatra.com/flx/ServiceListRS", IsNullable = false)]
public class RetailPartnerRecipient18 : RetailSupplierRecipientType18 { }

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/ServiceListRS")]
[XmlRoot("TravelAgencyRecipient", Namespace = "http://eltatra.com/flx/ServiceListRS", IsNullable = false)]
public class TravelAgencyRecipient18 : TravelAgencyRecipientType18 { }
