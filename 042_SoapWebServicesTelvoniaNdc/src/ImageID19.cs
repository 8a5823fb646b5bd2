using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("ImageID", Namespace="http://eltatra.com/flx/ServiceListRS", IsNullable=false)]
    public partial class ImageID19 {
        
        private string ownerField;
        
        private string mediaDimensionFormatField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Owner {
            get {
                return this.ownerField;
            }
            set {
                this.ownerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MediaDimensionFormat {
            get {
                return this.mediaDimensionFormatField;
            }
            set {
                this.mediaDimensionFormatField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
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
