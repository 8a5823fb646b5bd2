namespace SoapWebServices.Telvonia.JallaNex
{
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDRefundRQ")]
    [System.Xml.Serialization.XmlRootAttribute("Penalties", Namespace="http://eltatra.com/flx/EMDRefundRQ", IsNullable=false)]
    public partial class Penalties5 {
        
        public Change3 Change;
        
        public Cancel4 Cancel;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PenaltiesRefundable3 Refundable;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RefundableSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PenaltiesReusable3 Reusable;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReusableSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(PenaltiesConsumedAtIssuance2.N)]
        public PenaltiesConsumedAtIssuance2 ConsumedAtIssuance;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NonEndorsable;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NonInterlinable;

        public Penalties5() {
            this.ConsumedAtIssuance = PenaltiesConsumedAtIssuance2.N;
        }
    }
}
