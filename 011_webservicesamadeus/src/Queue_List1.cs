using System.Xml.Serialization;

namespace webservices.amadeus
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/QDQLRQ_03_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("Queue_List", Namespace = "http://xml.amadeus.com/QDQLRQ_03_1_1A", IsNullable = false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Queue_List1
    {
        /// <remarks/>
        public Queue_ListScroll scroll;

        /// <remarks/>
        public Queue_ListTargetOffice targetOffice;

        /// <remarks/>
        public Queue_ListQueueNumber queueNumber;

        /// <remarks/>
        public Queue_ListCategoryDetails categoryDetails;

        /// <remarks/>
        public Queue_ListDate date;

        /// <remarks/>
        public Queue_ListScanRange scanRange;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("searchCriteria")]
        public Queue_ListSearchCriteria1[] searchCriteria;

        /// <remarks/>
        public Queue_ListSortCriteria1 sortCriteria;
    }
}
