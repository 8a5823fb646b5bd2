namespace SoapWebServices.Telvonia.Ndc
{
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace="http://eltatra.com/flx/OrderReshopRS")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class OrderRequestTypeOfferOfferItem14
    {

        private string passengerRefsField;

        private OrderRequestTypeOfferOfferItemALaCarteSelection14 aLaCarteSelectionField;

        private OrderRequestTypeOfferOfferItemServiceSelection14[] serviceSelectionField;

        private OrderRequestTypeOfferOfferItemSeatSelection14 seatSelectionField;

        private string offerItemIDField;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "IDREFS")]
        public string PassengerRefs
        {
            get //FONK_OZELLIK_GERI_DONDUR: PassengerRefs
            {
                return this.passengerRefsField;
            }
            set //FONK_OZELLIK_AYARLA: PassengerRefs
            {
                this.passengerRefsField = value;
            }
        }

        public OrderRequestTypeOfferOfferItemALaCarteSelection14 ALaCarteSelection
        {
            get //FONK_OZELLIK_GERI_DONDUR: ALaCarteSelection
            {
                return this.aLaCarteSelectionField;
            }
            set //FONK_OZELLIK_AYARLA: ALaCarteSelection
            {
                this.aLaCarteSelectionField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ServiceSelection")]
        public OrderRequestTypeOfferOfferItemServiceSelection14[] ServiceSelection
        {
            get //FONK_OZELLIK_GERI_DONDUR: ServiceSelection
            {
                return this.serviceSelectionField;
            }
            set //FONK_OZELLIK_AYARLA: ServiceSelection
            {
                this.serviceSelectionField = value;
            }
        }

        public OrderRequestTypeOfferOfferItemSeatSelection14 SeatSelection
        {
            get //FONK_OZELLIK_GERI_DONDUR: SeatSelection
            {
                return this.seatSelectionField;
            }
            set //FONK_OZELLIK_AYARLA: SeatSelection
            {
                this.seatSelectionField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OfferItemID
        {
            get //FONK_OZELLIK_GERI_DONDUR: OfferItemID
            {
                return this.offerItemIDField;
            }
            set //FONK_OZELLIK_AYARLA: OfferItemID
            {
                this.offerItemIDField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace="http://eltatra.com/flx/OrderReshopRS")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class OrderRequestTypeOfferOfferItemALaCarteSelection14
    {

        private int quantityField;

        private string segmentIDField;

        public int Quantity
        {
            get //FONK_OZELLIK_GERI_DONDUR: Quantity
            {
                return this.quantityField;
            }
            set //FONK_OZELLIK_AYARLA: Quantity
            {
                this.quantityField = value;
            }
        }

        public string SegmentID
        {
            get //FONK_OZELLIK_GERI_DONDUR: SegmentID
            {
                return this.segmentIDField;
            }
            set //FONK_OZELLIK_AYARLA: SegmentID
            {
                this.segmentIDField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace="http://eltatra.com/flx/OrderReshopRS")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class OrderRequestTypeOfferOfferItemServiceSelection14 : RequestedServiceType14
    {

        private string serviceIDField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ServiceID
        {
            get //FONK_OZELLIK_GERI_DONDUR: ServiceID
            {
                return this.serviceIDField;
            }
            set //FONK_OZELLIK_AYARLA: ServiceID
            {
                this.serviceIDField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="RequestedServiceType", Namespace="http://eltatra.com/flx/OrderReshopRS")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("RequestedServiceType", Namespace="http://eltatra.com/flx/OrderReshopRS", IsNullable=true)]
    public class RequestedServiceType14
    {

        private string serviceDefinitionIDField;

        private RequestedServiceType14[] selectedServiceField;

        public string ServiceDefinitionID
        {
            get //FONK_OZELLIK_GERI_DONDUR: ServiceDefinitionID
            {
                return this.serviceDefinitionIDField;
            }
            set //FONK_OZELLIK_AYARLA: ServiceDefinitionID
            {
                this.serviceDefinitionIDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("SelectedService")]
        public RequestedServiceType14[] SelectedService
        {
            get //FONK_OZELLIK_GERI_DONDUR: SelectedService
            {
                return this.selectedServiceField;
            }
            set //FONK_OZELLIK_AYARLA: SelectedService
            {
                this.selectedServiceField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace="http://eltatra.com/flx/OrderReshopRS")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class OrderRequestTypeOfferOfferItemSeatSelection14
    {

        private string rowField;

        private string columnField;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string Row
        {
            get //FONK_OZELLIK_GERI_DONDUR: Row
            {
                return this.rowField;
            }
            set //FONK_OZELLIK_AYARLA: Row
            {
                this.rowField = value;
            }
        }

        public string Column
        {
            get //FONK_OZELLIK_GERI_DONDUR: Column
            {
                return this.columnField;
            }
            set //FONK_OZELLIK_AYARLA: Column
            {
                this.columnField = value;
            }
        }
    }
}
