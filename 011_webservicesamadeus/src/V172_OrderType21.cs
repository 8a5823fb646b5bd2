namespace webservices.amadeus
{
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "V172_OrderType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("V172_OrderType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable = true)]
    public class V172_OrderType21
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("BookingReference", IsNullable = false)]
        public BookingReferenceType11[] BookingReferences;

        /// <remarks/>
        public V172_OrderTypeOriginalOrder22 OriginalOrder;

        /// <remarks/>
        public V172_OrderTypeTotalOrderPrice11 TotalOrderPrice;

        /// <remarks/>
        public V172_OrderTypeStatus11 Status;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Payment", IsNullable = false)]
        public PaymentProcessType21[] Payments;

        /// <remarks/>
        public V172_OrderTypeTimeLimits11 TimeLimits;

        /// <remarks/>
        public OrderKeys11 OrderKeys;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OrderID;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Owner;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public V172_OrderTypeOwnerType6 OwnerType;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OwnerTypeSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "anyURI")]
        public string WebAddressID;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
        public string MetadataRefs;
    }
}
