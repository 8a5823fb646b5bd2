namespace SoapWebServices.Telvonia.JallaNex {
  /// <remarks/>
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  public partial class MIRDownloadRSDocumentEMDTransactionEMDExchangeDataExchangedTicket {

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://eltatra.com/flx/MIRDownloadRS")]
    public TicketImage10 TicketImage;
  }
}
