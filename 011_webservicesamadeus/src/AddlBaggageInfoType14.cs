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
    [XmlType(TypeName="AddlBaggageInfoType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
    [XmlRoot("AddlBaggageInfoType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable=true)]
    public class AddlBaggageInfoType14
    {
        [XmlElementAttribute("AllowableBag")]
        public AddlBaggageInfoTypeAllowableBag14[] AllowableBag;
        [XmlElementAttribute("BagCharge")]
        public AddlBaggageInfoTypeBagCharge14[] BagCharge;
        [XmlElementAttribute("CarryOnAllowableBag")]
        public AddlBaggageInfoTypeCarryOnAllowableBag14[] CarryOnAllowableBag;
        [XmlElementAttribute("CarryOnChargeableBag")]
        public AddlBaggageInfoTypeCarryOnChargeableBag14[] CarryOnChargeableBag;
        public AddlBaggageInfoTypeCarryOnFree14 CarryOnFree;
        public AddlBaggageInfoTypeCheckedFree14 CheckedFree;
        [XmlElementAttribute("CheckedChargeableBag")]
        public AddlBaggageInfoTypeCheckedChargeableBag14[] CheckedChargeableBag;
        [XmlAttribute()]
        public string MaxFreeBagDim;
    }
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [Serializable()]
    [XmlType(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
    public class AddlBaggageInfoTypeBagCharge14
    {
        [XmlAttribute()]
        public string Type;
        [XmlAttribute()]
        public string Amount;
        [XmlAttribute()]
        public string CurrencyCode;
    }
}
