namespace SoapWebServices.Telvonia.Ndc
{
    using System.Xml.Serialization;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.ComponentModel;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRS")]
    [System.Serializable()]
    public partial class CouponInfoTypePresentInfo12
    {
        
        private string toField;
        
        private string atField;

        [XmlAttribute()]
        public string To
        {
            get {
                return this.toField;
            }
            set {
                this.toField = value;
            }
        }
        
        [XmlAttribute()]
        public string At
        {
            get {
                return this.atField;
            }
            set {
                this.atField = value;
            }
        }
    }
}
