namespace webservices.sabre
{
    using System.Xml.Serialization;
    using System.Xml.Schema;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/merch/products/v03")]
    public class BaggageAllowanceOCAllowedBaggageTypes
    {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public int NumberOfPieces;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=XmlSchemaForm.Unqualified, DataType="IDREF")]
        public string BagTypeAncillaryRef;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public string FreeTextSubCodeDetails;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public IncludedEntitlementType IncludedEntitlement;

    }
}
