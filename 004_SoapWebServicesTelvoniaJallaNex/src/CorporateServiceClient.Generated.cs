namespace SoapWebServices.Telvonia.JallaNex {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CorporateCodeInfoRS")]
    public enum POIDistancePOIType12 {
        
        /// <remarks/>
        AIRPORT,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("TRAIN STATION")]
        TRAINSTATION,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CITY CENTER")]
        CITYCENTER,
        
        /// <remarks/>
        HIGHWAY,
        
        /// <remarks/>
        SHOPPING,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("PETROL STATION")]
        PETROLSTATION,
        
        /// <remarks/>
        THEATER,
        
        /// <remarks/>
        CINEMA,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CAR RENTAL STATION")]
        CARRENTALSTATION,
        
        /// <remarks/>
        UNKNOWN,
        
        /// <remarks/>
        LOCATION,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CurrencyConversionRQ")]
    public enum POIDistancePOIType13 {
        
        /// <remarks/>
        AIRPORT,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("TRAIN STATION")]
        TRAINSTATION,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CITY CENTER")]
        CITYCENTER,
        
        /// <remarks/>
        HIGHWAY,
        
        /// <remarks/>
        SHOPPING,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("PETROL STATION")]
        PETROLSTATION,
        
        /// <remarks/>
        THEATER,
        
        /// <remarks/>
        CINEMA,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CAR RENTAL STATION")]
        CARRENTALSTATION,
        
        /// <remarks/>
        UNKNOWN,
        
        /// <remarks/>
        LOCATION,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CurrencyConversionRS")]
    public enum POIDistancePOIType14 {
        
        /// <remarks/>
        AIRPORT,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("TRAIN STATION")]
        TRAINSTATION,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CITY CENTER")]
        CITYCENTER,
        
        /// <remarks/>
        HIGHWAY,
        
        /// <remarks/>
        SHOPPING,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("PETROL STATION")]
        PETROLSTATION,
        
        /// <remarks/>
        THEATER,
        
        /// <remarks/>
        CINEMA,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CAR RENTAL STATION")]
        CARRENTALSTATION,
        
        /// <remarks/>
        UNKNOWN,
        
        /// <remarks/>
        LOCATION,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/DocumentListRQ")]
    public enum POIDistancePOIType15 {
        
        /// <remarks/>
        AIRPORT,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("TRAIN STATION")]
        TRAINSTATION,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CITY CENTER")]
        CITYCENTER,
        
        /// <remarks/>
        HIGHWAY,
        
        /// <remarks/>
        SHOPPING,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("PETROL STATION")]
        PETROLSTATION,
        
        /// <remarks/>
        THEATER,
        
        /// <remarks/>
        CINEMA,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CAR RENTAL STATION")]
        CARRENTALSTATION,
        
        /// <remarks/>
        UNKNOWN,
        
        /// <remarks/>
        LOCATION,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/DocumentListRS")]
    public enum POIDistancePOIType16 {
        
        /// <remarks/>
        AIRPORT,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("TRAIN STATION")]
        TRAINSTATION,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CITY CENTER")]
        CITYCENTER,
        
        /// <remarks/>
        HIGHWAY,
        
        /// <remarks/>
        SHOPPING,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("PETROL STATION")]
        PETROLSTATION,
        
        /// <remarks/>
        THEATER,
        
        /// <remarks/>
        CINEMA,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CAR RENTAL STATION")]
        CARRENTALSTATION,
        
        /// <remarks/>
        UNKNOWN,
        
        /// <remarks/>
        LOCATION,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDExternalIssueRQ")]
    public enum POIDistancePOIType17 {
        
        /// <remarks/>
        AIRPORT,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("TRAIN STATION")]
        TRAINSTATION,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CITY CENTER")]
        CITYCENTER,
        
        /// <remarks/>
        HIGHWAY,
        
        /// <remarks/>
        SHOPPING,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("PETROL STATION")]
        PETROLSTATION,
        
        /// <remarks/>
        THEATER,
        
        /// <remarks/>
        CINEMA,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CAR RENTAL STATION")]
        CARRENTALSTATION,
        
        /// <remarks/>
        UNKNOWN,
        
        /// <remarks/>
        LOCATION,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRS")]
    public enum POIDistancePOIType18 {
        
        /// <remarks/>
        AIRPORT,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("TRAIN STATION")]
        TRAINSTATION,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CITY CENTER")]
        CITYCENTER,
        
        /// <remarks/>
        HIGHWAY,
        
        /// <remarks/>
        SHOPPING,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("PETROL STATION")]
        PETROLSTATION,
        
        /// <remarks/>
        THEATER,
        
        /// <remarks/>
        CINEMA,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CAR RENTAL STATION")]
        CARRENTALSTATION,
        
        /// <remarks/>
        UNKNOWN,
        
        /// <remarks/>
        LOCATION,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDImageRQ")]
    public enum POIDistancePOIType19 {
        
        /// <remarks/>
        AIRPORT,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("TRAIN STATION")]
        TRAINSTATION,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CITY CENTER")]
        CITYCENTER,
        
        /// <remarks/>
        HIGHWAY,
        
        /// <remarks/>
        SHOPPING,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("PETROL STATION")]
        PETROLSTATION,
        
        /// <remarks/>
        THEATER,
        
        /// <remarks/>
        CINEMA,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CAR RENTAL STATION")]
        CARRENTALSTATION,
        
        /// <remarks/>
        UNKNOWN,
        
        /// <remarks/>
        LOCATION,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/BoardingPassRQ")]
    public enum POIDistancePOIType2 {
        
        /// <remarks/>
        AIRPORT,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("TRAIN STATION")]
        TRAINSTATION,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CITY CENTER")]
        CITYCENTER,
        
        /// <remarks/>
        HIGHWAY,
        
        /// <remarks/>
        SHOPPING,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("PETROL STATION")]
        PETROLSTATION,
        
        /// <remarks/>
        THEATER,
        
        /// <remarks/>
        CINEMA,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CAR RENTAL STATION")]
        CARRENTALSTATION,
        
        /// <remarks/>
        UNKNOWN,
        
        /// <remarks/>
        LOCATION,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDImageRS")]
    public enum POIDistancePOIType20 {
        
        /// <remarks/>
        AIRPORT,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("TRAIN STATION")]
        TRAINSTATION,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CITY CENTER")]
        CITYCENTER,
        
        /// <remarks/>
        HIGHWAY,
        
        /// <remarks/>
        SHOPPING,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("PETROL STATION")]
        PETROLSTATION,
        
        /// <remarks/>
        THEATER,
        
        /// <remarks/>
        CINEMA,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CAR RENTAL STATION")]
        CARRENTALSTATION,
        
        /// <remarks/>
        UNKNOWN,
        
        /// <remarks/>
        LOCATION,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRQ")]
    public enum POIDistancePOIType21 {
        
        /// <remarks/>
        AIRPORT,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("TRAIN STATION")]
        TRAINSTATION,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CITY CENTER")]
        CITYCENTER,
        
        /// <remarks/>
        HIGHWAY,
        
        /// <remarks/>
        SHOPPING,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("PETROL STATION")]
        PETROLSTATION,
        
        /// <remarks/>
        THEATER,
        
        /// <remarks/>
        CINEMA,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CAR RENTAL STATION")]
        CARRENTALSTATION,
        
        /// <remarks/>
        UNKNOWN,
        
        /// <remarks/>
        LOCATION,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDRefundRQ")]
    public enum POIDistancePOIType22 {
        
        /// <remarks/>
        AIRPORT,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("TRAIN STATION")]
        TRAINSTATION,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CITY CENTER")]
        CITYCENTER,
        
        /// <remarks/>
        HIGHWAY,
        
        /// <remarks/>
        SHOPPING,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("PETROL STATION")]
        PETROLSTATION,
        
        /// <remarks/>
        THEATER,
        
        /// <remarks/>
        CINEMA,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CAR RENTAL STATION")]
        CARRENTALSTATION,
        
        /// <remarks/>
        UNKNOWN,
        
        /// <remarks/>
        LOCATION,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDRefundRS")]
    public enum POIDistancePOIType23 {
        
        /// <remarks/>
        AIRPORT,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("TRAIN STATION")]
        TRAINSTATION,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CITY CENTER")]
        CITYCENTER,
        
        /// <remarks/>
        HIGHWAY,
        
        /// <remarks/>
        SHOPPING,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("PETROL STATION")]
        PETROLSTATION,
        
        /// <remarks/>
        THEATER,
        
        /// <remarks/>
        CINEMA,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CAR RENTAL STATION")]
        CARRENTALSTATION,
        
        /// <remarks/>
        UNKNOWN,
        
        /// <remarks/>
        LOCATION,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDVoidRQ")]
    public enum POIDistancePOIType24 {
        
        /// <remarks/>
        AIRPORT,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("TRAIN STATION")]
        TRAINSTATION,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CITY CENTER")]
        CITYCENTER,
        
        /// <remarks/>
        HIGHWAY,
        
        /// <remarks/>
        SHOPPING,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("PETROL STATION")]
        PETROLSTATION,
        
        /// <remarks/>
        THEATER,
        
        /// <remarks/>
        CINEMA,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CAR RENTAL STATION")]
        CARRENTALSTATION,
        
        /// <remarks/>
        UNKNOWN,
        
        /// <remarks/>
        LOCATION,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDVoidRS")]
    public enum POIDistancePOIType25 {
        
        /// <remarks/>
        AIRPORT,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("TRAIN STATION")]
        TRAINSTATION,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CITY CENTER")]
        CITYCENTER,
        
        /// <remarks/>
        HIGHWAY,
        
        /// <remarks/>
        SHOPPING,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("PETROL STATION")]
        PETROLSTATION,
        
        /// <remarks/>
        THEATER,
        
        /// <remarks/>
        CINEMA,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CAR RENTAL STATION")]
        CARRENTALSTATION,
        
        /// <remarks/>
        UNKNOWN,
        
        /// <remarks/>
        LOCATION,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareQuoteRQ")]
    public enum POIDistancePOIType26 {
        
        /// <remarks/>
        AIRPORT,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("TRAIN STATION")]
        TRAINSTATION,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CITY CENTER")]
        CITYCENTER,
        
        /// <remarks/>
        HIGHWAY,
        
        /// <remarks/>
        SHOPPING,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("PETROL STATION")]
        PETROLSTATION,
        
        /// <remarks/>
        THEATER,
        
        /// <remarks/>
        CINEMA,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CAR RENTAL STATION")]
        CARRENTALSTATION,
        
        /// <remarks/>
        UNKNOWN,
        
        /// <remarks/>
        LOCATION,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareQuoteRS")]
    public enum POIDistancePOIType27 {
        
        /// <remarks/>
        AIRPORT,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("TRAIN STATION")]
        TRAINSTATION,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CITY CENTER")]
        CITYCENTER,
        
        /// <remarks/>
        HIGHWAY,
        
        /// <remarks/>
        SHOPPING,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("PETROL STATION")]
        PETROLSTATION,
        
        /// <remarks/>
        THEATER,
        
        /// <remarks/>
        CINEMA,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CAR RENTAL STATION")]
        CARRENTALSTATION,
        
        /// <remarks/>
        UNKNOWN,
        
        /// <remarks/>
        LOCATION,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRQ")]
    public enum POIDistancePOIType28 {
        
        /// <remarks/>
        AIRPORT,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("TRAIN STATION")]
        TRAINSTATION,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CITY CENTER")]
        CITYCENTER,
        
        /// <remarks/>
        HIGHWAY,
        
        /// <remarks/>
        SHOPPING,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("PETROL STATION")]
        PETROLSTATION,
        
        /// <remarks/>
        THEATER,
        
        /// <remarks/>
        CINEMA,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CAR RENTAL STATION")]
        CARRENTALSTATION,
        
        /// <remarks/>
        UNKNOWN,
        
        /// <remarks/>
        LOCATION,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRS")]
    public enum POIDistancePOIType29 {
        
        /// <remarks/>
        AIRPORT,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("TRAIN STATION")]
        TRAINSTATION,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CITY CENTER")]
        CITYCENTER,
        
        /// <remarks/>
        HIGHWAY,
        
        /// <remarks/>
        SHOPPING,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("PETROL STATION")]
        PETROLSTATION,
        
        /// <remarks/>
        THEATER,
        
        /// <remarks/>
        CINEMA,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CAR RENTAL STATION")]
        CARRENTALSTATION,
        
        /// <remarks/>
        UNKNOWN,
        
        /// <remarks/>
        LOCATION,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/BoardingPassRS")]
    public enum POIDistancePOIType3 {
        
        /// <remarks/>
        AIRPORT,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("TRAIN STATION")]
        TRAINSTATION,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CITY CENTER")]
        CITYCENTER,
        
        /// <remarks/>
        HIGHWAY,
        
        /// <remarks/>
        SHOPPING,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("PETROL STATION")]
        PETROLSTATION,
        
        /// <remarks/>
        THEATER,
        
        /// <remarks/>
        CINEMA,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CAR RENTAL STATION")]
        CARRENTALSTATION,
        
        /// <remarks/>
        UNKNOWN,
        
        /// <remarks/>
        LOCATION,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareSearchRQ")]
    public enum POIDistancePOIType30 {
        
        /// <remarks/>
        AIRPORT,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("TRAIN STATION")]
        TRAINSTATION,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CITY CENTER")]
        CITYCENTER,
        
        /// <remarks/>
        HIGHWAY,
        
        /// <remarks/>
        SHOPPING,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("PETROL STATION")]
        PETROLSTATION,
        
        /// <remarks/>
        THEATER,
        
        /// <remarks/>
        CINEMA,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CAR RENTAL STATION")]
        CARRENTALSTATION,
        
        /// <remarks/>
        UNKNOWN,
        
        /// <remarks/>
        LOCATION,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareSearchRS")]
    public enum POIDistancePOIType31 {
        
        /// <remarks/>
        AIRPORT,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("TRAIN STATION")]
        TRAINSTATION,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CITY CENTER")]
        CITYCENTER,
        
        /// <remarks/>
        HIGHWAY,
        
        /// <remarks/>
        SHOPPING,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("PETROL STATION")]
        PETROLSTATION,
        
        /// <remarks/>
        THEATER,
        
        /// <remarks/>
        CINEMA,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CAR RENTAL STATION")]
        CARRENTALSTATION,
        
        /// <remarks/>
        UNKNOWN,
        
        /// <remarks/>
        LOCATION,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FlightInformationRQ")]
    public enum POIDistancePOIType32 {
        
        /// <remarks/>
        AIRPORT,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("TRAIN STATION")]
        TRAINSTATION,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CITY CENTER")]
        CITYCENTER,
        
        /// <remarks/>
        HIGHWAY,
        
        /// <remarks/>
        SHOPPING,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("PETROL STATION")]
        PETROLSTATION,
        
        /// <remarks/>
        THEATER,
        
        /// <remarks/>
        CINEMA,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CAR RENTAL STATION")]
        CARRENTALSTATION,
        
        /// <remarks/>
        UNKNOWN,
        
        /// <remarks/>
        LOCATION,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FlightInformationRS")]
    public enum POIDistancePOIType33 {
        
        /// <remarks/>
        AIRPORT,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("TRAIN STATION")]
        TRAINSTATION,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CITY CENTER")]
        CITYCENTER,
        
        /// <remarks/>
        HIGHWAY,
        
        /// <remarks/>
        SHOPPING,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("PETROL STATION")]
        PETROLSTATION,
        
        /// <remarks/>
        THEATER,
        
        /// <remarks/>
        CINEMA,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CAR RENTAL STATION")]
        CARRENTALSTATION,
        
        /// <remarks/>
        UNKNOWN,
        
        /// <remarks/>
        LOCATION,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FlightPriceRQ")]
    public enum POIDistancePOIType34 {
        
        /// <remarks/>
        AIRPORT,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("TRAIN STATION")]
        TRAINSTATION,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CITY CENTER")]
        CITYCENTER,
        
        /// <remarks/>
        HIGHWAY,
        
        /// <remarks/>
        SHOPPING,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("PETROL STATION")]
        PETROLSTATION,
        
        /// <remarks/>
        THEATER,
        
        /// <remarks/>
        CINEMA,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CAR RENTAL STATION")]
        CARRENTALSTATION,
        
        /// <remarks/>
        UNKNOWN,
        
        /// <remarks/>
        LOCATION,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FlightPriceRS")]
    public enum POIDistancePOIType35 {
        
        /// <remarks/>
        AIRPORT,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("TRAIN STATION")]
        TRAINSTATION,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CITY CENTER")]
        CITYCENTER,
        
        /// <remarks/>
        HIGHWAY,
        
        /// <remarks/>
        SHOPPING,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("PETROL STATION")]
        PETROLSTATION,
        
        /// <remarks/>
        THEATER,
        
        /// <remarks/>
        CINEMA,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CAR RENTAL STATION")]
        CARRENTALSTATION,
        
        /// <remarks/>
        UNKNOWN,
        
        /// <remarks/>
        LOCATION,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FrequentFlyerInfoRQ")]
    public enum POIDistancePOIType36 {
        
        /// <remarks/>
        AIRPORT,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("TRAIN STATION")]
        TRAINSTATION,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CITY CENTER")]
        CITYCENTER,
        
        /// <remarks/>
        HIGHWAY,
        
        /// <remarks/>
        SHOPPING,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("PETROL STATION")]
        PETROLSTATION,
        
        /// <remarks/>
        THEATER,
        
        /// <remarks/>
        CINEMA,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CAR RENTAL STATION")]
        CARRENTALSTATION,
        
        /// <remarks/>
        UNKNOWN,
        
        /// <remarks/>
        LOCATION,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FrequentFlyerInfoRS")]
    public enum POIDistancePOIType37 {
        
        /// <remarks/>
        AIRPORT,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("TRAIN STATION")]
        TRAINSTATION,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CITY CENTER")]
        CITYCENTER,
        
        /// <remarks/>
        HIGHWAY,
        
        /// <remarks/>
        SHOPPING,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("PETROL STATION")]
        PETROLSTATION,
        
        /// <remarks/>
        THEATER,
        
        /// <remarks/>
        CINEMA,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CAR RENTAL STATION")]
        CARRENTALSTATION,
        
        /// <remarks/>
        UNKNOWN,
        
        /// <remarks/>
        LOCATION,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FSNCancelRQ")]
    public enum POIDistancePOIType38 {
        
        /// <remarks/>
        AIRPORT,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("TRAIN STATION")]
        TRAINSTATION,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CITY CENTER")]
        CITYCENTER,
        
        /// <remarks/>
        HIGHWAY,
        
        /// <remarks/>
        SHOPPING,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("PETROL STATION")]
        PETROLSTATION,
        
        /// <remarks/>
        THEATER,
        
        /// <remarks/>
        CINEMA,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CAR RENTAL STATION")]
        CARRENTALSTATION,
        
        /// <remarks/>
        UNKNOWN,
        
        /// <remarks/>
        LOCATION,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FSNCancelRS")]
    public enum POIDistancePOIType39 {
        
        /// <remarks/>
        AIRPORT,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("TRAIN STATION")]
        TRAINSTATION,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CITY CENTER")]
        CITYCENTER,
        
        /// <remarks/>
        HIGHWAY,
        
        /// <remarks/>
        SHOPPING,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("PETROL STATION")]
        PETROLSTATION,
        
        /// <remarks/>
        THEATER,
        
        /// <remarks/>
        CINEMA,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CAR RENTAL STATION")]
        CARRENTALSTATION,
        
        /// <remarks/>
        UNKNOWN,
        
        /// <remarks/>
        LOCATION,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CCReportingDataRQ")]
    public enum POIDistancePOIType4 {
        
        /// <remarks/>
        AIRPORT,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("TRAIN STATION")]
        TRAINSTATION,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CITY CENTER")]
        CITYCENTER,
        
        /// <remarks/>
        HIGHWAY,
        
        /// <remarks/>
        SHOPPING,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("PETROL STATION")]
        PETROLSTATION,
        
        /// <remarks/>
        THEATER,
        
        /// <remarks/>
        CINEMA,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CAR RENTAL STATION")]
        CARRENTALSTATION,
        
        /// <remarks/>
        UNKNOWN,
        
        /// <remarks/>
        LOCATION,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FSNCreateRQ")]
    public enum POIDistancePOIType40 {
        
        /// <remarks/>
        AIRPORT,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("TRAIN STATION")]
        TRAINSTATION,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CITY CENTER")]
        CITYCENTER,
        
        /// <remarks/>
        HIGHWAY,
        
        /// <remarks/>
        SHOPPING,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("PETROL STATION")]
        PETROLSTATION,
        
        /// <remarks/>
        THEATER,
        
        /// <remarks/>
        CINEMA,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CAR RENTAL STATION")]
        CARRENTALSTATION,
        
        /// <remarks/>
        UNKNOWN,
        
        /// <remarks/>
        LOCATION,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FSNViewRS")]
    public enum POIDistancePOIType41 {
        
        /// <remarks/>
        AIRPORT,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("TRAIN STATION")]
        TRAINSTATION,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CITY CENTER")]
        CITYCENTER,
        
        /// <remarks/>
        HIGHWAY,
        
        /// <remarks/>
        SHOPPING,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("PETROL STATION")]
        PETROLSTATION,
        
        /// <remarks/>
        THEATER,
        
        /// <remarks/>
        CINEMA,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CAR RENTAL STATION")]
        CARRENTALSTATION,
        
        /// <remarks/>
        UNKNOWN,
        
        /// <remarks/>
        LOCATION,
    }
}
