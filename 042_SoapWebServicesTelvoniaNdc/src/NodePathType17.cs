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
[XmlTypeAttribute(TypeName="NodePathType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
[XmlRootAttribute("NodePathType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=true)]
public class NodePathType17 {
    private NodePathTypePath17 pathField;
    private NodePathTypeTagName17 tagNameField;

    public NodePathTypePath17 Path {
        get {
            return this.pathField;
        }
        set {
            this.pathField = value;
        }
    }

    public NodePathTypeTagName17 TagName {
        get {
            return this.tagNameField;
        }
        set {
            this.tagNameField = value;
        }
    }
}
