using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.JallaNex
{
    /// <remarks/>
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(TypeName = "CartItemsBaseType", Namespace = "http://eltatra.com/flx/TicketEMDIssueRS")]
    [XmlRoot("CartItemsBaseType", Namespace = "http://eltatra.com/flx/TicketEMDIssueRS", IsNullable = true)]
    public class CartItemsBaseType86
    {
        /// <remarks/>
        [XmlElement("CartItem")]
        public CartItemsBaseTypeCartItem86[] CartItem;
    }
}
