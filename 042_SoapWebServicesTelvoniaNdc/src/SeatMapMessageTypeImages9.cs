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
    public partial class SeatMapMessageTypeImages9 {
        
        private string imageIDField;
        
        private CabinCameraPosType9 positionField;
        
        /// <remarks/>
        public string ImageID {
            get {
                return this.imageIDField;
            }
            set {
                this.imageIDField = value;
            }
        }
        
        /// <remarks/>
        public CabinCameraPosType9 Position {
            get {
                return this.positionField;
            }
            set {
                this.positionField = value;
            }
        }
    }
}
