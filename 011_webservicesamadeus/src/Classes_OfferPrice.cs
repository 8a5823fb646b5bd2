namespace webservices.amadeus {
        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
        [System.Xml.Serialization.XmlRootAttribute("NamingTimeLimit", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1", IsNullable=false)]
        public partial class NamingTimeLimit1 : NamingTimeLimitType1 {
        }

        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Xml.Serialization.XmlTypeAttribute(TypeName="NamingTimeLimitType", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
        public partial class NamingTimeLimitType1 {

            /// <remarks/>
            [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
            public string refs;

            /// <remarks/>
            [System.Xml.Serialization.XmlAttributeAttribute()]
            public System.DateTime Timestamp;

            /// <remarks/>
            [System.Xml.Serialization.XmlIgnoreAttribute()]
            public bool TimestampSpecified;
        }        
        
        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
        [System.Xml.Serialization.XmlRootAttribute("PaymentTimeLimit", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1", IsNullable=false)]
        public partial class PaymentTimeLimit1 : PaymentTimeLimitType1 {
        }

        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentTimeLimitType", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
        public partial class PaymentTimeLimitType1 {

            /// <remarks/>
            [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
            public string refs;

            /// <remarks/>
            [System.Xml.Serialization.XmlAttributeAttribute()]
            public System.DateTime Timestamp;

            /// <remarks/>
            [System.Xml.Serialization.XmlIgnoreAttribute()]
            public bool TimestampSpecified;
        }        

        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
        [System.Xml.Serialization.XmlRootAttribute("PriceGuaranteeTimeLimits", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1", IsNullable=false)]
        public partial class PriceGuaranteeTimeLimits1 : PriceGuaranteeTimeLimitType1 {
        }

        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Xml.Serialization.XmlTypeAttribute(TypeName="PriceGuaranteeTimeLimitType", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
        public partial class PriceGuaranteeTimeLimitType1 {

            /// <remarks/>
            [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
            public string refs;

            /// <remarks/>
            [System.Xml.Serialization.XmlAttributeAttribute()]
            public System.DateTime Timestamp;

            /// <remarks/>
            [System.Xml.Serialization.XmlIgnoreAttribute()]
            public bool TimestampSpecified;
        }

        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
        [System.Xml.Serialization.XmlRootAttribute("TicketingTimeLimits", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1", IsNullable=false)]
        public partial class TicketingTimeLimits1 : TicketingTimeLimitType1 {
        }

        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Xml.Serialization.XmlTypeAttribute(TypeName="TicketingTimeLimitType", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
        public partial class TicketingTimeLimitType1 {

            /// <remarks/>
            [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
            public string refs;

            /// <remarks/>
            [System.Xml.Serialization.XmlAttributeAttribute()]
            public System.DateTime Timestamp;

            /// <remarks/>
            [System.Xml.Serialization.XmlIgnoreAttribute()]
            public bool TimestampSpecified;
        }

        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
        [System.Xml.Serialization.XmlRootAttribute("PrimaryContact", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1", IsNullable=false)]
        public partial class PrimaryContact1 {
        
            /// <remarks/>
            public PrimaryContactName1 Name;
    
            /// <remarks/>
            [System.Xml.Serialization.XmlElementAttribute("Contact")]
            public PrimaryContactContact1[] Contact;
        }

        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
        public partial class PrimaryContactName1 {
        
            /// <remarks/>
            public PrimaryContactNameSurname1 Surname;
            
            /// <remarks/>
            [System.Xml.Serialization.XmlElementAttribute("Given")]
            public PrimaryContactNameGiven1[] Given;
    
            [System.Xml.Serialization.XmlElementAttribute("Middle")]
            public PrimaryContactNameMiddle1[] Middle;
    
            /// <remarks/>
            [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
            public string refs;
    
            /// <remarks/>
            [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
            public string ObjectMetaReferences;
        }

        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
        public partial class PrimaryContactContact1 : KeyObjectBaseType1 {
        
            /// <remarks/>
            [System.Xml.Serialization.XmlElementAttribute("AddressContact", typeof(AddressContact1))]
            [System.Xml.Serialization.XmlElementAttribute("EmailContact", typeof(EmailContact1))]
            [System.Xml.Serialization.XmlElementAttribute("OtherContactMethod", typeof(OtherContactMethod1))]
            [System.Xml.Serialization.XmlElementAttribute("PhoneContact", typeof(PhoneContact1))]
            public System.Object Item;
        }
}
