using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc { // original namespace http://eltatra.com/flx/ServiceListRS

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRS")]
    public class OrderItemTypeOrderItemServiceSelectedSeatSeat19 {
        
        private string rowField;
        
        private string columnField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string Row {
            get {
                return this.rowField;
            }
            set {
                this.rowField = value;
            }
        }
        
        public string Column {
            get {
                return this.columnField;
            }
            set {
                this.columnField = value;
            }
        }
    }
}
