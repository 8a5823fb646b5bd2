namespace webservices.sabre
{
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="RemarkType.PNRB", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
    public enum RemarkTypePNRB
    {
        /// <remarks/>
        HS,

        /// <remarks/>
        HD,

        /// <remarks/>
        REG,

        /// <remarks/>
        QQ,

        /// <remarks/>
        CLIADR,

        /// <remarks/>
        DELADR,

        /// <remarks/>
        INVOICE,

        /// <remarks/>
        ITINERARY,

        /// <remarks/>
        INTERFACE,

        /// <remarks/>
        FILLER,

        /// <remarks/>
        CODED,

        /// <remarks/>
        PRTONTKT,

        /// <remarks/>
        INVSEGASSOC,

        /// <remarks/>
        ITINSEGASSOC,

        /// <remarks/>
        FOP,

        /// <remarks/>
        CORPORATE,
    }
}
