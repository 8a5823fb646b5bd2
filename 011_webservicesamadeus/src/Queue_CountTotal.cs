namespace webservices.amadeus
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/QCSDRQ_13_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/QCSDRQ_13_1_1A", IsNullable=false)]
    public partial class Queue_CountTotal
    {

        /// <remarks/>
        public SubQueueInformationTypeI categorySelection;

        /// <remarks/>
        public QueueInformationTypeI queueNumber;

        /// <remarks/>
        public SelectionDetailsTypeI10 queueingOptions;

        /// <remarks/>
        public AdditionalBusinessSourceInformationTypeI2 targetOffice;
    }
}
