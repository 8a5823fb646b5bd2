namespace webservices.travelport
{
    using System.Xml.Serialization;
    using System.ComponentModel;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/air_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/air_v53_0", IsNullable=false)]
    public partial class FaxDetails 
    {
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.travelport.com/schema/common_v53_0")]
        public PhoneNumber1 PhoneNumber;
        
        public TermConditions TermConditions;
        
        [System.Xml.Serialization.XmlElementAttribute("Remark", Namespace="http://www.travelport.com/schema/common_v53_0")]
        public Remark1[] Remark;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool IncludeCoverSheet;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IncludeCoverSheetSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string To;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string From;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DeptBillingCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string InvoiceNumber;
    }
}
