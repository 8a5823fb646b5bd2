using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;
namespace webservices.travelport
{

    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://www.travelport.com/schema/common_v33_0")]
    [XmlRoot("InvoiceRemark", Namespace = "http://www.travelport.com/schema/common_v33_0", IsNullable = false)]
    public partial class InvoiceRemark2 : typeAssociatedRemark2 {
        [XmlElement("AirSegmentRef", typeof(typeSegmentRef3))]
        [XmlElement("HotelReservationRef", typeof(typeNonAirReservationRef3))]
        [XmlElement("PassiveSegmentRef", typeof(typeSegmentRef3))]
        [XmlElement("VehicleReservationRef", typeof(typeNonAirReservationRef3))]
        [XmlChoiceIdentifier("ItemElementName")]
        public object Item;
        [XmlIgnore]
        public ItemChoiceType12 ItemElementName;
    }
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(TypeName = "typeSegmentRef", Namespace = "http://www.travelport.com/schema/common_v33_0")]
    public partial class typeSegmentRef3
    {
        [XmlAttribute]
        public string Key;
    }
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(TypeName = "typeNonAirReservationRef", Namespace = "http://www.travelport.com/schema/common_v33_0")]
    public partial class typeNonAirReservationRef3
    {
        [XmlAttribute]
        public string LocatorCode;
    }
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://www.travelport.com/schema/common_v33_0")]
    [XmlRoot("EmailNotification", Namespace = "http://www.travelport.com/schema/common_v33_0", IsNullable = false)]
    public partial class EmailNotification2
    {
        [XmlElement("EmailRef")]
        public string[] EmailRef;
        [XmlAttribute]
        public EmailNotificationRecipients2 Recipients;
    }
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://www.travelport.com/schema/common_v33_0")]
    [XmlRoot("QueuePlace", Namespace = "http://www.travelport.com/schema/common_v33_0", IsNullable = false)]
    public partial class QueuePlace2
    {
        public string PseudoCityCode;
        [XmlElement("QueueSelector")]
        public QueueSelector2[] QueueSelector;
    }
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://www.travelport.com/schema/common_v33_0")]
    [XmlRoot("QueueSelector", Namespace = "http://www.travelport.com/schema/common_v33_0", IsNullable = false)]
    public partial class QueueSelector2
    {
        [XmlAttribute]
        public string Queue;
        [XmlAttribute]
        public string Category;
        [XmlAttribute]
        public string DateRange;
    }
}
