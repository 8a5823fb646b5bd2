namespace SoapWebServices.Telvonia.Ndc {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="NoticeBaseType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.Xml.Serialization.XmlRootAttribute("NoticeBaseType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=true)]
    public partial class NoticeBaseType17 {
        
        private LocalizationNoticeType27 localizationField;

        private InfoPolicyNoticeType17 infoPoliciesField;

        /// <remarks/>
        public LocalizationNoticeType27 Localization {
            get {
                return this.localizationField;
            }
            set {
                this.localizationField = value;
            }
        }
        
        /// <remarks/>
        public InfoPolicyNoticeType17 InfoPolicies {
            get {
                return this.infoPoliciesField;
            }
            set {
                this.infoPoliciesField = value;
            }
        }
    }
}
