using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

# pragma warning disable 1591

namespace webservices.amadeus {
    
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "StructuredDateTimeType_220893C", Namespace="http://xml.amadeus.com/TPPVGR_19_2_1A")]
    [System.Xml.Serialization.XmlRootAttribute("StructuredDateTimeType_220893C", Namespace="http://xml.amadeus.com/TPPVGR_19_2_1A", IsNullable=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class StructuredDateTimeType_220893C3 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string year;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string month;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string day;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string hour;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string minutes;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string seconds;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string milliseconds;
    }
    
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "TransactionInformationForTicketingType", Namespace="http://xml.amadeus.com/TPPVGR_19_2_1A")]
    [System.Xml.Serialization.XmlRootAttribute("TransactionInformationForTicketingType", Namespace="http://xml.amadeus.com/TPPVGR_19_2_1A", IsNullable=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TransactionInformationForTicketingType3 {
        
        public TransactionInformationsType3 transactionDetails;
    }
    
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "TransactionInformationsType", Namespace="http://xml.amadeus.com/TPPVGR_19_2_1A")]
    [System.Xml.Serialization.XmlRootAttribute("TransactionInformationsType", Namespace="http://xml.amadeus.com/TPPVGR_19_2_1A", IsNullable=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TransactionInformationsType3 {
        
        public string code;
        
        public string type;
        
        public string issueIndicator;
        
        public string transmissionControlNumber;
    }
    
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/TPPVGR_19_2_1A")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CreditCardStatusGroupTypeBrowserData3 {
        
        public BrowserInformationType3 browserProperties;
        
        [System.Xml.Serialization.XmlElementAttribute("freeFlowBrowserData")]
        public FreeTextInformationType_215562S3[] freeFlowBrowserData;
    }
    
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "BrowserInformationType", Namespace="http://xml.amadeus.com/TPPVGR_19_2_1A")]
    [System.Xml.Serialization.XmlRootAttribute("BrowserInformationType", Namespace="http://xml.amadeus.com/TPPVGR_19_2_1A", IsNullable=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class BrowserInformationType3 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string deviceCategory;
    }
    
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "FreeTextInformationType_215562S", Namespace="http://xml.amadeus.com/TPPVGR_19_2_1A")]
    [System.Xml.Serialization.XmlRootAttribute("FreeTextInformationType_215562S", Namespace="http://xml.amadeus.com/TPPVGR_19_2_1A", IsNullable=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FreeTextInformationType_215562S3 {
        
        public FreeTextDetailsType_297567C3 freeTextDetails;
        
        public string freeText;
    }
    
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "FreeTextDetailsType_297567C", Namespace="http://xml.amadeus.com/TPPVGR_19_2_1A")]
    [System.Xml.Serialization.XmlRootAttribute("FreeTextDetailsType_297567C", Namespace="http://xml.amadeus.com/TPPVGR_19_2_1A", IsNullable=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FreeTextDetailsType_297567C3 {
        
        public string textSubjectQualifier;
        
        public string informationType;
        
        public string source;
        
        public string encoding;
    }
    
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "ThreeDomainSecureGroupType", Namespace="http://xml.amadeus.com/TPPVGR_19_2_1A")]
    [System.Xml.Serialization.XmlRootAttribute("ThreeDomainSecureGroupType", Namespace="http://xml.amadeus.com/TPPVGR_19_2_1A", IsNullable=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ThreeDomainSecureGroupType3 {
        
        public CreditCardSecurityType3 authenticationData;
        
        public CommunicationContactType_222766S3 acsURL;
        
        [System.Xml.Serialization.XmlElementAttribute("norlavexBlobData")]
        public ThreeDomainSecureGroupTypeNorlavexBlobData3[] norlavexBlobData;
    }
    
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "CreditCardSecurityType", Namespace="http://xml.amadeus.com/TPPVGR_19_2_1A")]
    [System.Xml.Serialization.XmlRootAttribute("CreditCardSecurityType", Namespace="http://xml.amadeus.com/TPPVGR_19_2_1A", IsNullable=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CreditCardSecurityType3 {
        
        public AuthenticationDataType3 authenticationDataDetails;
        
        public string norlavexVersion;
    }
    
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "AuthenticationDataType", Namespace="http://xml.amadeus.com/TPPVGR_19_2_1A")]
    [System.Xml.Serialization.XmlRootAttribute("AuthenticationDataType", Namespace="http://xml.amadeus.com/TPPVGR_19_2_1A", IsNullable=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AuthenticationDataType3 {
        
        public string veres;
        
        public string pares;
        
        public string creditCardCompany;
        
        public string authenticationIndicator;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string caavAlgorithm;
        
        public string transStatus;
    }
    
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "CommunicationContactType_222766S", Namespace="http://xml.amadeus.com/TPPVGR_19_2_1A")]
    [System.Xml.Serialization.XmlRootAttribute("CommunicationContactType_222766S", Namespace="http://xml.amadeus.com/TPPVGR_19_2_1A", IsNullable=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CommunicationContactType_222766S3 {
        
        public CommunicationContactDetailsType_306099C3 communication;
    }
}
