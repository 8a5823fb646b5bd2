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
    public partial class TravelerFQTV_TypeAccount19 {
        
        private TravelerFQTV_TypeAccountSignInID19 signInIDField;
        
        private TravelerFQTV_TypeAccountNumber19 numberField;
        
        private string fQTVStatusField;
        
        private string refsField;
        
        public TravelerFQTV_TypeAccountSignInID19 SignInID {
            get {
                return this.signInIDField;
            }
            set {
                this.signInIDField = value;
            }
        }
        
        public TravelerFQTV_TypeAccountNumber19 Number {
            get {
                return this.numberField;
            }
            set {
                this.numberField = value;
            }
        }
        
        public string FQTVStatus {
            get {
                return this.fQTVStatusField;
            }
            set {
                this.fQTVStatusField = value;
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
