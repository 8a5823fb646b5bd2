using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Diagnostics;
namespace SoapWebServices.Telvonia.Ndc
{
    
    
    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute(), DebuggerStepThroughAttribute(), DesignerCategoryAttribute("code"), XmlTypeAttribute(TypeName="SeatMapMessageType", Namespace="http://eltatra.com/flx/OrderViewRS"), XmlRootAttribute("SeatMapMessageType", Namespace="http://eltatra.com/flx/OrderViewRS", IsNullable=true)]
    public partial class SeatMapMessageType9 {
        
        private SeatMapMessageTypeImages9[] imagesField;
        
        private SeatMapMessageTypeLinks9[] linksField;
        
        private Remarks9 remarksField;
        
        private string refsField;
        
        /// <remarks/>
        [XmlElementAttribute("Images")]
        public SeatMapMessageTypeImages9[] Images {
            get {
                return this.imagesField;
            }
            set {
                this.imagesField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute("Links")]
        public SeatMapMessageTypeLinks9[] Links {
            get {
                return this.linksField;
            }
            set {
                this.linksField = value;
            }
        }
        
        /// <remarks/>
        public Remarks9 Remarks {
            get {
                return this.remarksField;
            }
            set {
                this.remarksField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute(DataType="IDREFS")]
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
