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
public class PNRcontextGroupTypeHotelData
{
    /// <remarks/>
    public HotelPropertyType hotelName;

    /// <remarks/>
    [XmlElementAttribute("hotelReference")]
    public ReferenceInfoType17[] hotelReference;

    /// <remarks/>
    [XmlElementAttribute("agentIdentification")]
    public UserIdentificationType6[] agentIdentification;

    /// <remarks/>
    public HotelPropertySelectionType bookingHotelDetails;

    /// <remarks/>
    [XmlElementAttribute("hotelContact")]
    public PhoneAndEmailAddressType2[] hotelContact;

    /// <remarks/>
    public AddressType2 addressHotel;

    /// <remarks/>
    [XmlElementAttribute("bookingComments")]
    public FreeTextInformationType15[] bookingComments;

    /// <remarks/>
    [XmlElementAttribute("bookingPaymentStatusDetails")]
    public StatusType_120619S[] bookingPaymentStatusDetails;
}
