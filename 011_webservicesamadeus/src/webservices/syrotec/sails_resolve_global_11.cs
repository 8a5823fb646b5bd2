using System.Xml.Serialization;

namespace webservices.syrotec
{
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://xml.syrotec.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRoot("BagDisclosureList", Namespace = "http://xml.syrotec.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable = false)]
    public class BagDisclosureList7 : ListOfBagV172_DisclosureType7
    {
    }
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(TypeName = "ListOfBagV172_DisclosureType", Namespace = "http://xml.syrotec.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRoot("ListOfBagV172_DisclosureType", Namespace = "http://xml.syrotec.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable = true)]
    public class ListOfBagV172_DisclosureType7
    {
        [System.Xml.Serialization.XmlElement("BagDisclosure")]
        public ListOfBagV172_DisclosureTypeBagDisclosure7[] BagDisclosure;
    }
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://xml.syrotec.com/2010/06/Travel_OrderReshopRQ_v1")]
    public class ListOfBagV172_DisclosureTypeBagDisclosure7
    {
        public string BagRule;
        [System.Xml.Serialization.XmlArrayItem("Description", IsNullable = false)]
        public Description7[] Descriptions;
        public BaggageDeterminingCarrierType7 BaggageDeterminingCarrier;
        [System.Xml.Serialization.XmlAttribute(DataType = "token")]
        public string refs;
        [System.Xml.Serialization.XmlAttribute(DataType = "token")]
        public string ListKey;
        [System.Xml.Serialization.XmlAttribute()]
        public bool CheckInTFC_ApplicableInd;
        [System.Xml.Serialization.XmlIgnore()]
        public bool CheckInTFC_ApplicableIndSpecified;
        [System.Xml.Serialization.XmlAttribute()]
        public bool DeferralInd;
        [System.Xml.Serialization.XmlIgnore()]
        public bool DeferralIndSpecified;
        [System.Xml.Serialization.XmlAttribute()]
        public string CommercialAgreementID;
        [System.Xml.Serialization.XmlAttribute()]
        public bool FixedPrePaidInd;
        [System.Xml.Serialization.XmlIgnore()]
        public bool FixedPrePaidIndSpecified;
    }
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://xml.syrotec.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRoot("ContentSourceList", Namespace = "http://xml.syrotec.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable = false)]
    public class ContentSourceList7 : ListOfContentSourceType7
    {
    }
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(TypeName = "ListOfContentSourceType", Namespace = "http://xml.syrotec.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRoot("ListOfContentSourceType", Namespace = "http://xml.syrotec.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable = true)]
    public class ListOfContentSourceType7
    {
        [System.Xml.Serialization.XmlElement("ContentSource")]
        public ListOfContentSourceTypeContentSource7[] ContentSource;
    }
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://xml.syrotec.com/2010/06/Travel_OrderReshopRQ_v1")]
    public class ListOfContentSourceTypeContentSource7
    {
        public string NodePath;
        [System.Xml.Serialization.XmlElement("AirlineID", typeof(AirlineID7))]
        [System.Xml.Serialization.XmlElement("OtherID", typeof(ListOfContentSourceTypeContentSourceOtherID7))]
        public object Item;
        [System.Xml.Serialization.XmlAttribute(DataType = "token")]
        public string refs;
        [System.Xml.Serialization.XmlAttribute(DataType = "token")]
        public string ListKey;
    }
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://xml.syrotec.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRoot("DisclosureList", Namespace = "http://xml.syrotec.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable = false)]
    public class DisclosureList7 : ListOfV172_DisclosureType7
    {
    }
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(TypeName = "ListOfV172_DisclosureType", Namespace = "http://xml.syrotec.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRoot("ListOfV172_DisclosureType", Namespace = "http://xml.syrotec.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable = true)]
    public class ListOfV172_DisclosureType7
    {
        [System.Xml.Serialization.XmlElement("Disclosures")]
        public ListOfV172_DisclosureTypeDisclosures7[] Disclosures;
    }
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://xml.syrotec.com/2010/06/Travel_OrderReshopRQ_v1")]
    public class ListOfV172_DisclosureTypeDisclosures7
    {
        [System.Xml.Serialization.XmlElement("Description")]
        public DescriptionType8[] Description;
        [System.Xml.Serialization.XmlAttribute(DataType = "token")]
        public string refs;
        [System.Xml.Serialization.XmlAttribute(DataType = "token")]
        public string ListKey;
    }
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://xml.syrotec.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRoot("FareList", Namespace = "http://xml.syrotec.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable = false)]
    public class FareList7
    {
        [System.Xml.Serialization.XmlElement("FareGroup")]
        public FareListFareGroup7[] FareGroup;
    }
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://xml.syrotec.com/2010/06/Travel_OrderReshopRQ_v1")]
    public class FareListFareGroup7
    {
        public FareListFareGroupFare7 Fare;
        public FareListFareGroupFareBasisCode7 FareBasisCode;
        [System.Xml.Serialization.XmlAttribute(DataType = "token")]
        public string refs;
        [System.Xml.Serialization.XmlAttribute(DataType = "token")]
        public string ListKey;
    }
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://xml.syrotec.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRoot("ClassOfServiceList", Namespace = "http://xml.syrotec.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable = false)]
    public class ClassOfServiceList7 : ListOfClassOfServiceType7
    {
    }
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(TypeName = "ListOfClassOfServiceType", Namespace = "http://xml.syrotec.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRoot("ListOfClassOfServiceType", Namespace = "http://xml.syrotec.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable = true)]
    public class ListOfClassOfServiceType7
    {
        [System.Xml.Serialization.XmlElement("ServiceClass")]
        public ListOfClassOfServiceTypeServiceClass7[] ServiceClass;
    }
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://xml.syrotec.com/2010/06/Travel_OrderReshopRQ_v1")]
    public class ListOfClassOfServiceTypeServiceClass7
    {
        public string Code;
        public string MarketingName;
        public COS_AssocType7 Associations;
        [System.Xml.Serialization.XmlAttribute(DataType = "token")]
        public string refs;
        [System.Xml.Serialization.XmlAttribute(DataType = "token")]
        public string ListKey;
    }
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(TypeName = "COS_AssocType", Namespace = "http://xml.syrotec.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRoot("COS_AssocType", Namespace = "http://xml.syrotec.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable = true)]
    public class COS_AssocType7 : COS_OtherAssocType7
    {
    }
    [System.Serializable()]
    [System.Xml.Serialization.XmlInclude(typeof(COS_AssocType7))]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(TypeName = "COS_OtherAssocType", Namespace = "http://xml.syrotec.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRoot("COS_OtherAssocType", Namespace = "http://xml.syrotec.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable = true)]
    public class COS_OtherAssocType7
    {
        [System.Xml.Serialization.XmlElement("OtherAssociation")]
        public COS_OtherAssocTypeOtherAssociation7[] OtherAssociation;
    }
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://xml.syrotec.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRoot("MediaList", Namespace = "http://xml.syrotec.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable = false)]
    public class MediaList7 : ListOfMediaType7
    {
    }
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(TypeName = "ListOfMediaType", Namespace = "http://xml.syrotec.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRoot("ListOfMediaType", Namespace = "http://xml.syrotec.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable = true)]
    public class ListOfMediaType7
    {
        [System.Xml.Serialization.XmlElement("Media")]
        public ListOfMediaTypeMedia7[] Media;
    }
}
