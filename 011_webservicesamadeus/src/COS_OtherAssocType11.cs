using System;
using System.Diagnostics.CodeAnalysis;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.amadeus
{
    [Serializable()]
    [XmlInclude(typeof(COS_AssocType11))]
    [DebuggerStepThrough()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DesignerCategory("code")]
    [XmlType(TypeName = "COS_OtherAssocType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [XmlRoot("COS_OtherAssocType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable = true)]
    public class COS_OtherAssocType11
    {

        [XmlElement("OtherAssociation")]
        public COS_OtherAssocTypeOtherAssociation11[] OtherAssociation;
    }
}
