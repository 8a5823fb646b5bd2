using System;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;
using SoapWebServices;

// Dieser Quellcode wurde automatisch generiert von wsdl4core.
namespace SoapWebServices.Telvonia.Ndc {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ProgramQualifierType", Namespace="http://eltatra.com/flx/OrderRetrieveRQ")]
    [System.Xml.Serialization.XmlRootAttribute("ProgramQualifierType", Namespace="http://eltatra.com/flx/OrderRetrieveRQ", IsNullable=true)]
    public class ProgramQualifierType15 {
        
        private DiscountProgramQualifier15 discountProgramQualifierField;

        private IncentiveProgramQualifier15 incentiveProgramQualifierField;

        private PrePaidProgramQualifier15 prePaidProgramQualifierField;

        private ProgramStatusQualifier15 programStatusQualifierField;

        public DiscountProgramQualifier15 DiscountProgramQualifier {
            get {
                return this.discountProgramQualifierField;
            }
            set {
                this.discountProgramQualifierField = value;
            }
        }

        public IncentiveProgramQualifier15 IncentiveProgramQualifier {
            get {
                return this.incentiveProgramQualifierField;
            }
            set {
                this.incentiveProgramQualifierField = value;
            }
        }

        public PrePaidProgramQualifier15 PrePaidProgramQualifier {
            get {
                return this.prePaidProgramQualifierField;
            }
            set {
                this.prePaidProgramQualifierField = value;
            }
        }

        public ProgramStatusQualifier15 ProgramStatusQualifier {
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderRetrieveRQ")]
    [System.Xml.Serialization.XmlRootAttribute("DiscountProgramQualifier", Namespace="http://eltatra.com/flx/OrderRetrieveRQ", IsNullable=false)]
    public class DiscountProgramQualifier15 : DiscountProgramType15 {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="DiscountProgramType", Namespace="http://eltatra.com/flx/OrderRetrieveRQ")]
    [System.Xml.Serialization.XmlRootAttribute("DiscountProgramType", Namespace="http://eltatra.com/flx/OrderRetrieveRQ", IsNullable=true)]
    public class DiscountProgramType15 {
        
        private DiscountProgramTypeAccount15 accountField;

        private DiscountProgramTypeAssocCode15 assocCodeField;

        private DiscountProgramTypeName15 nameField;

        private string refsField;

        public DiscountProgramTypeAccount15 Account {
            get {
                return this.accountField;
            }
            set {
                this.accountField = value;
            }
        }

        public DiscountProgramTypeAssocCode15 AssocCode {
            get {
                return this.assocCodeField;
            }
            set {
                this.assocCodeField = value;
            }
        }

        public DiscountProgramTypeName15 Name {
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderRetrieveRQ")]
    public class DiscountProgramTypeAssocCode15 {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderRetrieveRQ")]
    public class DiscountProgramTypeName15 {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderRetrieveRQ")]
    [System.Xml.Serialization.XmlRootAttribute("IncentiveProgramQualifier", Namespace="http://eltatra.com/flx/OrderRetrieveRQ", IsNullable=false)]
    public class IncentiveProgramQualifier15 : IncentiveProgramType15 {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="IncentiveProgramType", Namespace="http://eltatra.com/flx/OrderRetrieveRQ")]
    [System.Xml.Serialization.XmlRootAttribute("IncentiveProgramType", Namespace="http://eltatra.com/flx/OrderRetrieveRQ", IsNullable=true)]
    public class IncentiveProgramType15 {
        
        private string nameField;

        private IncentiveProgramTypeAccountID15 accountIDField;

        private AirlineID15 airlineIDField;

        private IncentiveProgramTypeMemberStatus15 memberStatusField;

        private string refsField;

        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }

        public IncentiveProgramTypeAccountID15 AccountID {
            get {
                return this.accountIDField;
            }
            set {
                this.accountIDField = value;
            }
        }

        public AirlineID15 AirlineID {
            get {
                return this.airlineIDField;
            }
            set {
                this.airlineIDField = value;
            }
        }

        public IncentiveProgramTypeMemberStatus15 MemberStatus {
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
}
