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
[XmlTypeAttribute(TypeName="StateProvMetadataType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
[XmlRootAttribute("StateProvMetadataType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=true)]
public class StateProvMetadataType17 : MetadataObjectBaseType17 {
    private Position17 positionField;

    public Position17 Position {
        get {
            return this.positionField;
        }
        set {
            this.positionField = value;
        }
    }
}
