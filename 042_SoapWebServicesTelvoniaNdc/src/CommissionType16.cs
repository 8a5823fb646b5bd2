using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InstrCommissionType16))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OrderCommissionType16))]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CommissionType", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ")]
    [System.Xml.Serialization.XmlRootAttribute("CommissionType", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ", IsNullable=true)]
    public class CommissionType16 {
        
        private object itemField;
        
        private string codeField;
        
        private Remarks16 remarksField;
        
        private string refsField;
        
        [System.Xml.Serialization.XmlElementAttribute("Amount", typeof(CurrencyAmountOptType16))]
        [System.Xml.Serialization.XmlElementAttribute("Percentage", typeof(decimal))]
        public object Item
        {
            get
            {
                return this.itemField;
            }
            set
            {
                this.itemField = value;
            }
        }
        
        public string Code
        {
            get
            {
                return this.codeField;
            }
            set
            {
                this.codeField = value;
            }
        }
        
        public Remarks16 Remarks
        {
            get
            {
                return this.remarksField;
            }
            set
            {
                this.remarksField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs
        {
            get
            {
                return this.refsField;
            }
            set
            {
                this.refsField = value;
            }
        }
    }
}
