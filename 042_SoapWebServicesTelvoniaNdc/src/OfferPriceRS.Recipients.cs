namespace SoapWebServices.Telvonia.Ndc {

        [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/OfferPriceRS")]
        [System.Xml.Serialization.XmlRootAttribute("MarketingCarrierRecipient", Namespace="http://eltatra.com/flx/OfferPriceRS", IsNullable=false)]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
        [System.Serializable()]
        public class MarketingCarrierRecipient4 : MarketingCarrierRecipientType4 {
        }
        
        [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/OfferPriceRS")]
        [System.Xml.Serialization.XmlRootAttribute("ORA_Recipient", Namespace="http://eltatra.com/flx/OfferPriceRS", IsNullable=false)]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
        [System.Serializable()]
        public class ORA_Recipient4 : ORA_AirlineRecipientType4 {
        }
        
        [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/OfferPriceRS")]
        [System.Xml.Serialization.XmlRootAttribute("OperatingCarrierRecipient", Namespace="http://eltatra.com/flx/OfferPriceRS", IsNullable=false)]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
        [System.Serializable()]
        public class OperatingCarrierRecipient4 : OperatingCarrierRecipientType4 {
        }
        
        [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/OfferPriceRS")]
        [System.Xml.Serialization.XmlRootAttribute("POA_Recipient", Namespace="http://eltatra.com/flx/OfferPriceRS", IsNullable=false)]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
        [System.Serializable()]
        public class POA_Recipient4 : POA_AirlineRecipientType4 {
        }
        
        [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/OfferPriceRS")]
        [System.Xml.Serialization.XmlRootAttribute("RetailPartnerRecipient", Namespace="http://eltatra.com/flx/OfferPriceRS", IsNullable=false)]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
        [System.Serializable()]
        public class RetailPartnerRecipient4 : RetailSupplierRecipientType4 {
        }
        
        [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/OfferPriceRS")]
        [System.Xml.Serialization.XmlRootAttribute("TravelAgencyRecipient", Namespace="http://eltatra.com/flx/OfferPriceRS", IsNullable=false)]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
        [System.Serializable()]
        public class TravelAgencyRecipient4 : TravelAgencyRecipientType4 {
        }
    }
