namespace SoapWebServices.Telvonia.Ndc {
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AddlBaggageInfoType", Namespace="http://eltatra.com/flx/OrderCancelRS")]
    [System.Xml.Serialization.XmlRootAttribute("AddlBaggageInfoType", Namespace="http://eltatra.com/flx/OrderCancelRS", IsNullable=true)]
    public class AddlBaggageInfoType7 {
        
        private AddlBaggageInfoTypeAllowableBag7[] allowableBagField;
        
        private AddlBaggageInfoTypeBagCharge7[] bagChargeField;
        
        private AddlBaggageInfoTypeCarryOnAllowableBag7[] carryOnAllowableBagField;
        
        private AddlBaggageInfoTypeCarryOnChargeableBag7[] carryOnChargeableBagField;
        
        private AddlBaggageInfoTypeCarryOnFree7 carryOnFreeField;
        
        private AddlBaggageInfoTypeCheckedFree7 checkedFreeField;
        
        private AddlBaggageInfoTypeCheckedChargeableBag7[] checkedChargeableBagField;
        
        private string maxFreeBagDimField;
        
        [System.Xml.Serialization.XmlElementAttribute("AllowableBag")]
        public AddlBaggageInfoTypeAllowableBag7[] AllowableBag {
            get {
                return this.allowableBagField;
            }
            set {
                this.allowableBagField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("BagCharge")]
        public AddlBaggageInfoTypeBagCharge7[] BagCharge {
            get {
                return this.bagChargeField;
            }
            set {
                this.bagChargeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("CarryOnAllowableBag")]
        public AddlBaggageInfoTypeCarryOnAllowableBag7[] CarryOnAllowableBag {
            get {
                return this.carryOnAllowableBagField;
            }
            set {
                this.carryOnAllowableBagField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("CarryOnChargeableBag")]
        public AddlBaggageInfoTypeCarryOnChargeableBag7[] CarryOnChargeableBag {
            get {
                return this.carryOnChargeableBagField;
            }
            set {
                this.carryOnChargeableBagField = value;
            }
        }
        
        public AddlBaggageInfoTypeCarryOnFree7 CarryOnFree {
            get {
                return this.carryOnFreeField;
            }
            set {
                this.carryOnFreeField = value;
            }
        }
        
        public AddlBaggageInfoTypeCheckedFree7 CheckedFree {
            get {
                return this.checkedFreeField;
            }
            set {
                this.checkedFreeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("CheckedChargeableBag")]
        public AddlBaggageInfoTypeCheckedChargeableBag7[] CheckedChargeableBag {
            get {
                return this.checkedChargeableBagField;
            }
            set {
                this.checkedChargeableBagField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MaxFreeBagDim {
            get {
                return this.maxFreeBagDimField;
            }
            set {
                this.maxFreeBagDimField = value;
            }
        }
    }
}
