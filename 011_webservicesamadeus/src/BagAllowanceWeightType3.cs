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
    [XmlType(TypeName="BagAllowanceWeightType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    [XmlRoot("BagAllowanceWeightType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1", IsNullable=true)]
    [DesignerCategory("code")]
    public class BagAllowanceWeightType3
    {
        public string ApplicableParty;
        [XmlElement("MaximumWeight")]
        public BagAllowanceWeightTypeMaximumWeight3[] MaximumWeight;
        public string ApplicableBag;
        [XmlArrayItem("Description", IsNullable=false)]
        public Description3[] Descriptions;
        [XmlAttribute(DataType="token")]
        public string refs;
    }
}
