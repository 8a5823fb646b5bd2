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
    [XmlType(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    [XmlRoot("WeightAllowance", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1", IsNullable=false)]
    [DesignerCategory("code")]
    public class WeightAllowance3 : BagAllowanceWeightType3
    {
        [XmlElement("DimensionAllowance")]
        public DimensionAllowance3[] DimensionAllowance;
    }
}
