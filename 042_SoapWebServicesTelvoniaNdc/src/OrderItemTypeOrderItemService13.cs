namespace SoapWebServices.Telvonia.Ndc
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderReshopRQ")]
    public partial class OrderItemTypeOrderItemService13
    {
        private string passengerRefField;

        private string serviceRefField;

        private object itemField;

        private string serviceIDField;

        private string serviceStatusField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "IDREF")]
        public string PassengerRef
        {
            get
            {
                return this.passengerRefField;
            }
            set
            {
                this.passengerRefField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "IDREF")]
        public string ServiceRef
        {
            get
            {
                return this.serviceRefField;
            }
            set
            {
                this.serviceRefField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SegmentRef", typeof(string), DataType = "IDREF")]
        [System.Xml.Serialization.XmlElementAttribute("SelectedSeat", typeof(OrderItemTypeOrderItemServiceSelectedSeat13))]
        [System.Xml.Serialization.XmlElementAttribute("ServiceDefinitionRef", typeof(OrderItemTypeOrderItemServiceServiceDefinitionRef13))]
        public object Item
        {
            get
            {
                return this.itemField;
            }
            set
            {
                this.itemField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "ID")]
        public string ServiceID
        {
            get
            {
                return this.serviceIDField;
            }
            set
            {
                this.serviceIDField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ServiceStatus
        {
            get
            {
                return this.serviceStatusField;
            }
            set
            {
                this.serviceStatusField = value;
            }
        }
    }
}
