using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
    using System.Xml.Serialization;

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="PriceMetadataType", Namespace="http://eltatra.com/flx/OrderViewRS")]
    [XmlRootAttribute("PriceMetadataType", Namespace="http://eltatra.com/flx/OrderViewRS", IsNullable=true)]
    public class PriceMetadataType9 : MetadataObjectBaseType9 {
    }
}
