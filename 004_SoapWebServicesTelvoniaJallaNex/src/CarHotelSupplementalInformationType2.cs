using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.JallaNex {
    [Serializable()]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(TypeName="CarHotelSupplementalInformationType", Namespace="http://eltatra.com/flx/BoardingPassRQ")]
    [XmlRoot("CarHotelSupplementalInformationType", Namespace="http://eltatra.com/flx/BoardingPassRQ", IsNullable=true)]
    public class CarHotelSupplementalInformationType2 {
        
        private string bookingSourceField;
        
        private string corporateRateOverrideField;
        
        private string corporateDiscountNumberField;
        
        private CarHotelSupplementalInformationTypePaymentGuarantee2 paymentGuaranteeField;
        
        private CarHotelSupplementalInformationTypeFrequentGuest2 frequentGuestField;
        
        private CarHotelSupplementalInformationTypeFrequentFlyer2 frequentFlyerField;
        
        private string additionalInformationField;
        
        public string BookingSource {
            get {
                return this.bookingSourceField;
            }
            set {
                this.bookingSourceField = value;
            }
        }
        
        [XmlElement(DataType="integer")]
        public string CorporateRateOverride {
            get {
                return this.corporateRateOverrideField;
            }
            set {
                this.corporateRateOverrideField = value;
            }
        }
        
        public string CorporateDiscountNumber {
            get {
                return this.corporateDiscountNumberField;
            }
            set {
                this.corporateDiscountNumberField = value;
            }
        }
        
        public CarHotelSupplementalInformationTypePaymentGuarantee2 PaymentGuarantee {
            get {
                return this.paymentGuaranteeField;
            }
            set {
                this.paymentGuaranteeField = value;
            }
        }
        
        public CarHotelSupplementalInformationTypeFrequentGuest2 FrequentGuest {
            get {
                return this.frequentGuestField;
            }
            set {
                this.frequentGuestField = value;
            }
        }
        
        public CarHotelSupplementalInformationTypeFrequentFlyer2 FrequentFlyer {
            get {
                return this.frequentFlyerField;
            }
            set {
                this.frequentFlyerField = value;
            }
        }
        
        public string AdditionalInformation {
            get {
                return this.additionalInformationField;
            }
            set {
                this.additionalInformationField = value;
            }
        }
    }
}
