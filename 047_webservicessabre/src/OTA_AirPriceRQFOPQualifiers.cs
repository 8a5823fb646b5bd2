using System;
using System.Xml.Serialization;

namespace webservices.sabre {

    [Serializable]
    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.sabre.com/sabreXML/2011/10")]
    public class OTA_AirPriceRQPriceRequestInformationOptionalQualifiersFOP_QualifiersSabreSonicTicketingEnhancedMultipleFOPTaxesTax {
        
        [XmlAttribute()]
        public string Amount;
        
        [XmlAttribute()]
        public string TaxCode;
    }

    [Serializable]
    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.sabre.com/sabreXML/2011/10")]
    public class OTA_AirPriceRQPriceRequestInformationOptionalQualifiersFOP_QualifiersSabreSonicTicketingMultipleFOPFOP_OneCC_InfoPaymentCard {
        
        [XmlAttribute()]
        public string Code;
        
        [XmlAttribute()]
        public string ManualApprovalCode;
        
        [XmlAttribute(DataType="integer")]
        public string Number;
    }

    [Serializable]
    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.sabre.com/sabreXML/2011/10")]
    public class OTA_AirPriceRQPriceRequestInformationOptionalQualifiersFOP_QualifiersSabreSonicTicketingMultipleFOPFOP_TwoCC_InfoPaymentCard {
        
        [XmlAttribute()]
        public string Code;
        
        [XmlAttribute()]
        public string ManualApprovalCode;
        
        [XmlAttribute(DataType="integer")]
        public string Number;
    }

    [Serializable]
    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.sabre.com/sabreXML/2011/10")]
    public class OTA_AirPriceRQPriceRequestInformationOptionalQualifiersFOP_QualifiersSabreSonicTicketingMultipleFOPTaxesTax {
        
        [XmlAttribute()]
        public string Amount;
        
        [XmlAttribute()]
        public string TaxCode;
    }

    [Serializable]
    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.sabre.com/sabreXML/2011/10")]
    public class OTA_AirPriceRQPriceRequestInformationOptionalQualifiersMiscQualifiers {
        
        public OTA_AirPriceRQPriceRequestInformationOptionalQualifiersMiscQualifiersAirExtras AirExtras;
        
        [XmlElementAttribute("BaggageAllowance")]
        public OTA_AirPriceRQPriceRequestInformationOptionalQualifiersMiscQualifiersBaggageAllowance[] BaggageAllowance;
        
        public OTA_AirPriceRQPriceRequestInformationOptionalQualifiersMiscQualifiersCommission Commission;
        
        public OTA_AirPriceRQPriceRequestInformationOptionalQualifiersMiscQualifiersCustomer Customer;
        
        public OTA_AirPriceRQPriceRequestInformationOptionalQualifiersMiscQualifiersEndorsements Endorsements;
        
        public string HemisphereCode;
        
        public string JourneyCode;
        
        public OTA_AirPriceRQPriceRequestInformationOptionalQualifiersMiscQualifiersMultiTicket MultiTicket;
        
        public OTA_AirPriceRQPriceRequestInformationOptionalQualifiersMiscQualifiersTourCode TourCode;
        
        public string ValidationMethod;
    }

    [Serializable]
    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.sabre.com/sabreXML/2011/10")]
    public class OTA_AirPriceRQPriceRequestInformationOptionalQualifiersMiscQualifiersAirExtras {
        
        [XmlElementAttribute("CustLoyalty")]
        public OTA_AirPriceRQPriceRequestInformationOptionalQualifiersMiscQualifiersAirExtrasCustLoyalty[] CustLoyalty;
        
        [XmlElementAttribute("Qualifier")]
        public string[] Qualifier;
        
        [XmlElementAttribute("SSR_Code")]
        public string[] SSR_Code;
        
        [XmlElementAttribute("Ticketing")]
        public OTA_AirPriceRQPriceRequestInformationOptionalQualifiersMiscQualifiersAirExtrasTicketing[] Ticketing;
        
        [XmlAttribute()]
        public bool Ind;
        
        [XmlAttribute()]
        public bool Summary;
            
        [XmlIgnoreAttribute()]
        public bool SummarySpecified;
    }

    [Serializable]
    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.sabre.com/sabreXML/2011/10")]
    public class OTA_AirPriceRQPriceRequestInformationOptionalQualifiersMiscQualifiersAirExtrasCustLoyalty {
        
        [XmlAttribute()]
        public string ProgramID;
        
        [XmlAttribute()]
        public string TierLevel;
    }

    [Serializable]
    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.sabre.com/sabreXML/2011/10")]
    public class OTA_AirPriceRQPriceRequestInformationOptionalQualifiersMiscQualifiersAirExtrasTicketing {
        
        [XmlAttribute(DataType="integer")]
        public string EndNumber;
        
        [XmlAttribute(DataType="integer")]
        public string eTicketNumber;
        
        [XmlAttribute(DataType="integer")]
        public string Number;
    }

    [Serializable]
    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.sabre.com/sabreXML/2011/10")]
    public class OTA_AirPriceRQPriceRequestInformationOptionalQualifiersMiscQualifiersBaggageAllowance {
        
        public OTA_AirPriceRQPriceRequestInformationOptionalQualifiersMiscQualifiersBaggageAllowanceSegment Segment;
        
        [XmlAttribute()]
        public string Number;
        
        [XmlAttribute()]
        public string Weight;
    }

    [Serializable]
    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.sabre.com/sabreXML/2011/10")]
    public class OTA_AirPriceRQPriceRequestInformationOptionalQualifiersMiscQualifiersBaggageAllowanceSegment {
        
        [XmlAttribute()]
        public string Number;
        
        [XmlAttribute()]
        public string EndNumber;
    }

    [Serializable]
    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.sabre.com/sabreXML/2011/10")]
    public class OTA_AirPriceRQPriceRequestInformationOptionalQualifiersMiscQualifiersCommission {
        
        [XmlAttribute()]
        public string Amount;
        
        [XmlAttribute()]
        public string Percent;
    }

    [Serializable]
    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.sabre.com/sabreXML/2011/10")]
    public class OTA_AirPriceRQPriceRequestInformationOptionalQualifiersMiscQualifiersEndorsements {
        
        public string Text;
        
        [XmlAttribute()]
        public bool Override;

        [XmlIgnoreAttribute()]
        public bool OverrideSpecified;
    }
}
