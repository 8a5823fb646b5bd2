using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Diagnostics;
namespace SoapWebServices.Telvonia.Ndc
{
    
    
    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute(), DebuggerStepThroughAttribute(), DesignerCategoryAttribute("code"), XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
    public partial class SeatDataTypeKeywords9 {
        
        private KeyWordType9[] keyWordField;
        
        /// <remarks/>
        [XmlElementAttribute("KeyWord")]
        public KeyWordType9[] KeyWord {
            get {
                return this.keyWordField;
            }
            set {
                this.keyWordField = value;
            }
        }
    }
}
