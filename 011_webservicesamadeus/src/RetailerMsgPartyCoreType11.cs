using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;
using System;

namespace webservices.amadeus
{
    [XmlInclude(typeof(RetailSupplierParticipantType11))]
    [XmlInclude(typeof(RetailSupplierRecipientType11))]
    [XmlInclude(typeof(RetailSupplierSenderType11))]
    [Serializable]
    [XmlType(TypeName = "RetailerMsgPartyCoreType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [XmlRoot("RetailerMsgPartyCoreType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable = true)]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    public partial class RetailerMsgPartyCoreType11 : RetailerType11
    {
        public AgentUser11 AgentUser;
    }
}
