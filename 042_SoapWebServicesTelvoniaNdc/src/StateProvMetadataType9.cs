using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
    using System.Xml.Serialization;

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="StateProvMetadataType", Namespace="http://eltatra.com/flx/OrderViewRS")]
    [XmlRootAttribute("StateProvMetadataType", Namespace="http://eltatra.com/flx/OrderViewRS", IsNullable=true)]
    public class StateProvMetadataType9 : MetadataObjectBaseType9 {
        private Position9 positionField;
        
        /// <remarks/>
        public Position9 Position {
            get {
                return this.positionField;
            }
            set {
                this.positionField = value;
            }
        }
    }
}
