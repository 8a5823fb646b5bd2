using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.amadeus
{
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [Serializable()]
    [XmlType(TypeName="CouponEffectiveType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
    [XmlRoot("CouponEffectiveType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable=true)]
    public class CouponEffectiveType14
    {
        [XmlElementAttribute("EffectiveDatePeriod", typeof(CouponEffectiveTypeEffectiveDatePeriod14))]
        [XmlElementAttribute("EffectiveDateTimePeriod", typeof(CouponEffectiveTypeEffectiveDateTimePeriod14))]
        public object Item;
        [XmlAttribute(DataType="token")]
        public string refs;
    }
}
