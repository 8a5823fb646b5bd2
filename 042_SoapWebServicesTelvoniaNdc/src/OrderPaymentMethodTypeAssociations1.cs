using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/AirShoppingRS")]
    public class OrderPaymentMethodTypeAssociations1
    {
        private OrderID1 orderIDField;

        private OrderItemID1[] orderItemIDField;

        private OrderPaymentMethodTypeAssociationsPassengers1 passengersField;

        private OrderPaymentMethodTypeAssociationsOtherAssociation1[] otherAssociationField;

        public OrderID1 OrderID
        {
            get
            {
                return this.orderIDField;
            }
            set
            {
                this.orderIDField = value;
            }
        }

        [XmlElement("OrderItemID")]
        public OrderItemID1[] OrderItemID
        {
            get
            {
                return this.orderItemIDField;
            }
            set
            {
                this.orderItemIDField = value;
            }
        }

        public OrderPaymentMethodTypeAssociationsPassengers1 Passengers
        {
            get
            {
                return this.passengersField;
            }
            set
            {
                this.passengersField = value;
            }
        }

        [XmlElement("OtherAssociation")]
        public OrderPaymentMethodTypeAssociationsOtherAssociation1[] OtherAssociation
        {
            get
            {
                return this.otherAssociationField;
            }
            set
            {
                this.otherAssociationField = value;
            }
        }
    }
}
