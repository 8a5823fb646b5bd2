using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;
using System;
namespace SoapWebServices.Telvonia.Ndc {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ProgramQualifierType", Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute("ProgramQualifierType", Namespace="http://eltatra.com/flx/OrderChangeRQ", IsNullable=true)]
    public partial class ProgramQualifierType8 {
        
        private DiscountProgramQualifier8 discountProgramQualifierField;
        
        private IncentiveProgramQualifier8 incentiveProgramQualifierField;
        
        private PrePaidProgramQualifier8 prePaidProgramQualifierField;
        
        private ProgramStatusQualifier8 programStatusQualifierField;
        
        /// <remarks/>
        public DiscountProgramQualifier8 DiscountProgramQualifier {
            get {
                return this.discountProgramQualifierField;
            }
            set {
                this.discountProgramQualifierField = value;
            }
        }
        
        /// <remarks/>
        public IncentiveProgramQualifier8 IncentiveProgramQualifier {
            get {
                return this.incentiveProgramQualifierField;
            }
            set {
                this.incentiveProgramQualifierField = value;
            }
        }
        
        /// <remarks/>
        public PrePaidProgramQualifier8 PrePaidProgramQualifier {
            get {
                return this.prePaidProgramQualifierField;
            }
            set {
                this.prePaidProgramQualifierField = value;
            }
        }
        
        /// <remarks/>
        public ProgramStatusQualifier8 ProgramStatusQualifier {
            get {
                return this.programStatusQualifierField;
            }
            set {
                this.programStatusQualifierField = value;
            }
        }
    }
}
