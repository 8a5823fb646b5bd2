namespace webservices.amadeus {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;



    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/TPLPRR_18_1_1A", TypeName="DutyTaxFeeDetailsType")]
    [System.Xml.Serialization.XmlRootAttribute("DutyTaxFeeDetailsType", Namespace="http://xml.amadeus.com/TPLPRR_18_1_1A", IsNullable=true)]
    public class DutyTaxFeeDetailsType5 : IDutyTaxFeeDetails {
        
        public string taxQualifier;

        string IDutyTaxFeeDetails.taxQualifier => this.taxQualifier;
    }
}
