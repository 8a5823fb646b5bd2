namespace webservices.amadeus
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ProgramCriteriaType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("ProgramCriteriaType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=true)]
    public class ProgramCriteriaType1 {
        
        public string MemberStatusText;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Name;
        
        public ProgramTypeCodeType1 TypeCode;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypeCodeSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute("Pre-paidCertificate")]
        public PrePaidCertificateType1[] PrepaidCertificate;
        
        public ProgamContractType1 ProgamContract;
        
        [System.Xml.Serialization.XmlElementAttribute("ProgramAccount")]
        public ProgramAccountType1[] ProgramAccount;
        
        public ProgramOwnerType1 ProgramOwner;
    }
}
