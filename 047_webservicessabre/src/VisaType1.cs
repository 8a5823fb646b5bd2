using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.sabre;

/// <remarks/>
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[SerializableAttribute]
[DebuggerStepThroughAttribute]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(TypeName = "VisaType", Namespace = "http://services.sabre.com/res/or/v1_14")]
[XmlRootAttribute("VisaType", Namespace = "http://services.sabre.com/res/or/v1_14", IsNullable = true)]
public class VisaType1
{
    /// <remarks/>
    public string CustomerResponsibilityID;

    /// <remarks/>
    public VisaTypeRates1 Rates;

    /// <remarks/>
    public VisaTypeServiceFee1 ServiceFee;

    /// <remarks/>
    public VisaTypeDestinationCountry1 DestinationCountry;

    /// <remarks/>
    public VisaTypeProcessingTime1 ProcessingTime;

    /// <remarks/>
    public VisaTypePurpose1 Purpose;

    /// <remarks/>
    public VisaTypeTransit1 Transit;

    /// <remarks/>
    public VisaTypeVendor1 Vendor;

    /// <remarks/>
    public string Duration;

    /// <remarks/>
    public VisaTypePayment1 Payment;

    /// <remarks/>
    public PricingElementsType1 PricingElements;
}
