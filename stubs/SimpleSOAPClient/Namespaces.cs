// Stands in for the SimpleSOAPClient library: namespaces that callers import but take no type from.
namespace SimpleSOAPClient.Borrowed { internal static class NamespaceAnchor { } }
namespace SimpleSOAPClient.Connection { internal static class NamespaceAnchor { } }
namespace SimpleSOAPClient.Handles { internal static class NamespaceAnchor { } }
namespace SimpleSOAPClient.Headers { internal static class NamespaceAnchor { } }
namespace SimpleSOAPClient.Implementations { internal static class NamespaceAnchor { } }
namespace SimpleSOAPClient.Tools { internal static class NamespaceAnchor { } }
namespace SimpleSOAPClient.Xml { internal static class NamespaceAnchor { } }
// Named only as targets of using-aliases that the callers never use (SimpleSOAPClient.XmlElSign, SimpleSOAPClient.Helpers.Result).
namespace SimpleSOAPClient.XmlElSign { internal static class NamespaceAnchor { } }
namespace SimpleSOAPClient.Helpers.Result { internal static class NamespaceAnchor { } }
