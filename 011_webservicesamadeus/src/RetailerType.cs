using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;
using System;
using System.ComponentModel;

namespace webservices.amadeus
{
    [Serializable]
    [XmlInclude(typeof(RetailerMsgPartyCoreType12))]
    [XmlInclude(typeof(RetailSupplierParticipantType12))]
    [XmlInclude(typeof(RetailSupplierRecipientType12))]
    [XmlInclude(typeof(RetailSupplierSenderType12))]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [XmlType(TypeName = "RetailerType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [XmlRoot("RetailerType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = true)]
    [DesignerCategory("code")]
    public partial class RetailerType12 : SupplierCoreRepType22
    {

        public RetailerID12 RetailerID;

        [XmlArrayItem("Contact", IsNullable = false)]
        public ContactsContact12[] Contacts;
    }

    [Serializable]
    [XmlInclude(typeof(RetailSupplierParticipantType12))]
    [XmlInclude(typeof(RetailSupplierRecipientType12))]
    [XmlInclude(typeof(RetailSupplierSenderType12))]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [XmlType(TypeName = "RetailerMsgPartyCoreType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [XmlRoot("RetailerMsgPartyCoreType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = true)]
    [DesignerCategory("code")]
    public partial class RetailerMsgPartyCoreType12 : RetailerType12
    {

        public AgentUser12 AgentUser;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [XmlType(TypeName = "RetailSupplierParticipantType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [XmlRoot("RetailSupplierParticipantType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = true)]
    [DesignerCategory("code")]
    public partial class RetailSupplierParticipantType12 : RetailerMsgPartyCoreType12
    {

        [XmlAttribute(DataType = "positiveInteger")]
        public string SequenceNumber;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [XmlType(TypeName = "RetailSupplierRecipientType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [XmlRoot("RetailSupplierRecipientType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = true)]
    [DesignerCategory("code")]
    public partial class RetailSupplierRecipientType12 : RetailerMsgPartyCoreType12
    {
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [XmlType(TypeName = "RetailSupplierSenderType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [XmlRoot("RetailSupplierSenderType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = true)]
    [DesignerCategory("code")]
    public partial class RetailSupplierSenderType12 : RetailerMsgPartyCoreType12
    {
    }

}
