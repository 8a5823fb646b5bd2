namespace webservices.sabre
{
    using System.Xml.Serialization;

#if false // repeats: DescriptiveBillingInfoPNRB stands again in DesignatePrinterRQ.cs, where it is built
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "DescriptiveBillingInfo.PNRB", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19")]
    [System.Xml.Serialization.XmlRootAttribute("DescriptiveBillingInfo.PNRB", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable = true)]
    public class DescriptiveBillingInfoPNRB
    {

        public DescriptiveBillingInfoPNRBNameAssociation NameAssociation;

        public CardDetailsPNRB CardDetails;

        [System.Xml.Serialization.XmlElementAttribute("Item")]
        public ItemPNRB[] Item;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string id;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
        public string index;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public OperationTypePNRB op;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool opSpecified;
    }
#endif

#if false // repeats: DescriptiveBillingInfoPNRBNameAssociation stands again in DesignatePrinterRQ.cs, where it is built
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19")]
    public class DescriptiveBillingInfoPNRBNameAssociation
    {

        public string AssociatedName;
    }
#endif

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "CardDetails.PNRB", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19")]
    [System.Xml.Serialization.XmlRootAttribute("CardDetails.PNRB", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable = true)]
    public class CardDetailsPNRB
    {

        public CardCodePNRB CardCode;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CardCodeSpecified;

        public string CardNumber;

        public string TokenizedCreditCardNumber;

        public string ExpirationDate;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "Item.PNRB", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19")]
    [System.Xml.Serialization.XmlRootAttribute("Item.PNRB", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable = true)]
    public class ItemPNRB
    {
        public ItemPNRB()
        {
            this.dataType = DBIDatatype.X;
        }

        public string Key;

        public string Value;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(DBIDatatype.X)]
        public DBIDatatype dataType;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "nonNegativeInteger")]
        public string minLength;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "nonNegativeInteger")]
        public string maxLength;

    }
}
