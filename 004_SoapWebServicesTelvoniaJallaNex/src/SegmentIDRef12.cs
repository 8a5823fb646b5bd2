using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.JallaNex {
    [Serializable()]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/BoardingPassRQ")]
    [XmlRoot("SegmentIDRef", Namespace="http://eltatra.com/flx/BoardingPassRQ", IsNullable=false)]
    public class SegmentIDRef12 {
        
        private string oNPointField;
        
        private string oFFPointField;
        
        private string refTypeField;
        
        private string valueField;
        
        [XmlAttribute()]
        public string ONPoint {
            get {
                return this.oNPointField;
            }
            set {
                this.oNPointField = value;
            }
        }
        
        [XmlAttribute()]
        public string OFFPoint {
            get {
                return this.oFFPointField;
            }
            set {
                this.oFFPointField = value;
            }
        }
        
        [XmlAttribute()]
        public string RefType {
            get {
                return this.refTypeField;
            }
            set {
                this.refTypeField = value;
            }
        }
        
        [XmlText()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
}
