namespace webservices.sabre
{
    using System.Xml.Serialization;
    using System.Xml.Schema;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.sabre.com/merch/products/v03")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://services.sabre.com/merch/products/v03", IsNullable=true)]
    public class BaggageAllowanceOC
    {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("MaxWeight", Form=XmlSchemaForm.Unqualified)]
        public Weight[] MaxWeight;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public BaggageAllowanceOCMaxPieces MaxPieces;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AllowedBaggageTypes", Form=XmlSchemaForm.Unqualified)]
        public BaggageAllowanceOCAllowedBaggageTypes[] AllowedBaggageTypes;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public IncludedEntitlementType IncludedEntitlement;

    }
}
