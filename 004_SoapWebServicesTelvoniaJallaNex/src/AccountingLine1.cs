namespace SoapWebServices.Telvonia.JallaNex
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/PNRCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("AccountingLine", Namespace = "http://eltatra.com/flx/PNRCreateRQ", IsNullable = false)]
    public partial class AccountingLine1
    {
        /// <remarks/>
        public SegmentIDRef152 SegmentIDRef;

        /// <remarks/>
        public string VendorText;

        /// <remarks/>
        public string ChargeCode;

        /// <remarks/>
        public string ReceiptNumber;

        /// <remarks/>
        public Commission4 Commission;

        /// <remarks/>
        public BaseAmount1 BaseAmount;

        /// <remarks/>
        public TaxAmount1 TaxAmount;

        /// <remarks/>
        public string TaxSurcharge;

        /// <remarks/>
        public FareApplication1 FareApplication;

        /// <remarks/>
        public Payment1 Payment;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string NumberOfDocuments;

        /// <remarks/>
        public string Text;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type;

        /// <remarks/>
        public AccountingLine1()
        {
            this.Type = "OTH";
        }
    }
}
