using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Diagnostics;
namespace SoapWebServices.Telvonia.Ndc
{
    
    
    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute(), DebuggerStepThroughAttribute(), DesignerCategoryAttribute("code"), XmlTypeAttribute(TypeName="CabinCameraPosType", Namespace="http://eltatra.com/flx/OrderViewRS"), XmlRootAttribute("CabinCameraPosType", Namespace="http://eltatra.com/flx/OrderViewRS", IsNullable=true)]
    public partial class CabinCameraPosType9 {
        
        private CabinCameraPosTypeRow9 rowField;
        
        private CabinCameraPosTypeColumn9 columnField;
        
        /// <remarks/>
        public CabinCameraPosTypeRow9 Row {
            get {
                return this.rowField;
            }
            set {
                this.rowField = value;
            }
        }
        
        /// <remarks/>
        public CabinCameraPosTypeColumn9 Column {
            get {
                return this.columnField;
            }
            set {
                this.columnField = value;
            }
        }
    }
}
