namespace webservices.amadeus
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TaxType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("TaxType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=true)]
    public class TaxType21 {
        
        public AmountType8 Amount;
        
        public string TaxCode;
        
        public TaxTypeCodeType2 TaxTypeCode;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TaxTypeCodeSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string QualifierCode;
        
        public string DescText;
        
        public AmountType8 FiledAmount;
        
        public string FiledTaxCode;
        
        public bool ApproximateInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ApproximateIndSpecified;
        
        public bool CollectionInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CollectionIndSpecified;
        
        public bool RefundInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RefundIndSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string AppTypeCode;
        
        public string AdditionalTaxCode;
        
        public string AdditionalFiledTaxCode;
        
        [System.Xml.Serialization.XmlElementAttribute("CollectionPointTax")]
        public CollectionPointTaxType2[] CollectionPointTax;
        
        public CountryType6 Country;
        
        [System.Xml.Serialization.XmlElementAttribute("CountrySub-Division")]
        public CountrySubDivisionType6 CountrySubDivision;
        
        public CurConversionType2 CurConversion;
    }
}
