namespace SoapWebServices.Telvonia.Ndc {
    using System.Diagnostics;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System;


    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "RenderingInstructionsType", Namespace = "http://eltatra.com/flx/OfferPriceRS")]
    [System.Xml.Serialization.XmlRootAttribute("RenderingInstructionsType", Namespace = "http://eltatra.com/flx/OfferPriceRS", IsNullable = true)]
    public class RenderingInstructionsType5 {
        
        private string methodField;
        
        private RenderingInstructionsTypeOutputFormat5 outputFormatField;
        
        private RenderingInstructionsTypeAttachmentURI5 attachmentURIField;
        
        private string attachmentSizeField;
        
        private RenderingInstructionsTypeParameters5 parametersField;
        
        private RenderingInstructionsTypeOverview5 overviewField;
        
        private string refsField;
        
        /// <remarks/>
        public string Method {
            get {
                return this.methodField;
            }
            set {
                this.methodField = value;
            }
        }

        /// <remarks/>
        public RenderingInstructionsTypeOutputFormat5 OutputFormat {
            get {
                return this.outputFormatField;
            }
            set {
                this.outputFormatField = value;
            }
        }

        /// <remarks/>
        public RenderingInstructionsTypeAttachmentURI5 AttachmentURI {
            get {
                return this.attachmentURIField;
            }
            set {
                this.attachmentURIField = value;
            }
        }

        /// <remarks/>
        public string AttachmentSize {
            get {
                return this.attachmentSizeField;
            }
            set {
                this.attachmentSizeField = value;
            }
        }

        /// <remarks/>
        public RenderingInstructionsTypeParameters5 Parameters {
            get {
                return this.parametersField;
            }
            set {
                this.parametersField = value;
            }
        }

        /// <remarks/>
        public RenderingInstructionsTypeOverview5 Overview {
            get {
                return this.overviewField;
            }
            set {
                this.overviewField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "IDREFS")]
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
