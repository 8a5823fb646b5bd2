using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.JallaNex {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MediaSizeUnitType", Namespace="http://eltatra.com/flx/ProfileDeleteAssociationRQ")]
    public enum MediaSizeUnitType63 {
        
        px,
        
        mm,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MediaSizeUnitType", Namespace="http://eltatra.com/flx/ProfileDeleteAssociationRS")]
    public enum MediaSizeUnitType64 {
        
        px,
        
        mm,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MediaSizeUnitType", Namespace="http://eltatra.com/flx/ProfileInsertRQ")]
    public enum MediaSizeUnitType65 {
        
        px,
        
        mm,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MediaSizeUnitType", Namespace="http://eltatra.com/flx/ProfileInsertRS")]
    public enum MediaSizeUnitType66 {
        
        px,
        
        mm,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MediaSizeUnitType", Namespace="http://eltatra.com/flx/ProfileListRQ")]
    public enum MediaSizeUnitType67 {
        
        px,
        
        mm,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MediaSizeUnitType", Namespace="http://eltatra.com/flx/ProfileListRS")]
    public enum MediaSizeUnitType68 {
        
        px,
        
        mm,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MediaSizeUnitType", Namespace="http://eltatra.com/flx/ProfileReplaceRQ")]
    public enum MediaSizeUnitType69 {
        
        px,
        
        mm,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MediaSizeUnitType", Namespace="http://eltatra.com/flx/CCReverseAuthorizationRS")]
    public enum MediaSizeUnitType7 {
        
        px,
        
        mm,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MediaSizeUnitType", Namespace="http://eltatra.com/flx/ProfileReplaceRS")]
    public enum MediaSizeUnitType70 {
        
        px,
        
        mm,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MediaSizeUnitType", Namespace="http://eltatra.com/flx/ProfileRetrieveRQ")]
    public enum MediaSizeUnitType71 {
        
        px,
        
        mm,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MediaSizeUnitType", Namespace="http://eltatra.com/flx/ProfileViewRS")]
    public enum MediaSizeUnitType72 {
        
        px,
        
        mm,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MediaSizeUnitType", Namespace="http://eltatra.com/flx/QueueRQ")]
    public enum MediaSizeUnitType73 {
        
        px,
        
        mm,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MediaSizeUnitType", Namespace="http://eltatra.com/flx/QueueRS")]
    public enum MediaSizeUnitType74 {
        
        px,
        
        mm,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MediaSizeUnitType", Namespace="http://eltatra.com/flx/RevenueStructureRQ")]
    public enum MediaSizeUnitType75 {
        
        px,
        
        mm,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MediaSizeUnitType", Namespace="http://eltatra.com/flx/RevenueStructureRS")]
    public enum MediaSizeUnitType76 {
        
        px,
        
        mm,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MediaSizeUnitType", Namespace="http://eltatra.com/flx/RouteListRQ")]
    public enum MediaSizeUnitType77 {
        
        px,
        
        mm,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MediaSizeUnitType", Namespace="http://eltatra.com/flx/RouteListRS")]
    public enum MediaSizeUnitType78 {
        
        px,
        
        mm,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MediaSizeUnitType", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ")]
    public enum MediaSizeUnitType79 {
        
        px,
        
        mm,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MediaSizeUnitType", Namespace="http://eltatra.com/flx/CCValidationRQ")]
    public enum MediaSizeUnitType8 {
        
        px,
        
        mm,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MediaSizeUnitType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    public enum MediaSizeUnitType80 {
        
        px,
        
        mm,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MediaSizeUnitType", Namespace="http://eltatra.com/flx/ServiceListRQ")]
    public enum MediaSizeUnitType81 {
        
        px,
        
        mm,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MediaSizeUnitType", Namespace="http://eltatra.com/flx/ServiceListRS")]
    public enum MediaSizeUnitType82 {
        
        px,
        
        mm,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MediaSizeUnitType", Namespace="http://eltatra.com/flx/TicketAutoRefundQuoteRQ")]
    public enum MediaSizeUnitType83 {
        
        px,
        
        mm,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MediaSizeUnitType", Namespace="http://eltatra.com/flx/TicketAutoRefundQuoteRS")]
    public enum MediaSizeUnitType84 {
        
        px,
        
        mm,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MediaSizeUnitType", Namespace="http://eltatra.com/flx/TicketEMDIssueRQ")]
    public enum MediaSizeUnitType85 {
        
        px,
        
        mm,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MediaSizeUnitType", Namespace="http://eltatra.com/flx/TicketEMDIssueRS")]
    public enum MediaSizeUnitType86 {
        
        px,
        
        mm,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MediaSizeUnitType", Namespace="http://eltatra.com/flx/TicketEMDVoidRS")]
    public enum MediaSizeUnitType87 {
        
        px,
        
        mm,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MediaSizeUnitType", Namespace="http://eltatra.com/flx/TicketExchangeRQ")]
    public enum MediaSizeUnitType88 {
        
        px,
        
        mm,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MediaSizeUnitType", Namespace="http://eltatra.com/flx/TicketExchangeRS")]
    public enum MediaSizeUnitType89 {
        
        px,
        
        mm,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MediaSizeUnitType", Namespace="http://eltatra.com/flx/CCValidationRS")]
    public enum MediaSizeUnitType9 {
        
        px,
        
        mm,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MediaSizeUnitType", Namespace="http://eltatra.com/flx/TicketImageRQ")]
    public enum MediaSizeUnitType90 {
        
        px,
        
        mm,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MediaSizeUnitType", Namespace="http://eltatra.com/flx/TicketImageRS")]
    public enum MediaSizeUnitType91 {
        
        px,
        
        mm,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MediaSizeUnitType", Namespace="http://eltatra.com/flx/TicketIssueRQ")]
    public enum MediaSizeUnitType92 {
        
        px,
        
        mm,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MediaSizeUnitType", Namespace="http://eltatra.com/flx/TicketIssueRS")]
    public enum MediaSizeUnitType93 {
        
        px,
        
        mm,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MediaSizeUnitType", Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    public enum MediaSizeUnitType94 {
        
        px,
        
        mm,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MediaSizeUnitType", Namespace="http://eltatra.com/flx/TicketRefundRS")]
    public enum MediaSizeUnitType95 {
        
        px,
        
        mm,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MediaSizeUnitType", Namespace="http://eltatra.com/flx/TicketRefundVoidRQ")]
    public enum MediaSizeUnitType96 {
        
        px,
        
        mm,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MediaSizeUnitType", Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
    public enum MediaSizeUnitType97 {
        
        px,
        
        mm,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MediaSizeUnitType", Namespace="http://eltatra.com/flx/TicketVoidRQ")]
    public enum MediaSizeUnitType98 {
        
        px,
        
        mm,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MediaSizeUnitType", Namespace="http://eltatra.com/flx/TicketVoidRS")]
    public enum MediaSizeUnitType99 {
        
        px,
        
        mm,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/AirAvailabilityRQ")]
    public enum MediaTypeType {
        
        image,
        
        webcam,
        
        [System.Xml.Serialization.XmlEnumAttribute("360")]
        Item360,
        
        video,
        
        logo,
        
        map,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MediaTypeType", Namespace="http://eltatra.com/flx/AirAvailabilityRS")]
    public enum MediaTypeType1 {
        
        image,
        
        webcam,
        
        [System.Xml.Serialization.XmlEnumAttribute("360")]
        Item360,
        
        video,
        
        logo,
        
        map,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MediaTypeType", Namespace="http://eltatra.com/flx/CheckInRQ")]
    public enum MediaTypeType10 {
        
        image,
        
        webcam,
        
        [System.Xml.Serialization.XmlEnumAttribute("360")]
        Item360,
        
        video,
        
        logo,
        
        map,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MediaTypeType", Namespace="http://eltatra.com/flx/TrustedPCCAddRQ")]
    public enum MediaTypeType100 {
        
        image,
        
        webcam,
        
        [System.Xml.Serialization.XmlEnumAttribute("360")]
        Item360,
        
        video,
        
        logo,
        
        map,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MediaTypeType", Namespace="http://eltatra.com/flx/TrustedPCCViewRS")]
    public enum MediaTypeType101 {
        
        image,
        
        webcam,
        
        [System.Xml.Serialization.XmlEnumAttribute("360")]
        Item360,
        
        video,
        
        logo,
        
        map,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MediaTypeType", Namespace="http://eltatra.com/flx/TrustedPCCDeleteRQ")]
    public enum MediaTypeType102 {
        
        image,
        
        webcam,
        
        [System.Xml.Serialization.XmlEnumAttribute("360")]
        Item360,
        
        video,
        
        logo,
        
        map,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MediaTypeType", Namespace="http://eltatra.com/flx/TrustedPCCRetrieveRQ")]
    public enum MediaTypeType103 {
        
        image,
        
        webcam,
        
        [System.Xml.Serialization.XmlEnumAttribute("360")]
        Item360,
        
        video,
        
        logo,
        
        map,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MediaTypeType", Namespace="http://eltatra.com/flx/CorporateCodeInfoRQ")]
    public enum MediaTypeType11 {
        
        image,
        
        webcam,
        
        [System.Xml.Serialization.XmlEnumAttribute("360")]
        Item360,
        
        video,
        
        logo,
        
        map,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MediaTypeType", Namespace="http://eltatra.com/flx/CorporateCodeInfoRS")]
    public enum MediaTypeType12 {
        
        image,
        
        webcam,
        
        [System.Xml.Serialization.XmlEnumAttribute("360")]
        Item360,
        
        video,
        
        logo,
        
        map,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MediaTypeType", Namespace="http://eltatra.com/flx/CurrencyConversionRQ")]
    public enum MediaTypeType13 {
        
        image,
        
        webcam,
        
        [System.Xml.Serialization.XmlEnumAttribute("360")]
        Item360,
        
        video,
        
        logo,
        
        map,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MediaTypeType", Namespace="http://eltatra.com/flx/CurrencyConversionRS")]
    public enum MediaTypeType14 {
        
        image,
        
        webcam,
        
        [System.Xml.Serialization.XmlEnumAttribute("360")]
        Item360,
        
        video,
        
        logo,
        
        map,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MediaTypeType", Namespace="http://eltatra.com/flx/DocumentListRQ")]
    public enum MediaTypeType15 {
        
        image,
        
        webcam,
        
        [System.Xml.Serialization.XmlEnumAttribute("360")]
        Item360,
        
        video,
        
        logo,
        
        map,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MediaTypeType", Namespace="http://eltatra.com/flx/DocumentListRS")]
    public enum MediaTypeType16 {
        
        image,
        
        webcam,
        
        [System.Xml.Serialization.XmlEnumAttribute("360")]
        Item360,
        
        video,
        
        logo,
        
        map,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MediaTypeType", Namespace="http://eltatra.com/flx/EMDExternalIssueRQ")]
    public enum MediaTypeType17 {
        image,
        
        webcam,
        
        [System.Xml.Serialization.XmlEnumAttribute("360")]
        Item360,
        
        video,
        
        logo,
        
        map,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MediaTypeType", Namespace="http://eltatra.com/flx/EMDIssueRS")]
    public enum MediaTypeType18 {
        
        image,
        
        webcam,
        
        [System.Xml.Serialization.XmlEnumAttribute("360")]
        Item360,
        
        video,
        
        logo,
        
        map,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MediaTypeType", Namespace="http://eltatra.com/flx/EMDImageRQ")]
    public enum MediaTypeType19 {
        image,
        
        webcam,
        
        [System.Xml.Serialization.XmlEnumAttribute("360")]
        Item360,
        
        video,
        
        logo,
        
        map,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MediaTypeType", Namespace="http://eltatra.com/flx/BoardingPassRQ")]
    public enum MediaTypeType2 {
        
        image,
        webcam,
        
        [System.Xml.Serialization.XmlEnumAttribute("360")]
        Item360,
        
        video,
        
        logo,
        
        map,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MediaTypeType", Namespace="http://eltatra.com/flx/EMDImageRS")]
    public enum MediaTypeType20 {
        
        image,
        
        webcam,
        
        [System.Xml.Serialization.XmlEnumAttribute("360")]
        Item360,
        
        video,
        
        logo,
        
        map,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MediaTypeType", Namespace="http://eltatra.com/flx/EMDIssueRQ")]
    public enum MediaTypeType21 {
        
        image,
        
        webcam,
        
        [System.Xml.Serialization.XmlEnumAttribute("360")]
        Item360,
        
        video,
        
        logo,
        
        map,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MediaTypeType", Namespace="http://eltatra.com/flx/EMDRefundRQ")]
    public enum MediaTypeType22 {
        
        image,
        
        webcam,
        
        [System.Xml.Serialization.XmlEnumAttribute("360")]
        Item360,
        
        video,
        
        logo,
        
        map,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MediaTypeType", Namespace="http://eltatra.com/flx/EMDRefundRS")]
    public enum MediaTypeType23 {
        
        image,
        
        webcam,
        
        [System.Xml.Serialization.XmlEnumAttribute("360")]
        Item360,
        
        video,
        
        logo,
        map,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MediaTypeType", Namespace="http://eltatra.com/flx/EMDVoidRQ")]
    public enum MediaTypeType24 {
        
        image,
        
        webcam,
        
        [System.Xml.Serialization.XmlEnumAttribute("360")]
        Item360,
        
        video,
        
        logo,
        
        map,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MediaTypeType", Namespace="http://eltatra.com/flx/EMDVoidRS")]
    public enum MediaTypeType25 {
        
        image,
        
        webcam,
        
        [System.Xml.Serialization.XmlEnumAttribute("360")]
        Item360,
        
        video,
        
        logo,
        
        map,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MediaTypeType", Namespace="http://eltatra.com/flx/FareQuoteRQ")]
    public enum MediaTypeType26 {
        
        image,
        
        webcam,
        
        [System.Xml.Serialization.XmlEnumAttribute("360")]
        Item360,
        
        video,
        
        logo,
        
        map,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MediaTypeType", Namespace="http://eltatra.com/flx/FareQuoteRS")]
    public enum MediaTypeType27 {
        
        image,
        
        webcam,
        
        [System.Xml.Serialization.XmlEnumAttribute("360")]
        Item360,
        
        video,
        
        logo,
        
        map,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MediaTypeType", Namespace="http://eltatra.com/flx/FareRulesRQ")]
    public enum MediaTypeType28 {
        
        image,
        
        webcam,
        
        [System.Xml.Serialization.XmlEnumAttribute("360")]
        Item360,
        
        video,
        
        logo,
        
        map,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MediaTypeType", Namespace="http://eltatra.com/flx/FareRulesRS")]
    public enum MediaTypeType29 {
        
        image,
        
        webcam,
        
        [System.Xml.Serialization.XmlEnumAttribute("360")]
        Item360,
        
        video,
        
        logo,
        
        map,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MediaTypeType", Namespace="http://eltatra.com/flx/BoardingPassRS")]
    public enum MediaTypeType3 {
        
        image,
        
        webcam,
        
        [System.Xml.Serialization.XmlEnumAttribute("360")]
        Item360,
        
        video,
        
        logo,
        
        map,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MediaTypeType", Namespace="http://eltatra.com/flx/FareSearchRQ")]
    public enum MediaTypeType30 {
        
        image,
        
        webcam,
        
        [System.Xml.Serialization.XmlEnumAttribute("360")]
        Item360,
        
        video,
        
        logo,
        
        map,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MediaTypeType", Namespace="http://eltatra.com/flx/FareSearchRS")]
    public enum MediaTypeType31 {
        
        image,
        
        webcam,
        
        [System.Xml.Serialization.XmlEnumAttribute("360")]
        Item360,
        
        video,
        
        logo,
        
        map,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MediaTypeType", Namespace="http://eltatra.com/flx/FlightInformationRQ")]
    public enum MediaTypeType32 {
        
        image,
        
        webcam,
        
        [System.Xml.Serialization.XmlEnumAttribute("360")]
        Item360,
        
        video,
        
        logo,
        
        map,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MediaTypeType", Namespace="http://eltatra.com/flx/FlightInformationRS")]
    public enum MediaTypeType33 {
        image,
        
        webcam,
        
        [System.Xml.Serialization.XmlEnumAttribute("360")]
        Item360,
        
        video,
        
        logo,
        
        map,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MediaTypeType", Namespace="http://eltatra.com/flx/FlightPriceRQ")]
    public enum MediaTypeType34 {
        
        image,
        
        webcam,
        
        [System.Xml.Serialization.XmlEnumAttribute("360")]
        Item360,
        
        video,
        
        logo,
        
        map,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MediaTypeType", Namespace="http://eltatra.com/flx/FlightPriceRS")]
    public enum MediaTypeType35 {
        
        image,
        
        webcam,
        
        [System.Xml.Serialization.XmlEnumAttribute("360")]
        Item360,
        
        video,
        
        logo,
        
        map,
    }
}
