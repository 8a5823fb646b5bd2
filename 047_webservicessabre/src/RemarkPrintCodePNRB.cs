namespace webservices.sabre
{
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="RemarkPrintCode.PNRB", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
    public enum RemarkPrintCodePNRB
    {
        /// <remarks/>
        ITIN,

        /// <remarks/>
        INV,

        /// <remarks/>
        PAY,

        /// <remarks/>
        NAME,
    }
}
