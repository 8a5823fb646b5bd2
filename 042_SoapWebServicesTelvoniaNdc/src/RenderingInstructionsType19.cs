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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="RenderingInstructionsType", Namespace="http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("RenderingInstructionsType", Namespace="http://eltatra.com/flx/ServiceListRS", IsNullable=true)]
    public partial class RenderingInstructionsType19 {
        
        private string methodField;
        
        private RenderingInstructionsTypeOutputFormat19 outputFormatField;
        
        private RenderingInstructionsTypeAttachmentURI19 attachmentURIField;
        
        private string attachmentSizeField;
        
        private RenderingInstructionsTypeParameters19 parametersField;
        
        private RenderingInstructionsTypeOverview19 overviewField;
        
        private string refsField;
        
        public string Method {
            get {
                return this.methodField;
            }
            set {
                this.methodField = value;
            }
        }
        
        public RenderingInstructionsTypeOutputFormat19 OutputFormat {
            get {
                return this.outputFormatField;
            }
            set {
                this.outputFormatField = value;
            }
        }
        
        public RenderingInstructionsTypeAttachmentURI19 AttachmentURI {
            get {
                return this.attachmentURIField;
            }
            set {
                this.attachmentURIField = value;
            }
        }
        
        public string AttachmentSize {
            get {
                return this.attachmentSizeField;
            }
            set {
                this.attachmentSizeField = value;
            }
        }
        
        public RenderingInstructionsTypeParameters19 Parameters {
            get {
                return this.parametersField;
            }
            set {
                this.parametersField = value;
            }
        }
        
        public RenderingInstructionsTypeOverview19 Overview {
            get {
                return this.overviewField;
            }
            set {
                this.overviewField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
    }
}
