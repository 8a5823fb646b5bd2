namespace webservices.sabre {
#if false // repeats: PassengerDetailsRQTravelItineraryAddInfoRQCustomerInfoPersonNameGroupInfo stands again in PassengerDetailsRQRQ.cs, where it is built
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/sp/pd/v3_5")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    public class PassengerDetailsRQTravelItineraryAddInfoRQCustomerInfoPersonNameGroupInfo {
        
        /// <remarks/>
        public PassengerDetailsRQTravelItineraryAddInfoRQCustomerInfoPersonNameGroupInfoVendorPrefs VendorPrefs;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Name;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string NumSeatsRemaining;
    }
#endif
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/sp/pd/v3_5")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    public class PassengerDetailsRQTravelItineraryAddInfoRQCustomerInfoPersonNameGroupInfoVendorPrefs {
        
        /// <remarks/>
        public PassengerDetailsRQTravelItineraryAddInfoRQCustomerInfoPersonNameGroupInfoVendorPrefsAirline Airline;
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/sp/pd/v3_5")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    public class PassengerDetailsRQTravelItineraryAddInfoRQCustomerInfoPersonNameGroupInfoVendorPrefsAirline {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Code;
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://services.sabre.com/sp/pd/v3_5", IsNullable=false)]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/sp/pd/v3_5")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    public class PassengerDetailsRS: STL_Response_Payload {
        
        /// <remarks/>
        public PassengerDetailsRSItineraryRef ItineraryRef;

        /// <remarks/>
        public PassengerDetailsRSTravelItineraryReadRS TravelItineraryReadRS;
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/sp/pd/v3_5")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    public class PassengerDetailsRSItineraryRef {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ID;
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/sp/pd/v3_5")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    public class PassengerDetailsRSTravelItineraryReadRS {            
        /// <remarks/>
        public TravelItinerary4 TravelItinerary;
        
        /// <remarks/>
        public PriceQuote3 PriceQuote;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("TicketingDocument", IsNullable=false)]
        public VCRTicketingDocument2[] VCR;
    }
}
