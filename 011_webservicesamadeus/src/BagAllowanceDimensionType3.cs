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
    [XmlType(TypeName="BagAllowanceDimensionType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    [XmlRoot("BagAllowanceDimensionType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1", IsNullable=true)]
    [DesignerCategory("code")]
    public class BagAllowanceDimensionType3
    {
        public string ApplicableParty;
        public SizeUnitSimpleType3 DimensionUOM;
        [XmlElement("Dimensions", typeof(BagAllowanceDimensionTypeDimensions3))]
        [XmlElement("MaxLinear", typeof(BagAllowanceDimensionTypeMaxLinear3))]
        [XmlElement("MinLinear", typeof(BagAllowanceDimensionTypeMinLinear3))]
        public object[] Items;
        public string ApplicableBag;
        [XmlArrayItem("Description", IsNullable=false)]
        public Description3[] Descriptions;
        [XmlAttribute(DataType="token")]
        public string refs;
    }
}
