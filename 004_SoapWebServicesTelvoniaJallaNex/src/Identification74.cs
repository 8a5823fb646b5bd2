namespace SoapWebServices.Telvonia.JallaNex {
    using System;
    using System.Xml.Serialization;

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/QueueRS")]
    [System.Xml.Serialization.XmlRootAttribute("Identification", Namespace="http://eltatra.com/flx/QueueRS", IsNullable=false)]
    public partial class Identification74 {
        
        /// <remarks/>
        public IdentificationRequestorInfo74 RequestorInfo;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AggregatorInfo")]
        public IdentificationAggregatorInfo74[] AggregatorInfo;

        /// <remarks/>
        public IdentificationExternalAuthenticationData74 ExternalAuthenticationData;
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/QueueRS")]
    public partial class IdentificationRequestorInfo74 {
        
        /// <remarks/>
        public IdentificationRequestorInfoUserInfo74 UserInfo;
        
        /// <remarks/>
        public IdentificationRequestorInfoAccountInfo74 AccountInfo;

        /// <remarks/>
        public IdentificationRequestorInfoSourceInfo74 SourceInfo;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RequestorID;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RequestorIATA;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RequestorTIDS;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ReportingAgency;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DocStock;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RequestorName;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RequestorPW;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RequestorType;
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/QueueRS")]
    public partial class IdentificationRequestorInfoUserInfo74 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string UserID;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string UserRole;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string UserPW;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DutyCode;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SignOn;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LNIATA;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string DepartmentCode;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="integer")]
        public string Department;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/QueueRS")]
    public partial class IdentificationRequestorInfoAccountInfoAccountUserInfo74 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AccountUserID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/QueueRS")]
    public partial class IdentificationAggregatorInfo74 {
        
        /// <remarks/>
        public IdentificationAggregatorInfoSourceInfo74 SourceInfo;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AggregatorID;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AggregatorPW;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AggregatorType;
    }
}
