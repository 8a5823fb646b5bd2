using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Diagnostics;
namespace SoapWebServices.Telvonia.Ndc
{
    
    
    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute(), DebuggerStepThroughAttribute(), DesignerCategoryAttribute("code"), XmlTypeAttribute(TypeName="FlightDetailType", Namespace="http://eltatra.com/flx/OrderViewRS"), XmlRootAttribute("FlightDetailType", Namespace="http://eltatra.com/flx/OrderViewRS", IsNullable=true)]
    public partial class FlightDetailType9 : IFlightDetailType {
        
        private string flightSegmentTypeField;
        
        private FlightDistance9 flightDistanceField;
        
        private FlightDuration9 flightDurationField;
        
        private FlightDetailTypeStops9 stopsField;
        
        private ResDateTime9 resDateTimeField;
        
        private string tourOperatorFlightIDField;
        
        private string refsField;
        
        /// <remarks/>
        public string FlightSegmentType {
            get {
                return this.flightSegmentTypeField;
            }
            set {
                this.flightSegmentTypeField = value;
            }
        }
        
        /// <remarks/>
        public FlightDistance9 FlightDistance {
            get {
                return this.flightDistanceField;
            }
            set {
                this.flightDistanceField = value;
            }
        }
        
        /// <remarks/>
        public FlightDuration9 FlightDuration {
            get {
                return this.flightDurationField;
            }
            set {
                this.flightDurationField = value;
            }
        }
        
        /// <remarks/>
        public FlightDetailTypeStops9 Stops {
            get {
                return this.stopsField;
            }
            set {
                this.stopsField = value;
            }
        }
        
        /// <remarks/>
        public ResDateTime9 ResDateTime {
            get {
                return this.resDateTimeField;
            }
            set {
                this.resDateTimeField = value;
            }
        }
        
        /// <remarks/>
        public string TourOperatorFlightID {
            get {
                return this.tourOperatorFlightIDField;
            }
            set {
                this.tourOperatorFlightIDField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }

        IResDateTime IFlightDetailType.ResDateTime => ResDateTime;

        IFlightDetailTypeStops IFlightDetailType.Stops => Stops;
    }
}
