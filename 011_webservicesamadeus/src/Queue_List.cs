namespace webservices.amadeus
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/QDQLRQ_11_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/QDQLRQ_11_1_1A", IsNullable=false)]
    public partial class Queue_List
    {

        /// <remarks/>
        public SubQueueInformationTypeI1 categoryDetails;

        /// <remarks/>
        public StructuredDateTimeInformationType15 date;

        /// <remarks/>
        public QueueInformationTypeI1 queueNumber;

        /// <remarks/>
        public RangeDetailsTypeI4 scanRange;

        /// <remarks/>
        public ActionDetailsTypeI5 scroll;

        /// <remarks/>
        public Queue_ListSortCriteria sortCriteria;

        /// <remarks/>
        public AdditionalBusinessSourceInformationTypeI3 targetOffice;
    }
}
