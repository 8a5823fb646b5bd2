using SimpleSOAPClient.Helpers;
using System;

namespace webservices.amadeus
{
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "TrainInformationType", Namespace = "http://xml.amadeus.com/PNRACC_21_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("TrainInformationType", Namespace = "http://xml.amadeus.com/PNRACC_21_1_1A", IsNullable = true)]
    public class TrainInformationType2
    {
        public CompanyInformationType_19450S2 companyInfo;
        public StatusTypeI_20923S2 updatePermission;
        public TrainDataType2 tripDetails;
        public StatusTypeI_217964S1 openSegment;
        public TravelItineraryInformationTypeI_33275S2 journeyDirection;
        public ItemReferencesAndVersionsType17 providerTattoo;
        public FreeTextInformationType_20551S2 serviceInfo;
        public ClassConfigurationDetailsType2 classInfo;
        public AccommodationAllocationInformationTypeU2 accommodationInfo;
        public CoachProductInformationType2 coachInfo;
        public QuantityAndActionTypeU_32609S2 reservableStatus;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "CompanyInformationType_19450S", Namespace = "http://xml.amadeus.com/PNRACC_21_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("CompanyInformationType_19450S", Namespace = "http://xml.amadeus.com/PNRACC_21_1_1A", IsNullable = true)]
    public class CompanyInformationType_19450S2
    {
        public string companyCode;
        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string companyNumericCode;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "StatusTypeI_20923S", Namespace = "http://xml.amadeus.com/PNRACC_21_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("StatusTypeI_20923S", Namespace = "http://xml.amadeus.com/PNRACC_21_1_1A", IsNullable = true)]
    public class StatusTypeI_20923S2
    {
        public StatusDetailsTypeI_37285C2 statusDetails;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "StatusDetailsTypeI_37285C", Namespace = "http://xml.amadeus.com/PNRACC_21_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("StatusDetailsTypeI_37285C", Namespace = "http://xml.amadeus.com/PNRACC_21_1_1A", IsNullable = true)]
    public class StatusDetailsTypeI_37285C2
    {
        public string indicator;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "TrainDataType", Namespace = "http://xml.amadeus.com/PNRACC_21_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("TrainDataType", Namespace = "http://xml.amadeus.com/PNRACC_21_1_1A", IsNullable = true)]
    public class TrainDataType2
    {
        public TrainProductInformationType2 trainProductInfo;
        [System.Xml.Serialization.XmlElementAttribute("tripDateTime")]
        public StructuredDateTimeInformationType_32362S2[] tripDateTime;
        public PlaceLocationIdentificationTypeU_32347S2 depLocation;
        public PlaceLocationIdentificationTypeU_32347S2 arrLocation;
        [System.Xml.Serialization.XmlElementAttribute("railLeg")]
        public RailLegDataType2[] railLeg;
    }
}
