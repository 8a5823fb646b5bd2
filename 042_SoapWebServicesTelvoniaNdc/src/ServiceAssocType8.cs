using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;
using System.Xml.Serialization;
using System;
namespace SoapWebServices.Telvonia.Ndc{
    
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ServiceAssocType", Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute("ServiceAssocType", Namespace="http://eltatra.com/flx/OrderChangeRQ", IsNullable=true)]
    public class ServiceAssocType8
            {
        
        private ServiceAssocTypePassenger8 passengerField;
        
        private ServiceAssocTypeFlight8 flightField;
        
        private ServiceAssocTypeOffer8 offerField;
        
        private ServiceOtherAssocTypeOtherAssociation8[] otherAssociationsField;

        private string seatReferenceField;

        public ServiceAssocTypePassenger8 Passenger {
            get {
                return this.passengerField;
            }
            set {
                this.passengerField = value;
            }
        }
        
        public ServiceAssocTypeFlight8 Flight {
            get {
                return this.flightField;
            }
            set {
                this.flightField = value;
            }
        }
        
        public ServiceAssocTypeOffer8 Offer {
            get {
                return this.offerField;
            }
            set {
                this.offerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("OtherAssociation", IsNullable=false)]
        public ServiceOtherAssocTypeOtherAssociation8[] OtherAssociations {
            get {
                return this.otherAssociationsField;
            }
            set {
                this.otherAssociationsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="IDREF")]
        public string SeatReference {
            get {
                return this.seatReferenceField;
            }
            set {
                this.seatReferenceField = value;
            }
        }
    }
}
