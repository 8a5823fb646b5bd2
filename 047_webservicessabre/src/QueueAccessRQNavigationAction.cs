namespace webservices.sabre
{
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.sabre.com/sabreXML/2011/10")]
    public enum QueueAccessRQNavigationAction
    {
        /// <remarks/>
        E,

        /// <remarks/>
        EL,

        /// <remarks/>
        ER,

        /// <remarks/>
        I,

        /// <remarks/>
        IR,

        /// <remarks/>
        QR,

        /// <remarks/>
        QXE,

        /// <remarks/>
        QXER,

        /// <remarks/>
        QXI,

        /// <remarks/>
        QXIR,

        /// <remarks/>
        QXR,
        // the names below are used by callers in this tree
        IB = 11,
        EI = 12,
        EB = 13,
        IP = 14,
    }
}
