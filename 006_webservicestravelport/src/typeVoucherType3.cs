using System;
using System.Xml.Serialization;

namespace webservices.travelport
{
    /// <remarks/>
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [XmlType(TypeName = "typeVoucherType", Namespace = "http://www.travelport.com/schema/common_v37_0")]
    public enum typeVoucherType3
    {
        FullCredit,
        GroupOrDay,
        SpecificValue,
        RegularVoucher,
    }
}
