using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[SerializableAttribute()]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(TypeName="PriceMetadataType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
[XmlRootAttribute("PriceMetadataType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=true)]
public class PriceMetadataType17 : MetadataObjectBaseType17 {
}
