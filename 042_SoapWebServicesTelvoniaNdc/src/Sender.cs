namespace SoapWebServices.Telvonia.Ndc;

using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/ServiceListRS")]
[XmlRoot("EnabledSystemSender", Namespace = "http://eltatra.com/flx/ServiceListRS", IsNullable = false)]
public class EnabledSystemSender18 : EnabledSysSenderType18 { }

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/ServiceListRS")]
[XmlRoot("MarketingCarrierSender", Namespace = "http://eltatra.com/flx/ServiceListRS", IsNullable = false)]
public class MarketingCarrierSender18 : MarketingCarrierSenderType18 { }

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/ServiceListRS")]
[XmlRoot("ORA_Sender", Namespace = "http://eltatra.com/flx/ServiceListRS", IsNullable = false)]
public class ORA_Sender18 : ORA_AirlineSenderType18 { }

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/ServiceListRS")]
[XmlRoot("OperatingCarrierSender", Namespace = "http://eltatra.com/flx/ServiceListRS", IsNullable = false)]
public class OperatingCarrierSender18 : OperatingCarrierSenderType18 { }

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/ServiceListRS")]
[XmlRoot("POA_Sender", Namespace = "http://eltatra.com/flx/ServiceListRS", IsNullable = false)]
public class POA_Sender18 : POA_AirlineSenderType18 { }

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/ServiceListRS")]
[XmlRoot("RetailPartnerSender", Namespace = "http://eltatra.com/flx/ServiceListRS", IsNullable = false)]
public class RetailPartnerSender18 : RetailSupplierSenderType18 { }

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/ServiceListRS")]
[XmlRoot("TravelAgencySender", Namespace = "http://eltatra.com/flx/ServiceListRS", IsNullable = false)]
public class TravelAgencySender18 : TravelAgencySenderType18 { }
