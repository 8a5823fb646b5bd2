namespace SoapWebServices.Telvonia.JallaNex {
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/MileageRQ")]
    public enum POIDistancePOIType42 {
        
        AIRPORT,
        
        [System.Xml.Serialization.XmlEnumAttribute("TRAIN STATION")]
        TRAINSTATION,
        
        [System.Xml.Serialization.XmlEnumAttribute("CITY CENTER")]
        CITYCENTER,
        
        HIGHWAY,
        
        SHOPPING,
        
        [System.Xml.Serialization.XmlEnumAttribute("PETROL STATION")]
        PETROLSTATION,
        
        THEATER,
        
        CINEMA,
        
        [System.Xml.Serialization.XmlEnumAttribute("CAR RENTAL STATION")]
        CARRENTALSTATION,
        
        UNKNOWN,
        
        LOCATION,
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/MileageRS")]
    public enum POIDistancePOIType43 {
        
        AIRPORT,
        
        [System.Xml.Serialization.XmlEnumAttribute("TRAIN STATION")]
        TRAINSTATION,
        
        [System.Xml.Serialization.XmlEnumAttribute("CITY CENTER")]
        CITYCENTER,
        
        HIGHWAY,
        
        SHOPPING,
        
        [System.Xml.Serialization.XmlEnumAttribute("PETROL STATION")]
        PETROLSTATION,
        
        THEATER,
        
        CINEMA,
        
        [System.Xml.Serialization.XmlEnumAttribute("CAR RENTAL STATION")]
        CARRENTALSTATION,
        
        UNKNOWN,
        
        LOCATION,
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/MIRDownloadRS")]
    public enum POIDistancePOIType44 {
        
        AIRPORT,
        
        [System.Xml.Serialization.XmlEnumAttribute("TRAIN STATION")]
        TRAINSTATION,
        
        [System.Xml.Serialization.XmlEnumAttribute("CITY CENTER")]
        CITYCENTER,
        
        HIGHWAY,
        
        SHOPPING,
        
        [System.Xml.Serialization.XmlEnumAttribute("PETROL STATION")]
        PETROLSTATION,
        
        THEATER,
        
        CINEMA,
        
        [System.Xml.Serialization.XmlEnumAttribute("CAR RENTAL STATION")]
        CARRENTALSTATION,
        
        UNKNOWN,
        
        LOCATION,
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/NameListRQ")]
    public enum POIDistancePOIType45 {
        
        AIRPORT,
        
        [System.Xml.Serialization.XmlEnumAttribute("TRAIN STATION")]
        TRAINSTATION,
        
        [System.Xml.Serialization.XmlEnumAttribute("CITY CENTER")]
        CITYCENTER,
        
        HIGHWAY,
        
        SHOPPING,
        
        [System.Xml.Serialization.XmlEnumAttribute("PETROL STATION")]
        PETROLSTATION,
        
        THEATER,
        
        CINEMA,
        
        [System.Xml.Serialization.XmlEnumAttribute("CAR RENTAL STATION")]
        CARRENTALSTATION,
        
        UNKNOWN,
        
        LOCATION,
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/NameListRS")]
    public enum POIDistancePOIType46 {
        
        AIRPORT,
        
        [System.Xml.Serialization.XmlEnumAttribute("TRAIN STATION")]
        TRAINSTATION,
        
        [System.Xml.Serialization.XmlEnumAttribute("CITY CENTER")]
        CITYCENTER,
        
        HIGHWAY,
        
        SHOPPING,
        
        [System.Xml.Serialization.XmlEnumAttribute("PETROL STATION")]
        PETROLSTATION,
        
        THEATER,
        
        CINEMA,
        
        [System.Xml.Serialization.XmlEnumAttribute("CAR RENTAL STATION")]
        CARRENTALSTATION,
        
        UNKNOWN,
        
        LOCATION,
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRCancelRQ")]
    public enum POIDistancePOIType47 {
        
        AIRPORT,
        
        [System.Xml.Serialization.XmlEnumAttribute("TRAIN STATION")]
        TRAINSTATION,
        
        [System.Xml.Serialization.XmlEnumAttribute("CITY CENTER")]
        CITYCENTER,
        
        HIGHWAY,
        
        SHOPPING,
        
        [System.Xml.Serialization.XmlEnumAttribute("PETROL STATION")]
        PETROLSTATION,
        
        THEATER,
        
        CINEMA,
        
        [System.Xml.Serialization.XmlEnumAttribute("CAR RENTAL STATION")]
        CARRENTALSTATION,
        
        UNKNOWN,
        
        LOCATION,
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRCancelRS")]
    public enum POIDistancePOIType48 {
        
        AIRPORT,
        
        [System.Xml.Serialization.XmlEnumAttribute("TRAIN STATION")]
        TRAINSTATION,
        
        [System.Xml.Serialization.XmlEnumAttribute("CITY CENTER")]
        CITYCENTER,
        
        HIGHWAY,
        
        SHOPPING,
        
        [System.Xml.Serialization.XmlEnumAttribute("PETROL STATION")]
        PETROLSTATION,
        
        THEATER,
        
        CINEMA,
        
        [System.Xml.Serialization.XmlEnumAttribute("CAR RENTAL STATION")]
        CARRENTALSTATION,
        
        UNKNOWN,
        
        LOCATION,
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRChangeRQ")]
    public enum POIDistancePOIType49 {
        
        AIRPORT,
        
        [System.Xml.Serialization.XmlEnumAttribute("TRAIN STATION")]
        TRAINSTATION,
        
        [System.Xml.Serialization.XmlEnumAttribute("CITY CENTER")]
        CITYCENTER,
        
        HIGHWAY,
        
        SHOPPING,
        
        [System.Xml.Serialization.XmlEnumAttribute("PETROL STATION")]
        PETROLSTATION,
        
        THEATER,
        
        CINEMA,
        
        [System.Xml.Serialization.XmlEnumAttribute("CAR RENTAL STATION")]
        CARRENTALSTATION,
        
        UNKNOWN,
        
        LOCATION,
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CCReportingDataRS")]
    public enum POIDistancePOIType5 {
        
        AIRPORT,
        
        [System.Xml.Serialization.XmlEnumAttribute("TRAIN STATION")]
        TRAINSTATION,
        
        [System.Xml.Serialization.XmlEnumAttribute("CITY CENTER")]
        CITYCENTER,
        
        HIGHWAY,
        
        SHOPPING,
        
        [System.Xml.Serialization.XmlEnumAttribute("PETROL STATION")]
        PETROLSTATION,
        
        THEATER,
        
        CINEMA,
        
        [System.Xml.Serialization.XmlEnumAttribute("CAR RENTAL STATION")]
        CARRENTALSTATION,
        
        UNKNOWN,
        
        LOCATION,
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRViewRS")]
    public enum POIDistancePOIType50 {
        
        AIRPORT,
        
        [System.Xml.Serialization.XmlEnumAttribute("TRAIN STATION")]
        TRAINSTATION,
        
        [System.Xml.Serialization.XmlEnumAttribute("CITY CENTER")]
        CITYCENTER,
        
        HIGHWAY,
        
        SHOPPING,
        
        [System.Xml.Serialization.XmlEnumAttribute("PETROL STATION")]
        PETROLSTATION,
        
        THEATER,
        
        CINEMA,
        
        [System.Xml.Serialization.XmlEnumAttribute("CAR RENTAL STATION")]
        CARRENTALSTATION,
        
        UNKNOWN,
        
        LOCATION,
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRClaimRQ")]
    public enum POIDistancePOIType51 {
        
        AIRPORT,
        
        [System.Xml.Serialization.XmlEnumAttribute("TRAIN STATION")]
        TRAINSTATION,
        
        [System.Xml.Serialization.XmlEnumAttribute("CITY CENTER")]
        CITYCENTER,
        
        HIGHWAY,
        
        SHOPPING,
        
        [System.Xml.Serialization.XmlEnumAttribute("PETROL STATION")]
        PETROLSTATION,
        
        THEATER,
        
        CINEMA,
        
        [System.Xml.Serialization.XmlEnumAttribute("CAR RENTAL STATION")]
        CARRENTALSTATION,
        
        UNKNOWN,
        
        LOCATION,
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRCreateRQ")]
    public enum POIDistancePOIType52 {
        
        AIRPORT,
        
        [System.Xml.Serialization.XmlEnumAttribute("TRAIN STATION")]
        TRAINSTATION,
        
        [System.Xml.Serialization.XmlEnumAttribute("CITY CENTER")]
        CITYCENTER,
        
        HIGHWAY,
        
        SHOPPING,
        
        [System.Xml.Serialization.XmlEnumAttribute("PETROL STATION")]
        PETROLSTATION,
        
        THEATER,
        
        CINEMA,
        
        [System.Xml.Serialization.XmlEnumAttribute("CAR RENTAL STATION")]
        CARRENTALSTATION,
        
        UNKNOWN,
        
        LOCATION,
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRDeleteRQ")]
    public enum POIDistancePOIType53 {
        
        AIRPORT,
        
        [System.Xml.Serialization.XmlEnumAttribute("TRAIN STATION")]
        TRAINSTATION,
        
        [System.Xml.Serialization.XmlEnumAttribute("CITY CENTER")]
        CITYCENTER,
        
        HIGHWAY,
        
        SHOPPING,
        
        [System.Xml.Serialization.XmlEnumAttribute("PETROL STATION")]
        PETROLSTATION,
        
        THEATER,
        
        CINEMA,
        
        [System.Xml.Serialization.XmlEnumAttribute("CAR RENTAL STATION")]
        CARRENTALSTATION,
        
        UNKNOWN,
        
        LOCATION,
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRDisplayRQ")]
    public enum POIDistancePOIType54 {
        
        AIRPORT,
        
        [System.Xml.Serialization.XmlEnumAttribute("TRAIN STATION")]
        TRAINSTATION,
        
        [System.Xml.Serialization.XmlEnumAttribute("CITY CENTER")]
        CITYCENTER,
        
        HIGHWAY,
        
        SHOPPING,
        
        [System.Xml.Serialization.XmlEnumAttribute("PETROL STATION")]
        PETROLSTATION,
        
        THEATER,
        
        CINEMA,
        
        [System.Xml.Serialization.XmlEnumAttribute("CAR RENTAL STATION")]
        CARRENTALSTATION,
        
        UNKNOWN,
        
        LOCATION,
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRRebookRQ")]
    public enum POIDistancePOIType55 {
        
        AIRPORT,
        
        [System.Xml.Serialization.XmlEnumAttribute("TRAIN STATION")]
        TRAINSTATION,
        
        [System.Xml.Serialization.XmlEnumAttribute("CITY CENTER")]
        CITYCENTER,
        
        HIGHWAY,
        
        SHOPPING,
        
        [System.Xml.Serialization.XmlEnumAttribute("PETROL STATION")]
        PETROLSTATION,
        
        THEATER,
        
        CINEMA,
        
        [System.Xml.Serialization.XmlEnumAttribute("CAR RENTAL STATION")]
        CARRENTALSTATION,
        
        UNKNOWN,
        
        LOCATION,
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRRetrieveRQ")]
    public enum POIDistancePOIType56 {
        
        AIRPORT,
        
        [System.Xml.Serialization.XmlEnumAttribute("TRAIN STATION")]
        TRAINSTATION,
        
        [System.Xml.Serialization.XmlEnumAttribute("CITY CENTER")]
        CITYCENTER,
        
        HIGHWAY,
        
        SHOPPING,
        
        [System.Xml.Serialization.XmlEnumAttribute("PETROL STATION")]
        PETROLSTATION,
        
        THEATER,
        
        CINEMA,
        
        [System.Xml.Serialization.XmlEnumAttribute("CAR RENTAL STATION")]
        CARRENTALSTATION,
        
        UNKNOWN,
        
        LOCATION,
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRQ")]
    public enum POIDistancePOIType57 {
        
        AIRPORT,
        
        [System.Xml.Serialization.XmlEnumAttribute("TRAIN STATION")]
        TRAINSTATION,
        
        [System.Xml.Serialization.XmlEnumAttribute("CITY CENTER")]
        CITYCENTER,
        
        HIGHWAY,
        
        SHOPPING,
        
        [System.Xml.Serialization.XmlEnumAttribute("PETROL STATION")]
        PETROLSTATION,
        
        THEATER,
        
        CINEMA,
        
        [System.Xml.Serialization.XmlEnumAttribute("CAR RENTAL STATION")]
        CARRENTALSTATION,
        
        UNKNOWN,
        
        LOCATION,
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRS")]
    public enum POIDistancePOIType58 {
        
        AIRPORT,
        
        [System.Xml.Serialization.XmlEnumAttribute("TRAIN STATION")]
        TRAINSTATION,
        
        [System.Xml.Serialization.XmlEnumAttribute("CITY CENTER")]
        CITYCENTER,
        
        HIGHWAY,
        
        SHOPPING,
        
        [System.Xml.Serialization.XmlEnumAttribute("PETROL STATION")]
        PETROLSTATION,
        
        THEATER,
        
        CINEMA,
        
        [System.Xml.Serialization.XmlEnumAttribute("CAR RENTAL STATION")]
        CARRENTALSTATION,
        
        UNKNOWN,
        
        LOCATION,
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileAddAssociationRQ")]
    public enum POIDistancePOIType59 {
        
        AIRPORT,
        
        [System.Xml.Serialization.XmlEnumAttribute("TRAIN STATION")]
        TRAINSTATION,
        
        [System.Xml.Serialization.XmlEnumAttribute("CITY CENTER")]
        CITYCENTER,
        
        HIGHWAY,
        
        SHOPPING,
        
        [System.Xml.Serialization.XmlEnumAttribute("PETROL STATION")]
        PETROLSTATION,
        
        THEATER,
        
        CINEMA,
        
        [System.Xml.Serialization.XmlEnumAttribute("CAR RENTAL STATION")]
        CARRENTALSTATION,
        
        UNKNOWN,
        
        LOCATION,
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CCReverseAuthorizationRQ")]
    public enum POIDistancePOIType6 {
        
        AIRPORT,
        
        [System.Xml.Serialization.XmlEnumAttribute("TRAIN STATION")]
        TRAINSTATION,
        
        [System.Xml.Serialization.XmlEnumAttribute("CITY CENTER")]
        CITYCENTER,
        
        HIGHWAY,
        
        SHOPPING,
        
        [System.Xml.Serialization.XmlEnumAttribute("PETROL STATION")]
        PETROLSTATION,
        
        THEATER,
        
        CINEMA,
        
        [System.Xml.Serialization.XmlEnumAttribute("CAR RENTAL STATION")]
        CARRENTALSTATION,
        
        UNKNOWN,
        
        LOCATION,
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileAddAssociationRS")]
    public enum POIDistancePOIType60 {
        
        AIRPORT,
        
        [System.Xml.Serialization.XmlEnumAttribute("TRAIN STATION")]
        TRAINSTATION,
        
        [System.Xml.Serialization.XmlEnumAttribute("CITY CENTER")]
        CITYCENTER,
        
        HIGHWAY,
        
        SHOPPING,
        
        [System.Xml.Serialization.XmlEnumAttribute("PETROL STATION")]
        PETROLSTATION,
        
        THEATER,
        
        CINEMA,
        
        [System.Xml.Serialization.XmlEnumAttribute("CAR RENTAL STATION")]
        CARRENTALSTATION,
        
        UNKNOWN,
        
        LOCATION,
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileDeleteRQ")]
    public enum POIDistancePOIType61 {
        
        AIRPORT,
        
        [System.Xml.Serialization.XmlEnumAttribute("TRAIN STATION")]
        TRAINSTATION,
        
        [System.Xml.Serialization.XmlEnumAttribute("CITY CENTER")]
        CITYCENTER,
        
        HIGHWAY,
        
        SHOPPING,
        
        [System.Xml.Serialization.XmlEnumAttribute("PETROL STATION")]
        PETROLSTATION,
        
        THEATER,
        
        CINEMA,
        
        [System.Xml.Serialization.XmlEnumAttribute("CAR RENTAL STATION")]
        CARRENTALSTATION,
        
        UNKNOWN,
        
        LOCATION,
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileDeleteRS")]
    public enum POIDistancePOIType62 {
        
        AIRPORT,
        
        [System.Xml.Serialization.XmlEnumAttribute("TRAIN STATION")]
        TRAINSTATION,
        
        [System.Xml.Serialization.XmlEnumAttribute("CITY CENTER")]
        CITYCENTER,
        
        HIGHWAY,
        
        SHOPPING,
        
        [System.Xml.Serialization.XmlEnumAttribute("PETROL STATION")]
        PETROLSTATION,
        
        THEATER,
        
        CINEMA,
        
        [System.Xml.Serialization.XmlEnumAttribute("CAR RENTAL STATION")]
        CARRENTALSTATION,
        
        UNKNOWN,
        
        LOCATION,
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileDeleteAssociationRQ")]
    public enum POIDistancePOIType63 {
        
        AIRPORT,
        
        [System.Xml.Serialization.XmlEnumAttribute("TRAIN STATION")]
        TRAINSTATION,
        
        [System.Xml.Serialization.XmlEnumAttribute("CITY CENTER")]
        CITYCENTER,
        
        HIGHWAY,
        
        SHOPPING,
        
        [System.Xml.Serialization.XmlEnumAttribute("PETROL STATION")]
        PETROLSTATION,
        
        THEATER,
        
        CINEMA,
        
        [System.Xml.Serialization.XmlEnumAttribute("CAR RENTAL STATION")]
        CARRENTALSTATION,
        
        UNKNOWN,
        
        LOCATION,
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileDeleteAssociationRS")]
    public enum POIDistancePOIType64 {
        
        AIRPORT,
        
        [System.Xml.Serialization.XmlEnumAttribute("TRAIN STATION")]
        TRAINSTATION,
        
        [System.Xml.Serialization.XmlEnumAttribute("CITY CENTER")]
        CITYCENTER,
        
        HIGHWAY,
        
        SHOPPING,
        
        [System.Xml.Serialization.XmlEnumAttribute("PETROL STATION")]
        PETROLSTATION,
        
        THEATER,
        
        CINEMA,
        
        [System.Xml.Serialization.XmlEnumAttribute("CAR RENTAL STATION")]
        CARRENTALSTATION,
        
        UNKNOWN,
        
        LOCATION,
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileInsertRQ")]
    public enum POIDistancePOIType65 {
        
        AIRPORT,
        
        [System.Xml.Serialization.XmlEnumAttribute("TRAIN STATION")]
        TRAINSTATION,
        
        [System.Xml.Serialization.XmlEnumAttribute("CITY CENTER")]
        CITYCENTER,
        
        HIGHWAY,
        
        SHOPPING,
        
        [System.Xml.Serialization.XmlEnumAttribute("PETROL STATION")]
        PETROLSTATION,
        
        THEATER,
        
        CINEMA,
        
        [System.Xml.Serialization.XmlEnumAttribute("CAR RENTAL STATION")]
        CARRENTALSTATION,
        
        UNKNOWN,
        
        LOCATION,
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileInsertRS")]
    public enum POIDistancePOIType66 {
        
        AIRPORT,
        
        [System.Xml.Serialization.XmlEnumAttribute("TRAIN STATION")]
        TRAINSTATION,
        
        [System.Xml.Serialization.XmlEnumAttribute("CITY CENTER")]
        CITYCENTER,
        
        HIGHWAY,
        
        SHOPPING,
        
        [System.Xml.Serialization.XmlEnumAttribute("PETROL STATION")]
        PETROLSTATION,
        
        THEATER,
        
        CINEMA,
        
        [System.Xml.Serialization.XmlEnumAttribute("CAR RENTAL STATION")]
        CARRENTALSTATION,
        
        UNKNOWN,
        
        LOCATION,
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileListRQ")]
    public enum POIDistancePOIType67 {
        
        AIRPORT,
        
        [System.Xml.Serialization.XmlEnumAttribute("TRAIN STATION")]
        TRAINSTATION,
        
        [System.Xml.Serialization.XmlEnumAttribute("CITY CENTER")]
        CITYCENTER,
        
        HIGHWAY,
        
        SHOPPING,
        
        [System.Xml.Serialization.XmlEnumAttribute("PETROL STATION")]
        PETROLSTATION,
        
        THEATER,
        
        CINEMA,
        
        [System.Xml.Serialization.XmlEnumAttribute("CAR RENTAL STATION")]
        CARRENTALSTATION,
        
        UNKNOWN,
        
        LOCATION,
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileListRS")]
    public enum POIDistancePOIType68 {
        
        AIRPORT,
        
        [System.Xml.Serialization.XmlEnumAttribute("TRAIN STATION")]
        TRAINSTATION,
        
        [System.Xml.Serialization.XmlEnumAttribute("CITY CENTER")]
        CITYCENTER,
        
        HIGHWAY,
        
        SHOPPING,
        
        [System.Xml.Serialization.XmlEnumAttribute("PETROL STATION")]
        PETROLSTATION,
        
        THEATER,
        
        CINEMA,
        
        [System.Xml.Serialization.XmlEnumAttribute("CAR RENTAL STATION")]
        CARRENTALSTATION,
        
        UNKNOWN,
        
        LOCATION,
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileReplaceRQ")]
    public enum POIDistancePOIType69 {
        
        AIRPORT,
        
        [System.Xml.Serialization.XmlEnumAttribute("TRAIN STATION")]
        TRAINSTATION,
        
        [System.Xml.Serialization.XmlEnumAttribute("CITY CENTER")]
        CITYCENTER,
        
        HIGHWAY,
        
        SHOPPING,
        
        [System.Xml.Serialization.XmlEnumAttribute("PETROL STATION")]
        PETROLSTATION,
        
        THEATER,
        
        CINEMA,
        
        [System.Xml.Serialization.XmlEnumAttribute("CAR RENTAL STATION")]
        CARRENTALSTATION,
        
        UNKNOWN,
        
        LOCATION,
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CCReverseAuthorizationRS")]
    public enum POIDistancePOIType7 {
        
        AIRPORT,
        
        [System.Xml.Serialization.XmlEnumAttribute("TRAIN STATION")]
        TRAINSTATION,
        
        [System.Xml.Serialization.XmlEnumAttribute("CITY CENTER")]
        CITYCENTER,
        
        HIGHWAY,
        
        SHOPPING,
        
        [System.Xml.Serialization.XmlEnumAttribute("PETROL STATION")]
        PETROLSTATION,
        
        THEATER,
        
        CINEMA,
        
        [System.Xml.Serialization.XmlEnumAttribute("CAR RENTAL STATION")]
        CARRENTALSTATION,
        
        UNKNOWN,
        
        LOCATION,
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileReplaceRS")]
    public enum POIDistancePOIType70 {
        
        AIRPORT,
        
        [System.Xml.Serialization.XmlEnumAttribute("TRAIN STATION")]
        TRAINSTATION,
        
        [System.Xml.Serialization.XmlEnumAttribute("CITY CENTER")]
        CITYCENTER,
        
        HIGHWAY,
        
        SHOPPING,
        
        [System.Xml.Serialization.XmlEnumAttribute("PETROL STATION")]
        PETROLSTATION,
        
        THEATER,
        
        CINEMA,
        
        [System.Xml.Serialization.XmlEnumAttribute("CAR RENTAL STATION")]
        CARRENTALSTATION,
        
        UNKNOWN,
        
        LOCATION,
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileRetrieveRQ")]
    public enum POIDistancePOIType71 {
        
        AIRPORT,
        
        [System.Xml.Serialization.XmlEnumAttribute("TRAIN STATION")]
        TRAINSTATION,
        
        [System.Xml.Serialization.XmlEnumAttribute("CITY CENTER")]
        CITYCENTER,
        
        HIGHWAY,
        
        SHOPPING,
        
        [System.Xml.Serialization.XmlEnumAttribute("PETROL STATION")]
        PETROLSTATION,
        
        THEATER,
        
        CINEMA,
        
        [System.Xml.Serialization.XmlEnumAttribute("CAR RENTAL STATION")]
        CARRENTALSTATION,
        
        UNKNOWN,
        
        LOCATION,
    }
}
