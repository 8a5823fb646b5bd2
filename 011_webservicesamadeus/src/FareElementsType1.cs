namespace webservices.amadeus
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FareElementsType", Namespace="http://xml.amadeus.com/PNRADD_11_3_1A")]
    [System.Xml.Serialization.XmlRootAttribute("FareElementsType", Namespace="http://xml.amadeus.com/PNRADD_11_3_1A", IsNullable=true)]
    public class FareElementsType1
    {
        
        public string generalIndicator;
        
        public string passengerType;
        
        [System.Xml.Serialization.XmlElementAttribute("officeId")]
        public string[] officeId;
        
        public string freetextLong;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FareDiscountElementType", Namespace="http://xml.amadeus.com/PNRADD_11_3_1A")]
    [System.Xml.Serialization.XmlRootAttribute("FareDiscountElementType", Namespace="http://xml.amadeus.com/PNRADD_11_3_1A", IsNullable=true)]
    public class FareDiscountElementType1
    {
        
        public string passengerType;
        
        [System.Xml.Serialization.XmlElementAttribute("discount")]
        public DiscountInformationType2[] discount;
        
        public string birthDate;
        
        public NumberOfUnitDetailsType12 numberDetail;
        
        public RpInformationType1 rpInformation;
        
        public ItemDetailsType1 customer;
        
        public ItemDetailsType_64822C residentDisc;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="DiscountInformationType", Namespace="http://xml.amadeus.com/PNRADD_11_3_1A")]
    [System.Xml.Serialization.XmlRootAttribute("DiscountInformationType", Namespace="http://xml.amadeus.com/PNRADD_11_3_1A", IsNullable=true)]
    public class DiscountInformationType2
    {
        
        public string adjustmentReason;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string percentage;
        
        public string status;
        
        public string staffNumber;
        
        public string staffName;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="NumberOfUnitDetailsType", Namespace="http://xml.amadeus.com/PNRADD_11_3_1A")]
    [System.Xml.Serialization.XmlRootAttribute("NumberOfUnitDetailsType", Namespace="http://xml.amadeus.com/PNRADD_11_3_1A", IsNullable=true)]
    public class NumberOfUnitDetailsType12
    {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string units;
        
        public string unitsQualifier;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="RpInformationType", Namespace="http://xml.amadeus.com/PNRADD_11_3_1A")]
    [System.Xml.Serialization.XmlRootAttribute("RpInformationType", Namespace="http://xml.amadeus.com/PNRADD_11_3_1A", IsNullable=true)]
    public class RpInformationType1
    {
        
        public string companyId;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string referenceNumber;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ItemDetailsType", Namespace="http://xml.amadeus.com/PNRADD_11_3_1A")]
    [System.Xml.Serialization.XmlRootAttribute("ItemDetailsType", Namespace="http://xml.amadeus.com/PNRADD_11_3_1A", IsNullable=true)]
    public class ItemDetailsType1
    {
        
        public string companyId;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string cardType;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string cardNumber;
        
        public string cardCheck;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string owner;

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string version;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/PNRADD_11_3_1A")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/PNRADD_11_3_1A", IsNullable=true)]
    public class ItemDetailsType_64822C
    {
        
        public string idCardCode;
        
        public string idCardType;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string cardNumber;
        
        public string alphaCheck;
        
        public string zipCode;

        public string certificateNumber;
    }
}
