namespace webservices.amadeus
{
    using System.Xml.Serialization;


    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ProductInformationTypeI", Namespace="http://xml.amadeus.com/TNLRES_00_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("ProductInformationTypeI", Namespace="http://xml.amadeus.com/TNLRES_00_1_1A", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ProductInformationTypeI9 {
        public ProductDetailsTypeI9 product;
    }
}
