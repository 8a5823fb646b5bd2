using System;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;

namespace webservices.amadeus
{
    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName = "SSRPackInformation", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
    [XmlRoot("SSRPackInformation", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A", IsNullable = true)]
    public class SSRPackInformation3
    {
        [XmlArrayItem("itemNumberDetails", IsNullable = false)]
        public ItemNumberIdentificationType_272901C1[] elementCounter;
        public ActionIdentificationType5 bookingMethod;
        public PricingOrTicketingSubsequentType_195222S3 pricingInformation;
        public SpecialRequirementsDetailsType_195223S3 serviceIdentifier;
        [XmlElement("tableValues")]
        public AttributeType_195221S3[] tableValues;
        [XmlArrayItem("referenceDetails", IsNullable = false)]
        public ReferencingDetailsType_272902C3[] elementReference;
    }
    
    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName = "ItemNumberIdentificationType_272901C", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
    [XmlRoot("ItemNumberIdentificationType_272901C", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A", IsNullable = true)]
    public class ItemNumberIdentificationType_272901C1
    {
        public string number;
    }
    
    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName = "ActionIdentificationType", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
    [XmlRoot("ActionIdentificationType", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A", IsNullable = true)]
    public class ActionIdentificationType5
    {
        public string actionRequestCode;
    }
    
    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName = "SpecialRequirementsDetailsType_195223S", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
    [XmlRoot("SpecialRequirementsDetailsType_195223S", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A", IsNullable = true)]
    public class SpecialRequirementsDetailsType_195223S3
    {
        public SpecialRequirementsTypeDetailsType7 specialRequirementsInfo;
        public SpecialRequirementsDataDetailsType_272905C3 seatDetails;
        public QuotaRelatedInformationType3 quotaInfo;
    }
    
    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName = "SpecialRequirementsTypeDetailsType", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
    [XmlRoot("SpecialRequirementsTypeDetailsType", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A", IsNullable = true)]
    public class SpecialRequirementsTypeDetailsType7
    {
        public string ssrCode;
        public string actionCode;
        [XmlElement(DataType = "integer")]
        public string numberInParty;
        public string airlineCode;
        public string serviceType;
        public string otherServiceType;
        public string boardPoint;
        public string offPoint;
        [XmlElement("serviceFreeText")]
        public string[] serviceFreeText;
    }
}
