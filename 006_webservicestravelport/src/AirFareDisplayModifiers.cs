using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.travelport;

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/air_v53_0")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/air_v53_0", IsNullable=false)]
public class AirFareDisplayModifiers {
    
    [System.Xml.Serialization.XmlElementAttribute("TripType")]
    public typeFareTripType[] TripType;
    
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.travelport.com/schema/common_v53_0")]
    public CabinClass1 CabinClass;
    
    public PenaltyFareInformation PenaltyFareInformation;
    
    [System.Xml.Serialization.XmlElementAttribute("FareSearchOption")]
    public typeFareSearchOption[] FareSearchOption;
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
    [System.ComponentModel.DefaultValueAttribute("200")]
    public string MaxResponses;
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
    public System.DateTime DepartureDate;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool DepartureDateSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
    public System.DateTime TicketingDate;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool TicketingDateSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
    public System.DateTime ReturnDate;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ReturnDateSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(false)]
    public bool BaseFareOnly;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(false)]
    public bool UnrestrictedFaresOnly;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public typeFaresIndicator FaresIndicator;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool FaresIndicatorSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string CurrencyType;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool IncludeTaxes;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool IncludeTaxesSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool IncludeEstimatedTaxes;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool IncludeEstimatedTaxesSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool IncludeSurcharges;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool IncludeSurchargesSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public typeATPCOGlobalIndicator GlobalIndicator;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool GlobalIndicatorSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(false)]
    public bool ProhibitMinStayFares;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(false)]
    public bool ProhibitMaxStayFares;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(false)]
    public bool ProhibitAdvancePurchaseFares;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(false)]
    public bool ProhibitNonRefundableFares;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool ValidatedFaresOnly;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ValidatedFaresOnlySpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(true)]
    public bool ProhibitTravelRestrictedFares;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string FiledCurrency;

    public AirFareDisplayModifiers() {
        this.MaxResponses = "200";
        this.BaseFareOnly = false;
        this.UnrestrictedFaresOnly = false;
        this.ProhibitMinStayFares = false;
        this.ProhibitMaxStayFares = false;
        this.ProhibitAdvancePurchaseFares = false;
        this.ProhibitNonRefundableFares = false;
        this.ProhibitTravelRestrictedFares = true;
    }
}
