using System.ComponentModel;
using System.Xml.Serialization;

namespace webservices.travelport;

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.travelport.com/schema/air_v53_0")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/air_v53_0", IsNullable=true)]
public class BaseAirPriceReq : BaseCoreReq1 {
    
    public AirItinerary AirItinerary;
    
    public AirPricingModifiers AirPricingModifiers;
    
    [System.Xml.Serialization.XmlElementAttribute("SearchPassenger", Namespace="http://www.travelport.com/schema/common_v53_0")]
    public SearchPassenger1[] SearchPassenger;
    
    [System.Xml.Serialization.XmlElementAttribute("AirPricingCommand")]
    public AirPricingCommand[] AirPricingCommand;
    
    public AirReservationLocatorCode AirReservationLocatorCode;
    
    public OptionalServices OptionalServices;
    
    [System.Xml.Serialization.XmlElementAttribute("FormOfPayment", Namespace="http://www.travelport.com/schema/common_v53_0")]
    public FormOfPayment1[] FormOfPayment;
    
    public PCC PCC;
    
    [System.Xml.Serialization.XmlElementAttribute("SSR", Namespace="http://www.travelport.com/schema/common_v53_0")]
    public SSR1[] SSR;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string CheckOBFees;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(webservices.travelport.typeFareRuleType.none)]
    public typeFareRuleType FareRuleType;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string SupplierCode;
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
    public System.DateTime TicketDate;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool TicketDateSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(false)]
    public bool CheckFlightDetails;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(false)]
    public bool ReturnMM;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string NSCC;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(false)]
    public bool SplitPricing;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(false)]
    public bool MostRestrictivePenalties;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(false)]
    public bool FareRuleValidation;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string PricingPreference;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string TaxDescriptionDispReq;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool ReturnTaxDetails;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ReturnTaxDetailsSpecified;
    
    public BaseAirPriceReq() {
        this.FareRuleType = typeFareRuleType.none;
        this.CheckFlightDetails = false;
        this.ReturnMM = false;
        this.SplitPricing = false;
        this.MostRestrictivePenalties = false;
        this.FareRuleValidation = false;
    }
}
