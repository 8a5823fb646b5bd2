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
public class ETR {
    
    public AirReservationLocatorCode AirReservationLocatorCode;
    
    [System.Xml.Serialization.XmlArrayAttribute(Namespace="http://www.travelport.com/schema/common_v53_0")]
    [System.Xml.Serialization.XmlArrayItemAttribute("AgentAction", IsNullable=false)]
    public AgentAction1[] AgencyInfo;
    
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.travelport.com/schema/common_v53_0")]
    public BookingTraveler1 BookingTraveler;
    
    [System.Xml.Serialization.XmlElementAttribute("FormOfPayment", Namespace="http://www.travelport.com/schema/common_v53_0")]
    public FormOfPayment1[] FormOfPayment;
    
    [System.Xml.Serialization.XmlElementAttribute("Payment", Namespace="http://www.travelport.com/schema/common_v53_0")]
    public Payment1[] Payment;
    
    [System.Xml.Serialization.XmlElementAttribute("CreditCardAuth", Namespace="http://www.travelport.com/schema/common_v53_0")]
    public CreditCardAuth1[] CreditCardAuth;
    
    [System.Xml.Serialization.XmlElementAttribute("SupplierLocator", Namespace="http://www.travelport.com/schema/common_v53_0")]
    public SupplierLocator1[] SupplierLocator;
    
    public string FareCalc;
    
    [System.Xml.Serialization.XmlElementAttribute("Ticket")]
    public Ticket[] Ticket;
    
    [System.Xml.Serialization.XmlElementAttribute("Commission", Namespace="http://www.travelport.com/schema/common_v53_0")]
    public Commission1[] Commission;
    
    public AirPricingInfo AirPricingInfo;
    
    public AuditData AuditData;
    
    [System.Xml.Serialization.XmlElementAttribute("Restriction", Namespace="http://www.travelport.com/schema/common_v53_0")]
    public Restriction1[] Restriction;
    
    public WaiverCode WaiverCode;
    
    public BaggageAllowances BaggageAllowances;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Key;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string TotalPrice;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string BasePrice;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ApproximateTotalPrice;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ApproximateBasePrice;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string EquivalentBasePrice;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Taxes;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Fees;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Services;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ApproximateTaxes;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ApproximateFees;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool Refundable;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool RefundableSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool Exchangeable;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ExchangeableSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string TourCode;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string IssuedDate;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool BulkTicket;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool BulkTicketSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ProviderCode;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ProviderLocatorCode;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string IATANumber;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string PseudoCityCode;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string CountryCode;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string PlatingCarrier;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string TicketingAgentSignOn;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public typeElementStatus1 ElStat;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ElStatSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool KeyOverride;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool KeyOverrideSpecified;

    public ETR() {
    }
}
