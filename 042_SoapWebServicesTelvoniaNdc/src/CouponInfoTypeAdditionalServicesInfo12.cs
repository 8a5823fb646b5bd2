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
    public partial class CouponInfoTypeAdditionalServicesInfo12
    {
        
        private string groupField;
        
        private string subGroupField;
        
        private SoapWebServices.Telvonia.Ndc.CodesetType12 rFISC_DefinedTypeField;
        
        private string serviceTypeField;

        public string Group
        {
            get {
                return this.groupField;
            }
            set {
                this.groupField = value;
            }
        }
        
        public string SubGroup
        {
            get {
                return this.subGroupField;
            }
            set {
                this.subGroupField = value;
            }
        }
        
        public SoapWebServices.Telvonia.Ndc.CodesetType12 RFISC_DefinedType
        {
            get {
                return this.rFISC_DefinedTypeField;
            }
            set {
                this.rFISC_DefinedTypeField = value;
            }
        }
        
        public string ServiceType
        {
            get {
                return this.serviceTypeField;
            }
            set {
                this.serviceTypeField = value;
            }
        }
    }
}
