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
    [XmlTypeAttribute(TypeName="PenaltyMetadataType", Namespace="http://eltatra.com/flx/OrderViewRS")]
    [XmlRootAttribute("PenaltyMetadataType", Namespace="http://eltatra.com/flx/OrderViewRS", IsNullable=true)]
    public class PenaltyMetadataType9 : MetadataObjectBaseType9 {
    }
}
