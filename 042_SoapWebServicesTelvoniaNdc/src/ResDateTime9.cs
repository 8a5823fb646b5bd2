using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Diagnostics;
namespace SoapWebServices.Telvonia.Ndc
{
    
    
    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute(), DebuggerStepThroughAttribute(), DesignerCategoryAttribute("code"), XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS"), XmlRootAttribute("ResDateTime", Namespace="http://eltatra.com/flx/OrderViewRS", IsNullable=false)]
    public partial class ResDateTime9 : IResDateTime {
        
        private object itemField;
        
        /// <remarks/>
        [XmlElementAttribute("Date", typeof(ResDateTimeDate9))]
        [XmlElementAttribute("Timestamp", typeof(System.DateTime))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
}
