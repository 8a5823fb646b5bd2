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
    public partial class FlightCOS_CoreTypeCode9 : IFlightCOS_CoreTypeCode {
        
        private int seatsLeftField;
        
        private bool seatsLeftFieldSpecified;
        
        private string valueField;
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public int SeatsLeft {
            get {
                return this.seatsLeftField;
            }
            set {
                this.seatsLeftField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool SeatsLeftSpecified {
            get {
                return this.seatsLeftFieldSpecified;
            }
            set {
                this.seatsLeftFieldSpecified = value;
            }
        }
        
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
