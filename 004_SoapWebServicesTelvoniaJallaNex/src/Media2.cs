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
    [XmlType(TypeName="Media", Namespace="http://eltatra.com/flx/BoardingPassRQ")]
    [XmlRoot("Media", Namespace="http://eltatra.com/flx/BoardingPassRQ", IsNullable=true)]
    public class Media2 : MediaType2 {
        
        private MediaType2[] previewField;
        
        private string descriptionField;
        
        [XmlElement("Preview")]
        public MediaType2[] Preview {
            get {
                return this.previewField;
            }
            set {
                this.previewField = value;
            }
        }
        
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
    }
}
