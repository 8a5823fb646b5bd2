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
public class PNRrelatedDataGroupTypePassengerDetails
{
    /// <remarks/>
    public TravellerInformationType_130379S passengerName;

    /// <remarks/>
    [XmlArrayItemAttribute("frequentTravellerDetails", IsNullable = false)]
    public FrequentTravellerIdentificationType7[] passengerFlyerInformation;

    /// <remarks/>
    [XmlElementAttribute("passengerIdDetails")]
    public ReferenceInfoType_129920S[] passengerIdDetails;
}
