using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Diagnostics;
namespace SoapWebServices.Telvonia.Ndc
{
    
    
    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute(), DebuggerStepThroughAttribute(), DesignerCategoryAttribute("code"), XmlTypeAttribute(TypeName="SeatMapRowNbrType", Namespace="http://eltatra.com/flx/OrderViewRS"), XmlRootAttribute("SeatMapRowNbrType", Namespace="http://eltatra.com/flx/OrderViewRS", IsNullable=true)]
    public partial class SeatMapRowNbrType9 {
        
        private string valueField;
        
        /// <remarks/>
        [XmlTextAttribute()]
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
