using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Diagnostics;
namespace SoapWebServices.Telvonia.Ndc
{
    
    
    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute(), DebuggerStepThroughAttribute(), DesignerCategoryAttribute("code"), XmlTypeAttribute(TypeName="SeatLocationType", Namespace="http://eltatra.com/flx/OrderViewRS"), XmlRootAttribute("SeatLocationType", Namespace="http://eltatra.com/flx/OrderViewRS", IsNullable=true)]
    public partial class SeatLocationType10 {
        
        private string columnField;
        
        private SeatLocationTypeRow9 rowField;
        
        private SeatLocationTypeCharacteristic9[] characteristicsField;
        
        private Associations9 associationsField;
        
        /// <remarks/>
        public string Column {
            get {
                return this.columnField;
            }
            set {
                this.columnField = value;
            }
        }
        
        /// <remarks/>
        public SeatLocationTypeRow9 Row {
            get {
                return this.rowField;
            }
            set {
                this.rowField = value;
            }
        }
        
        /// <remarks/>
        [XmlArrayItemAttribute("Characteristic", IsNullable=false)]
        public SeatLocationTypeCharacteristic9[] Characteristics {
            get {
                return this.characteristicsField;
            }
            set {
                this.characteristicsField = value;
            }
        }
        
        /// <remarks/>
        public Associations9 Associations {
            get {
                return this.associationsField;
            }
            set {
                this.associationsField = value;
            }
        }
    }
}
