namespace SoapWebServices.Telvonia.Ndc
{
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="RetailSupplierParticipantType", Namespace="http://eltatra.com/flx/OrderReshopRQ")]
    [System.Xml.Serialization.XmlRootAttribute("RetailSupplierParticipantType", Namespace="http://eltatra.com/flx/OrderReshopRQ", IsNullable=true)]
    public class RetailSupplierParticipantType12 : RetailerMsgPartyCoreType12 {
        private string sequenceNumberField;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="positiveInteger")]
        public string SequenceNumber {
            get {
                return this.sequenceNumberField;
            }
            set {
                this.sequenceNumberField = value;
            }
        }
    }
}
