namespace SoapWebServices.Telvonia.Ndc {
    /// <summary>
    /// XML namespaces of the schemas, for the Xml attributes.
    /// </summary>
    internal static class NamespaceConstants {
        public const string OrderReshopRS = "http://eltatra.com/flx/OrderReshopRS";
    }
}
