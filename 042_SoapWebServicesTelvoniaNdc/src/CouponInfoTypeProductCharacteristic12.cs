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
    public partial class CouponInfoTypeProductCharacteristic12
    {
        
        private string typeField;
        
        private string descriptionField;

        public string Type
        {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        public string Description
        {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
    }
}
