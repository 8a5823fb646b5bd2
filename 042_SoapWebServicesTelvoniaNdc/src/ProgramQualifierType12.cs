namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ProgramQualifierType", Namespace="http://eltatra.com/flx/OrderListRS")]
    [System.Xml.Serialization.XmlRootAttribute("ProgramQualifierType", Namespace="http://eltatra.com/flx/OrderListRS", IsNullable=true)]
    public partial class ProgramQualifierType12 {
        
        private DiscountProgramQualifier12 discountProgramQualifierField;
        
        private IncentiveProgramQualifier12 incentiveProgramQualifierField;
        
        private PrePaidProgramQualifier12 prePaidProgramQualifierField;
        
        private ProgramStatusQualifier12 programStatusQualifierField;
        
        public DiscountProgramQualifier12 DiscountProgramQualifier {
            get {
                return this.discountProgramQualifierField;
            }
            set {
                this.discountProgramQualifierField = value;
            }
        }
        
        public IncentiveProgramQualifier12 IncentiveProgramQualifier {
            get {
                return this.incentiveProgramQualifierField;
            }
            set {
                this.incentiveProgramQualifierField = value;
            }
        }
        
        public PrePaidProgramQualifier12 PrePaidProgramQualifier {
            get {
                return this.prePaidProgramQualifierField;
            }
            set {
                this.prePaidProgramQualifierField = value;
            }
        }
        
        public ProgramStatusQualifier12 ProgramStatusQualifier {
            get {
                return this.programStatusQualifierField;
            }
            set {
                this.programStatusQualifierField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRS")]
    [System.Xml.Serialization.XmlRootAttribute("DiscountProgramQualifier", Namespace="http://eltatra.com/flx/OrderListRS", IsNullable=false)]
    public partial class DiscountProgramQualifier12 : DiscountProgramType12 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="DiscountProgramType", Namespace="http://eltatra.com/flx/OrderListRS")]
    [System.Xml.Serialization.XmlRootAttribute("DiscountProgramType", Namespace="http://eltatra.com/flx/OrderListRS", IsNullable=true)]
    public partial class DiscountProgramType12 {
        
        private DiscountProgramTypeAccount12 accountField;
        
        private DiscountProgramTypeAssocCode12 assocCodeField;
        
        private DiscountProgramTypeName12 nameField;
        
        private string refsField;
        
        public DiscountProgramTypeAccount12 Account {
            get {
                return this.accountField;
            }
            set {
                this.accountField = value;
            }
        }
        
        public DiscountProgramTypeAssocCode12 AssocCode {
            get {
                return this.assocCodeField;
            }
            set {
                this.assocCodeField = value;
            }
        }
        
        public DiscountProgramTypeName12 Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRS")]
    public partial class DiscountProgramTypeAssocCode12 {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRS")]
    public partial class DiscountProgramTypeName12 {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRS")]
    [System.Xml.Serialization.XmlRootAttribute("IncentiveProgramQualifier", Namespace="http://eltatra.com/flx/OrderListRS", IsNullable=false)]
    public partial class IncentiveProgramQualifier12 : IncentiveProgramType12 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="IncentiveProgramType", Namespace="http://eltatra.com/flx/OrderListRS")]
    [System.Xml.Serialization.XmlRootAttribute("IncentiveProgramType", Namespace="http://eltatra.com/flx/OrderListRS", IsNullable=true)]
    public partial class IncentiveProgramType12 {
        
        private string nameField;
        
        private IncentiveProgramTypeAccountID12 accountIDField;
        
        private AirlineID12 airlineIDField;
        
        private IncentiveProgramTypeMemberStatus12 memberStatusField;
        
        private string refsField;
        
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public IncentiveProgramTypeAccountID12 AccountID {
            get {
                return this.accountIDField;
            }
            set {
                this.accountIDField = value;
            }
        }
        
        public AirlineID12 AirlineID {
            get {
                return this.airlineIDField;
            }
            set {
                this.airlineIDField = value;
            }
        }
        
        public IncentiveProgramTypeMemberStatus12 MemberStatus {
            get {
                return this.memberStatusField;
            }
            set {
                this.memberStatusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRS")]
    [System.Xml.Serialization.XmlRootAttribute("PrePaidProgramQualifier", Namespace="http://eltatra.com/flx/OrderListRS", IsNullable=false)]
    public partial class PrePaidProgramQualifier12 {
        
        private PrePaidProgramQualifierPrepaidProgramDetail12 prepaidProgramDetailField;
        
        private string refsField;
        
        public PrePaidProgramQualifierPrepaidProgramDetail12 PrepaidProgramDetail {
            get {
                return this.prepaidProgramDetailField;
            }
            set {
                this.prepaidProgramDetailField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
    }
}
