namespace webservices.amadeus;

using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

[Serializable]
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/TPPVGQ_19_2_1A")]
public class PQRserviceDataTypeTsmCouponDetails
{
    /// <remarks/>
    public ReferenceInformationTypeI2 productId;

    /// <remarks/>
    public AttributeType_91927S rfisc;

    /// <remarks/>
    public CompanyInformationType_91929S feeOwner;

    /// <remarks/>
    public MonetaryInformationTypeI7 couponValue;

    /// <remarks/>
    [XmlElementAttribute("icw")]
    public InConnectionWithType[] icw;

    /// <remarks/>
    public ExcessBaggageTypeI3 baggageInformation;
}
