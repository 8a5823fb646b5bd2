namespace webservices.sabre
{
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PhoneLocationType.PNRB", Namespace="http://services.sabre.com/STL/v01")]
    public enum PhoneLocationTypePNRB1
    {
        /// <remarks/>
        A,

        /// <remarks/>
        H,

        /// <remarks/>
        B,

        /// <remarks/>
        C,

        /// <remarks/>
        M,

        /// <remarks/>
        F,

        /// <remarks/>
        HTL,
    }
}
