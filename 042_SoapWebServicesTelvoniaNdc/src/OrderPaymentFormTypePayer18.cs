namespace SoapWebServices.Telvonia.Ndc;

/// <remarks public="true">
/// <para>
/// This version of the <c>OrderPaymentFormTypePayer</c> type eliminates the class type from the payment form structure,
/// thereby requiring the User Interface to dictate/inform the user of the payment type method ("Payer").
/// </para>
/// </remarks>
[Serializable]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategory("code")]
[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/ServiceListRQ")]
public class OrderPaymentFormTypePayer18
{
    private string contactInfoRefsField;

    [System.Xml.Serialization.XmlElement(DataType = "IDREFS")]
    /// <remarks public="true">
    /// <para>
    /// Represents contact info attributed to a payer.
    /// </para>
    /// </remarks>
    public string ContactInfoRefs
    {
        get
        {
            return contactInfoRefsField;
        }
        set
        {
            contactInfoRefsField = value;
        }
    }
}
