#pragma warning disable CS1591

namespace webservices.amadeus
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AddressMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AddressMetadataType2 : MetadataObjectBaseType1
    {

        /// <remarks/>
        public Position1 Position;

        /// <remarks/>
        public string AddressType;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("FieldName", IsNullable=false)]
        public AddressMetadataTypeFieldName1[] AddressFields;
    }
}
