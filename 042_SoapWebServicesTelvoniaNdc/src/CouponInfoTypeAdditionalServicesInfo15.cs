namespace SoapWebServices.Telvonia.Ndc
{
    using System;
    using System.Xml.Serialization;
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderRetrieveRQ")]
    public class CouponInfoTypeAdditionalServicesInfo15 {
        
        private string groupField;
        
        private string subGroupField;
        
        private CodesetType15 rFISC_DefinedTypeField;
        
        private string serviceTypeField;
        
        public string Group {
            get {
                return this.groupField;
            }
            set {
                this.groupField = value;
            }
        }
        
        public string SubGroup {
            get {
                return this.subGroupField;
            }
            set {
                this.subGroupField = value;
            }
        }
        
        public CodesetType15 RFISC_DefinedType {
            get {
                return this.rFISC_DefinedTypeField;
            }
            set {
                this.rFISC_DefinedTypeField = value;
            }
        }
        
        public string ServiceType {
            get {
                return this.serviceTypeField;
            }
            set {
                this.serviceTypeField = value;
            }
        }
    }
}
