namespace SoapWebServices.Telvonia.Ndc
{
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlType(TypeName="TransferPreferencesType", Namespace="http://eltatra.com/flx/AirShoppingRS")]
    [XmlRootAttribute("TransferPreferencesType", Namespace="http://eltatra.com/flx/AirShoppingRS", IsNullable=true)]
    public class TransferPreferencesType1 {
        
        private TransferPreferencesTypeConnection2 connectionField;
        
        private TransferPreferencesTypePricing1 pricingField;
        
        private string refsField;
        
        public TransferPreferencesTypeConnection2 Connection {
            get {
                return this.connectionField;
            }
            set {
                this.connectionField = value;
            }
        }
        
        public TransferPreferencesTypePricing1 Pricing {
            get {
                return this.pricingField;
            }
            set {
                this.pricingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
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
