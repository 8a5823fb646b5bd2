using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.amadeus
{
    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/QDQLRR_03_1_1A")]
    public class Queue_ListReplyQueueView1
    {
        public Queue_ListReplyQueueViewAgent1 agent;

        public Queue_ListReplyQueueViewQueueNumber1 queueNumber;

        public Queue_ListReplyQueueViewCategoryDetails1 categoryDetails;

        public Queue_ListReplyQueueViewDate1 date;

        [XmlElement("pnrCount")]
        public Queue_ListReplyQueueViewPnrCount1[] pnrCount;

        [XmlElement("item")]
        public Queue_ListReplyQueueViewItem1[] item;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/QUQMUQ_03_1_1A")]
    [XmlRoot(Namespace = "http://xml.amadeus.com/QUQMUQ_03_1_1A", IsNullable = false)]
    public class Queue_MoveItem
    {
        public Queue_MoveItemPlacementOption placementOption;

        [XmlElement("targetDetails")]
        public Queue_MoveItemTargetDetails[] targetDetails;

        public Queue_MoveItemMessageText messageText;

        public Queue_MoveItemRecordLocator recordLocator;

        public Queue_MoveItemNumberOfPNRs numberOfPNRs;
    }
}
