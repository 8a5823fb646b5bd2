using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace webservices.sabre
{
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [XmlType(TypeName = "SingleVendorIndType", Namespace = "http://services.sabre.com/sp/eab/v3_10")]
    public enum SingleVendorIndType2
    {

        SingleVndr,

        Alliance,
    }
}
