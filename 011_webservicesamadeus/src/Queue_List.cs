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
        public Queue_ListCategoryDetails1 categoryDetails;

        /// <remarks/>
        public Queue_ListDate1 date;

        /// <remarks/>
        public Queue_ListQueueNumber1 queueNumber;

        /// <remarks/>
        public Queue_ListScanRange1 scanRange;

        /// <remarks/>
        public Queue_ListScroll1 scroll;

        /// <remarks/>
        public Queue_ListSortCriteria sortCriteria;

        /// <remarks/>
        public Queue_ListTargetOffice1 targetOffice;
    }
}
