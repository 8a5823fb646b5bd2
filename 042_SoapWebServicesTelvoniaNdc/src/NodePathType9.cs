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
    [XmlTypeAttribute(TypeName="NodePathType", Namespace="http://eltatra.com/flx/OrderViewRS")]
    [XmlRootAttribute("NodePathType", Namespace="http://eltatra.com/flx/OrderViewRS", IsNullable=true)]
    public class NodePathType9 {
        private NodePathTypePath9 pathField;

        private NodePathTypeTagName9 tagNameField;


        /// <remarks/>
        public NodePathTypePath9 Path {
            get {
                return this.pathField;
            }
            set {
                this.pathField = value;
            }
        }

        /// <remarks/>
        public NodePathTypeTagName9 TagName {
            get {
                return this.tagNameField;
            }
            set {
                this.tagNameField = value;
            }
        }
    }
}
