/*
 * Holds back-office payment references, a merchant transaction reference and a receipt number,
 * along with the services they cover, as child elements in the FSNCreateRQ namespace.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.JallaNex;

[Serializable,
    GeneratedCode("wsdl4core", "1.0.0.0"),
    DebuggerStepThrough,
    DesignerCategory("code"),
    XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/FSNCreateRQ")]
public class InfoGroupBackOffice82
{
    /// <summary>
    /// Written as one Services wrapper with a Service child per entry; null entries are skipped,
    /// and a null array leaves the wrapper out.
    /// </summary>
    [XmlArrayItem("Service", IsNullable = false)]
    public InfoGroupBackOfficeService41[] Services;

    public string MerchTxnRef;

    public string ReceiptNo;
}
