using System.Xml.Serialization;
using System;

namespace SoapWebServices.Telvonia.Ndc {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AugPointRootType", Namespace="http://eltatra.com/flx/FareRulesRS", AnonymousType=false, IncludeInSchema=true)]
    [System.Xml.Serialization.XmlRootAttribute("AugPointRootType", Namespace="http://eltatra.com/flx/FareRulesRS", IsNullable=true)]
    public partial class AugPointRootType3 {
        
        private UseDocument[] useDocumentField;
        
        private CancelOrderRef cancelOrderRefField;
        
        private WaiverCode waiverCodeField;
        
        private string tourCodeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("UseDocument", Namespace="http://ndc.eltatra.com/aug")]
        public UseDocument[] UseDocument {
            get {
                return this.useDocumentField;
            }
            set {
                this.useDocumentField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ndc.eltatra.com/aug")]
        public CancelOrderRef CancelOrderRef {
            get {
                return this.cancelOrderRefField;
            }
            set {
                this.cancelOrderRefField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ndc.eltatra.com/aug")]
        public WaiverCode WaiverCode {
            get {
                return this.waiverCodeField;
            }
            set {
                this.waiverCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ndc.eltatra.com/aug")]
        public string TourCode {
            get {
                return this.tourCodeField;
            }
            set {
                this.tourCodeField = value;
            }
        }
    }
}
