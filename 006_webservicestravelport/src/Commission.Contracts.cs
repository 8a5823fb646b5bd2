using System.Xml.Serialization;

namespace webservices.travelport
{
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://www.travelport.com/schema/uprofile_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute("Commission", Namespace = "http://www.travelport.com/schema/uprofile_v37_0", IsNullable = false)]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class Commission5 : typeKeyElement
    {
        [System.Xml.Serialization.XmlAttribute()]
        public typeCommissionCategory Type;

        [System.Xml.Serialization.XmlAttribute()]
        public typeSupplierType SupplierType;

        [System.Xml.Serialization.XmlAttribute()]
        public string Supplier;

        [System.Xml.Serialization.XmlAttribute()]
        public string Amount;

        [System.Xml.Serialization.XmlAttribute()]
        public string Percentage;

        [System.Xml.Serialization.XmlAttribute()]
        public int PriorityOrder;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PriorityOrderSpecified;
    }

    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://www.travelport.com/schema/uprofile_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.travelport.com/schema/uprofile_v37_0", IsNullable = false)]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class CommissionReference : typeKeyElement
    {
        [System.Xml.Serialization.XmlAttribute()]
        public string AgentName;

        [System.Xml.Serialization.XmlAttribute()]
        public string AgentNumber;

        [System.Xml.Serialization.XmlAttribute()]
        public int PriorityOrder;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PriorityOrderSpecified;

        [System.Xml.Serialization.XmlAttribute(DataType = "integer")]
        public string OwnerID;
    }

    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://www.travelport.com/schema/uprofile_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.travelport.com/schema/uprofile_v37_0", IsNullable = false)]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class Contract : typeKeyTaggedElement
    {
        [System.Xml.Serialization.XmlAttribute()]
        public string Supplier;

        [System.Xml.Serialization.XmlAttribute()]
        public typeSupplierType SupplierType;

        [System.Xml.Serialization.XmlAttribute()]
        public string Provider;

        [System.Xml.Serialization.XmlAttribute(DataType = "date")]
        public System.DateTime StartDate;

        [System.Xml.Serialization.XmlAttribute(DataType = "date")]
        public System.DateTime ExpirationDate;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExpirationDateSpecified;

        [System.Xml.Serialization.XmlAttribute()]
        public string DiscountPercentage;

        [System.Xml.Serialization.XmlAttribute()]
        public string DiscountValue;

        [System.Xml.Serialization.XmlAttribute()]
        public string SupplierContractNumber;

        [System.Xml.Serialization.XmlAttribute()]
        public string PromotionalDesignatorName;

        [System.Xml.Serialization.XmlAttribute()]
        public string Description;

        [System.Xml.Serialization.XmlAttribute()]
        public int PriorityOrder;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PriorityOrderSpecified;
    }
}
