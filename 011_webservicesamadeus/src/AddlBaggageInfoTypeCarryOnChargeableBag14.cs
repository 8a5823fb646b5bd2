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
    [XmlType(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
    public class AddlBaggageInfoTypeCarryOnChargeableBag14
    {
        [XmlElementAttribute("Embargo")]
        public AddlBaggageInfoTypeCarryOnChargeableBagEmbargo14[] Embargo;
        [XmlAttribute()]
        public string Type;
        [XmlAttribute()]
        public string Amount;
        [XmlAttribute()]
        public string CurrencyCode;
        [XmlAttribute()]
        public string MaxBagDim;
        [XmlAttribute()]
        public string MaxBagWght;
    }
}
