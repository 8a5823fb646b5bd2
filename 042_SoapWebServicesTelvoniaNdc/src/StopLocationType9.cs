using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Diagnostics;
namespace SoapWebServices.Telvonia.Ndc
{
    
    
    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute(), DebuggerStepThroughAttribute(), DesignerCategoryAttribute("code"), XmlTypeAttribute(TypeName="StopLocationType", Namespace="http://eltatra.com/flx/OrderViewRS"), XmlRootAttribute("StopLocationType", Namespace="http://eltatra.com/flx/OrderViewRS", IsNullable=true)]
    public partial class StopLocationType9 {
        
        private StopLocationTypeStopLocation9[] stopLocationField;
        
        private bool changeOfGaugeIndField;
        
        private bool changeOfGaugeIndFieldSpecified;
        
        /// <remarks/>
        [XmlElementAttribute("StopLocation")]
        public StopLocationTypeStopLocation9[] StopLocation {
            get {
                return this.stopLocationField;
            }
            set {
                this.stopLocationField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public bool ChangeOfGaugeInd {
            get {
                return this.changeOfGaugeIndField;
            }
            set {
                this.changeOfGaugeIndField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool ChangeOfGaugeIndSpecified {
            get {
                return this.changeOfGaugeIndFieldSpecified;
            }
            set {
                this.changeOfGaugeIndFieldSpecified = value;
            }
        }
    }
}
