namespace webservices.sabre {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sabre.com/ns/Ticketing/AsrServices/1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.sabre.com/ns/Ticketing/AsrServices/1.0", IsNullable=true)]
    public class _SSTransaction {

        public string DocumentType;

        public string DocumentNumber;

        public string LastConjunctiveDocumentNumber;

        public string PassengerName;

        public string PnrLocator;

        public string TicketPrinterLniata;

        [System.Xml.Serialization.XmlElementAttribute(DataType="time")]
        public System.DateTime TransactionTime;

        public bool ExceptionItem;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExceptionItemSpecified;

        public bool DecoupleItem;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DecoupleItemSpecified;

        public string TicketStatusCode;

        public MiscMoney TotalCommissionAmount;

        public bool IsElectronicTicket;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsElectronicTicketSpecified;

        public bool IsManuallyAdded;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsManuallyAddedSpecified;

        public bool IsModified;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsModifiedSpecified;

        [System.Xml.Serialization.XmlElementAttribute("SSFop")]
        public _SSFop[] SSFop;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool OBFeesIncluded;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OBFeesIncludedSpecified;
    }
}
