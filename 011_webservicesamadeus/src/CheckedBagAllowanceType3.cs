using System;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;

namespace webservices.amadeus
{
    [Serializable()]
    [DebuggerStepThrough()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(TypeName="CheckedBagAllowanceType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    [XmlRoot("CheckedBagAllowanceType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1", IsNullable=true)]
    [DesignerCategory("code")]
    public class CheckedBagAllowanceType3
    {
        [XmlElement("CheckedBag")]
        public CheckedBagAllowanceTypeCheckedBag3[] CheckedBag;
    }
}
