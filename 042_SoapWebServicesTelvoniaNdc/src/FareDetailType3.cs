using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(TypeName = "FareDetailType", Namespace = "http://eltatra.com/flx/FareRulesRS")]
    [XmlRoot("FareDetailType", Namespace = "http://eltatra.com/flx/FareRulesRS", IsNullable = true)]
    public class FareDetailType3 {
        private FareDetailTypeFareIndicatorCode3 fareIndicatorCodeField;
        private FareDetailTypePassengerRefs3 passengerRefsField;
        private FarePriceDetailType3 priceField;
        private FareComponentType3[] fareComponentField;
        private FlightMileage3 flightMileageField;
        private string tourCodeField;
        private Remarks3 remarksField;

        public FareDetailTypeFareIndicatorCode3 FareIndicatorCode {
            get {
                return this.fareIndicatorCodeField;
            }
            set {
                this.fareIndicatorCodeField = value;
            }
        }
        
        public FareDetailTypePassengerRefs3 PassengerRefs {
            get {
                return this.passengerRefsField;
            }
            set {
                this.passengerRefsField = value;
            }
        }
        
        public FarePriceDetailType3 Price {
            get {
                return this.priceField;
            }
            set {
                this.priceField = value;
            }
        }

        [XmlElement("FareComponent")]
        public FareComponentType3[] FareComponent {
            get {
                return this.fareComponentField;
            }
            set {
                this.fareComponentField = value;
            }
        }
        
        public FlightMileage3 FlightMileage {
            get {
                return this.flightMileageField;
            }
            set {
                this.flightMileageField = value;
            }
        }
        
        public string TourCode {
            get {
                return this.tourCodeField;
            }
            set {
                this.tourCodeField = value;
            }
        }
        
        public Remarks3 Remarks {
            get {
                return this.remarksField;
            }
            set {
                this.remarksField = value;
            }
        }
    }
}
