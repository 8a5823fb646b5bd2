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
    [XmlType(TypeName = "FareComponentType", Namespace = "http://eltatra.com/flx/OrderReshopRS")]
    [XmlRootAttribute("FareComponentType", Namespace = "http://eltatra.com/flx/OrderReshopRS", IsNullable = true)]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    public class FareComponentType14 : IFareComponentType
    {

        private FareComponentTypeParameters14 parametersField;

        private FarePriceDetailType14 priceField;

        private FareComponentTypeFareBasis14 fareBasisField;

        private TicketDesig14 ticketDesigField;

        private FareRules14 fareRulesField;

        private string priceClassRefField;

        private FareComponentTypeSegmentRefs14 segmentRefsField;

        public FareComponentTypeParameters14 Parameters
        {
            get
            {
                return parametersField;
            }
            set
            {
                parametersField = value;
            }
        }

        IFareComponentTypeParameters IFareComponentType.Parameters => Parameters;

        public FarePriceDetailType14 Price
        {
            get
            {
                return priceField;
            }
            set
            {
                priceField = value;
            }
        }

        IFarePriceDetailType IFareComponentType.Price => Price;

        public FareComponentTypeFareBasis14 FareBasis
        {
            get
            {
                return fareBasisField;
            }
            set
            {
                fareBasisField = value;
            }
        }

        IFareComponentTypeFareBasis IFareComponentType.FareBasis => FareBasis;

        public TicketDesig14 TicketDesig
        {
            get
            {
                return ticketDesigField;
            }
            set
            {
                ticketDesigField = value;
            }
        }

        ITicketDesignatorType IFareComponentType.TicketDesig => TicketDesig;

        public FareRules14 FareRules
        {
            get
            {
                return fareRulesField;
            }
            set
            {
                fareRulesField = value;
            }
        }

        IFareRulesType IFareComponentType.FareRules => FareRules;

        [XmlElement(DataType = "IDREF")]
        public string PriceClassRef
        {
            get
            {
                return priceClassRefField;
            }
            set
            {
                priceClassRefField = value;
            }
        }

        public FareComponentTypeSegmentRefs14 SegmentRefs
        {
            get
            {
                return segmentRefsField;
            }
            set
            {
                segmentRefsField = value;
            }
        }

        IFareComponentTypeSegmentRefs IFareComponentType.SegmentRefs => SegmentRefs;
    }

    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderReshopRS")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    public class FareComponentTypeParameters14 : IFareComponentTypeParameters
    {

        private string quantityField;

        [XmlAttribute(DataType = "positiveInteger")]
        public string Quantity
        {
            get
            {
                return quantityField;
            }
            set
            {
                quantityField = value;
            }
        }
    }
}
