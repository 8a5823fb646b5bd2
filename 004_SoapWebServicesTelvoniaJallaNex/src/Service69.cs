namespace SoapWebServices.Telvonia.JallaNex {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketImageRS")]
    [System.Xml.Serialization.XmlRootAttribute("Service", Namespace="http://eltatra.com/flx/TicketImageRS", IsNullable=false)]
    public class Service69 {
        
        [System.Xml.Serialization.XmlElementAttribute("SegmentElementNumber")]
        public SegmentElementNumber17[] SegmentElementNumber;
        
        public object ServiceElementNumber;
        
        public TravelerElementNumber11 TravelerElementNumber;
        
        public ServicePrice23 ServicePrice;
        
        [System.Xml.Serialization.XmlArrayAttribute()]
        [System.Xml.Serialization.XmlArrayItemAttribute("Operation", IsNullable=false)]
        public ServiceOperation32[] ServicePriceCalc;
        
        public TicketByDate22 TicketByDate;
        
        public Penalties19 Penalties;
        
        public ServiceCommission16 Commission;
        
        [System.Xml.Serialization.XmlElementAttribute("Endorsement")]
        public ServiceEndorsement16[] Endorsement;
        
        public object ValidatingCarrier;
        
        public BookingInstructions20 BookingInstructions;
        
        public object Amount;
        
        public object Description;
        
        [System.Xml.Serialization.XmlArrayAttribute()]
        [System.Xml.Serialization.XmlArrayItemAttribute("Text", IsNullable=false)]
        public object[] DescriptionDetails;
        
        public string DescriptionVariable;
        
        public string AutoConfirm;
        
        public InstantPurchase12 InstantPurchase;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InstantPurchaseSpecified;
        
        public ServiceRedemption15 Redemption;
        
        [System.Xml.Serialization.XmlArrayAttribute()]
        [System.Xml.Serialization.XmlArrayItemAttribute("WebLink", IsNullable=false)]
        public ServiceWebLink16[] WebLinks;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ServiceRefKey;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ServiceMethod15 Method;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ReasonCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SubCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ServiceCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FareBrand;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ServiceStatus15 Status;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StatusSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ServiceType16 Type;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime NotValidBefore;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NotValidBeforeSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime NotValidAfter;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NotValidAfterSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DealID;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ProviderIDRef;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TrxRefKey;
    }
}
