using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;
using System;

namespace webservices.amadeus
{
    [XmlInclude(typeof(RetailerMsgPartyCoreType11))]
    [XmlInclude(typeof(RetailSupplierParticipantType11))]
    [XmlInclude(typeof(RetailSupplierRecipientType11))]
    [XmlInclude(typeof(RetailSupplierSenderType11))]
    [Serializable]
    [XmlType(TypeName = "RetailerType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [XmlRoot("RetailerType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable = true)]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    public partial class RetailerType11 : SupplierCoreRepType21
    {
        public RetailerID11 RetailerID;

        [XmlArrayItem("Contact", IsNullable = false)]
        public ContactsContact11[] Contacts;
    }
}
