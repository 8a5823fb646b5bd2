using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Diagnostics;
namespace SoapWebServices.Telvonia.Ndc
{
    
    
    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute(), DebuggerStepThroughAttribute(), DesignerCategoryAttribute("code"), XmlTypeAttribute(TypeName="SeatDataType", Namespace="http://eltatra.com/flx/OrderViewRS"), XmlRootAttribute("SeatDataType", Namespace="http://eltatra.com/flx/OrderViewRS", IsNullable=true)]
    public partial class SeatDataType9 {
        
        private Description9[] descriptionsField;
        
        private SizeUnitSimpleType9 uOMField;
        
        private bool uOMFieldSpecified;
        
        private object[] itemsField;
        
        private ItemsChoiceType79[] itemsElementNameField;
        
        private SeatDataTypeMarketing9 marketingField;
        
        /// <remarks/>
        [XmlArrayItemAttribute("Description", IsNullable=false)]
        public Description9[] Descriptions {
            get {
                return this.descriptionsField;
            }
            set {
                this.descriptionsField = value;
            }
        }
        
        /// <remarks/>
        public SizeUnitSimpleType9 UOM {
            get {
                return this.uOMField;
            }
            set {
                this.uOMField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool UOMSpecified {
            get {
                return this.uOMFieldSpecified;
            }
            set {
                this.uOMFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute("Keywords", typeof(SeatDataTypeKeywords9))]
        [XmlElementAttribute("SeatPitchLow", typeof(decimal))]
        [XmlElementAttribute("SeatWidthLow", typeof(decimal))]
        [XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute("ItemsElementName")]
        [XmlIgnoreAttribute()]
        public ItemsChoiceType79[] ItemsElementName {
            get {
                return this.itemsElementNameField;
            }
            set {
                this.itemsElementNameField = value;
            }
        }
        
        /// <remarks/>
        public SeatDataTypeMarketing9 Marketing {
            get {
                return this.marketingField;
            }
            set {
                this.marketingField = value;
            }
        }
    }
}
