namespace SoapWebServices.Telvonia.Ndc {

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://eltatra.com/flx/OrderReshopRS", IncludeInSchema = false)]
    public enum ItemsChoiceType1 {

        /// <remarks/>
        Success,

        /// <remarks/>
        TransactionResults,

        /// <remarks/>
        Warnings,

        /// <remarks/>
        Errors,

        /// <remarks/>
        DataLists,
    }
}
