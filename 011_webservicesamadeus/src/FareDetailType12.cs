using System;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Xml;
using System.ComponentModel;
using System.Xml.Serialization;
namespace webservices.amadeus {
using System.Xml.Serialization;
/// <remarks/>
[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="FareDetailType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
[System.Xml.Serialization.XmlRootAttribute("FareDetailType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable=true)]
public class FareDetailType12 {

    /// <remarks/>
    public FareDetailTypeFareIndicatorCode12 FareIndicatorCode;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("PassengerRefs")]
    public FareDetailTypePassengerRefs12[] PassengerRefs;

    /// <remarks/>
    public FarePriceDetailType12 Price;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("FareComponent")]
    public FareComponentType13[] FareComponent;

    /// <remarks/>
    public FlightMileage12 FlightMileage;

    /// <remarks/>
    public string TourCode;

    /// <remarks/>
    public Remarks12 Remarks;
}
}
