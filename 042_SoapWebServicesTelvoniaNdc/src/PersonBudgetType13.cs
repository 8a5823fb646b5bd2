namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PersonBudgetType", Namespace="http://eltatra.com/flx/OrderReshopRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PersonBudgetType", Namespace="http://eltatra.com/flx/OrderReshopRQ", IsNullable=true)]
    public class PersonBudgetType13 {
        
        private PersonBudgetTypeAmount13 amountField;
        
        public PersonBudgetTypeAmount13 Amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
            }
        }
    }
}
