using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "PriceMetadataType", Namespace = "http://eltatra.com/flx/ServiceListRQ")]
[XmlRoot("PriceMetadataType", Namespace = "http://eltatra.com/flx/ServiceListRQ", IsNullable = true)]
public class PriceMetadataType18 : MetadataObjectBaseType18
{
}
