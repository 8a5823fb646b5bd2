namespace SoapWebServices.Telvonia.Ndc {
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ServiceCouponType", Namespace = "http://eltatra.com/flx/FareRulesRS")]
    [System.Xml.Serialization.XmlRootAttribute("ServiceCouponType", Namespace = "http://eltatra.com/flx/FareRulesRS", IsNullable = true)]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public partial class ServiceCouponType3 {
        
        private string instantPurchaseField;
        
        private string feeBasisField;
        
        private ServiceCouponTypeCouponType3 couponTypeField;
        
        /// <remarks/>
        public string InstantPurchase {
            get {
                return this.instantPurchaseField;
            }
            set {
                this.instantPurchaseField = value;
            }
        }
        
        /// <remarks/>
        public string FeeBasis {
            get {
                return this.feeBasisField;
            }
            set {
                this.feeBasisField = value;
            }
        }
        
        /// <remarks/>
        public ServiceCouponTypeCouponType3 CouponType {
            get {
                return this.couponTypeField;
            }
            set {
                this.couponTypeField = value;
            }
        }
    }
}
