namespace SoapWebServices.Telvonia.JallaNex {
    #pragma warning disable 1591

    using System.Xml.Serialization;

    /// <summary>
    ///A type that is used to provide the country code and country name for a given country. It can consist of a code or name or both
    ///</summary>
    [System.Serializable]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CountryType", Namespace="http://eltatra.com/flx/FSNCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("CountryType", Namespace="http://eltatra.com/flx/FSNCreateRQ", IsNullable=true)]
    public class CountryType40 {
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CountryCode;
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CountryName;
    }
    
    /// <summary>
    ///A type that contains the order association details. If ordering through FSN Create API (POST OfferRQ) then specifying a previous OrderRefID and the item IDs is recommended. In this case the created FlxOrderRef will be associated to the previously created FSN Order
    ///</summary>
    [System.Serializable]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OrderAssociationType", Namespace="http://eltatra.com/flx/FSNCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("OrderAssociationType", Namespace="http://eltatra.com/flx/FSNCreateRQ", IsNullable=true)]
    public class OrderAssociationType40 {
        [System.Xml.Serialization.XmlElementAttribute("OrderItemRefID", DataType="token")]
        public string[] OrderItemRefID;
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string OrderRefID;
    }
    
    /// <summary>
    ///A type that is used to provide the details for a traveller's payment method
    ///</summary>
    [System.Serializable]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentMethodType", Namespace="http://eltatra.com/flx/FSNCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentMethodType", Namespace="http://eltatra.com/flx/FSNCreateRQ", IsNullable=true)]
    public class PaymentMethodType50 {
        public PaymentCardType40 PaymentCard;
    }
    
    /// <summary>
    ///A type that is used to provide the details for a traveller's payment card
    ///</summary>
    [System.Serializable]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentCardType", Namespace="http://eltatra.com/flx/FSNCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentCardType", Namespace="http://eltatra.com/flx/FSNCreateRQ", IsNullable=true)]
    public class PaymentCardType40 {
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CardHolderName;
        public string CardNumber;
        public string ExpirationDate;

        public SecurePaymentAuthenticationInstructionsVersion1Type40 SecurePaymentAuthenticationInstructionsVersion1;

        public SecurePaymentAuthenticationInstructionsVersion2Type40 SecurePaymentAuthenticationInstructionsVersion2;

        public SecureProgramType40 SecureProgram;

        public bool VerificationInd;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VerificationIndSpecified;
    }
    
    /// <summary>
    ///A type that is used to provide the instructions to validate the redirecion for secure payment processing using 3-D Secure version 1
    ///</summary>
    [System.Serializable]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SecurePaymentAuthenticationInstructionsVersion1Type", Namespace="http://eltatra.com/flx/FSNCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("SecurePaymentAuthenticationInstructionsVersion1Type", Namespace="http://eltatra.com/flx/FSNCreateRQ", IsNullable=true)]
    public class SecurePaymentAuthenticationInstructionsVersion1Type40 {
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string AuthenticationTrxID;
        public string MerchantDataText;
        public string PayerAuthenticationRequestText;
        [System.Xml.Serialization.XmlElementAttribute(DataType="anyURI")]
        public string RedirectionURI;
        [System.Xml.Serialization.XmlElementAttribute(DataType="anyURI")]
        public string TerminationURI;
    }
    
    /// <summary>
    ///A type that is used to provide the instructions to validate the redirecion for secure payment processing using 3-D Secure version 2
    ///</summary>
    [System.Serializable]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SecurePaymentAuthenticationInstructionsVersion2Type", Namespace="http://eltatra.com/flx/FSNCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("SecurePaymentAuthenticationInstructionsVersion2Type", Namespace="http://eltatra.com/flx/FSNCreateRQ", IsNullable=true)]
    public class SecurePaymentAuthenticationInstructionsVersion2Type40 {

        public decimal AcquirerBankIdentificationNumber;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AcquirerBankIdentificationNumberSpecified;

        public bool ChallengeMandateInd;
        [System.Xml.Serialization.XmlElementAttribute(DataType="anyURI")]
        public string RequestorURI;
    }
    
    /// <summary>
    ///A type that is used to provide the supported payment methods
    ///</summary>
    [System.Serializable]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentSupportedMethodsType", Namespace="http://eltatra.com/flx/FSNCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentSupportedMethodsType", Namespace="http://eltatra.com/flx/FSNCreateRQ", IsNullable=true)]
    public class PaymentSupportedMethodsType40 {
        public PaymentCard2Type40 PaymentCard;
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PaymentCardMetadataRefKey;
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PaymentCardRefKey;
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string TypeCode;
    }
    
    /// <summary>
    ///A type that is used to provide the supported payment card details
    ///</summary>
    [System.Serializable]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentCard2Type", Namespace="http://eltatra.com/flx/FSNCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentCard2Type", Namespace="http://eltatra.com/flx/FSNCreateRQ", IsNullable=true)]
    public class PaymentCard2Type40 {
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CardBrandCode;
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CardIssuingCountryCode;
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CardProductTypeCode;
        public string CardTypeText;
        [System.Xml.Serialization.XmlElementAttribute("SecurePaymentAuthenticationVersion")]
        public SecurePaymentAuthenticationVersionType40[] SecurePaymentAuthenticationVersion;

        public bool VerificationInd;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VerificationIndSpecified;
    }

    /// <summary>
    ///Indicates that EltaTra actually sent the XML -- made it from the EltaTra PNR server.  This facilitates logging.
    ///</summary>
    [System.Serializable]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SourceStdAttributes", Namespace="http://eltatra.com/flx/FSNCancelRS")]
    [System.Xml.Serialization.XmlRootAttribute("SourceStdAttributes", Namespace="http://eltatra.com/flx/FSNCancelRS", IsNullable=true)]
    public class SourceStdAttributes40 {
        
        /// <summary>
        ///Documents the link from EltaTra to distribution -- allows each outgoing I/F some freedom on its node naming structure.
        ///</summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Source;
        
        /// <summary>
        ///Controls XML versioning -- note that your code should be open to receiving a version that's higher than what you expect.
        ///
        ///
        ///This attribute is expected to kick validations out of XML Spies to indicate possible errors that would be  indicative of a new schema version.
        ///</summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Version;
        
        /// <summary>
        ///The time from the publisher of the XML.  If there is no message ID, or the message ID is not constructed from another source that has time, this should always be provided.
        ///</summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime TimeStamp;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TimeStampSpecified;
        
        /// <summary>
        ///Corresponds to the EltaTra Message ID.  Using outgoing, NOT when the request was sent in.
        ///
        ///
        ///This can provide a link back to the outgoing Message ID used by EltaTra when communicating to a distribution partner or other lower level device.
        ///
        ///
        ///Each outgoing I/F approachlayer is free to use this attribute or to decline using it based on the needs of the given APIlayer.
        ///
        ///
        ///If this attribute is used, the first 10 characters should correspond to the YYYYMMDD/NNN message id from EltaTra where NNN is just an incrementing order by day. The format ###### must be used NNN values less than 100 that must be 0 filled to the left.
        ///</summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TransactionIdentifier;
    }
    
    ///<summary>
    ///A type used to provide a reference to a flight segment. This is useful where several segments from difference
    ///itineraries exist in the same transaction - and need to complex to a special condition. Using the resNum
    ///as a reference into the indicated side trip is useful in specifying a match to a fare or fare component.
    ///
    ///<para/>When provided as part of a list of references, the following rules should apply: <br/>
    ///1) If all segments within a fare component are the same add the reference within the Fare Component<br/>
    ///2) If all sectors that are within a journey are the same add the reference in the Journey<br/>
    ///3) If all the sectors are the same add the reference in the fare<brr/>
    ///4) Otherwise list all the sectors as individual references.<br/>
    ///
    ///<para/>When array notation is provided (&amp;q[]) a list of references exist within the same
    ///level of the array notation. Similarily, when no array notation is provided, only a single reference
    ///exists at that level.<br/>
    ///For example if two segments referenced, they will be provided as follows:<br/>
    ///&amp;q[1].SegmentIdRef=bos.jfk&amp;q[2].SegmentIdRef=cvg.dfw.
    ///<para/>Whereas if a single segment was referenced, it would appear as follows:<br/>
    ///&amp;q.SegmentIdRef=cvg.dfw
    ///</summary>
    [System.Serializable]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SegmentIDRef", Namespace="http://eltatra.com/flx/FSNCancelRS")]
    [System.Xml.Serialization.XmlRootAttribute("SegmentIDRef", Namespace="http://eltatra.com/flx/FSNCancelRS", IsNullable=true)]
    public class SegmentIDRef49 {
        
        /// <summary>
        ///The OFF point segment reference
        ///</summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OFFPoint;
        
        /// <summary>
        ///The ON point segment reference
        ///</summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ONPoint;
        
        /// <summary>
        ///Indicates the structure/content of the ON/OFF point pair
        ///</summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RefType;
    }

    /// <summary>
    ///Provides information requested about a car
    ///
    ///
    ///Used in a FlexAvailability transaction type
    ///
    ///
    ///For each of the following fields, include all preferred values
    /// </summary>
    [System.Serializable]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="RequestForCarLocation", Namespace="http://eltatra.com/flx/FSNCancelRS")]
    [System.Xml.Serialization.XmlRootAttribute("RequestForCarLocation", Namespace="http://eltatra.com/flx/FSNCancelRS", IsNullable=true)]
    public class RequestForCarLocation39 {

        public string CityCode;
        
        /// <summary>
        ///The preferred car categories. Each category will be in the format 'AB'.<br/>
        ///For example, preferences in mercedes, sport cars and class B
        ///would be represented as:<br/>
        ///&amp;q.Category[1]=EC, &amp;q.Category[2]=CS, &amp;f.Category[3]=CB<br/>
        /// </summary>
        public string Category;
        public string Number;
    }
    
    /// <summary>
    ///Common logos, codes, and other reference codes that are  provided in an unique document (FSN_CompanyMedia).  The link used on these objects is criteria-based, and the schema addressing the criteria content is in FSN_CompanyReference.xsd.
    ///
    ///
    /// </summary>
    [System.Serializable]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MediaType", Namespace="http://eltatra.com/flx/FSNCancelRS")]
    [System.Xml.Serialization.XmlRootAttribute("MediaType", Namespace="http://eltatra.com/flx/FSNCancelRS", IsNullable=true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Media39))]
    public class MediaType39 {
        public string Url;
        public MediaTypeWidth39 Width;
        public MediaTypeHeight39 Height;

        public MediaTypeType39 Type;
    }
    
    [System.Serializable]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FSNCancelRS")]
    public class MediaTypeWidth39 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public MediaSizeUnitType39 Unit;
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value;
    }
    
    [System.Serializable]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FSNCancelRS")]
    public class MediaTypeHeight39 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public MediaSizeUnitType39 Unit;
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value;
    }
    
    /// <summary>
    ///Common logos, codes, and other reference codes that are also provided in this unique document.  The Media element is an addition that preserves the prior content, but also expands it to the required uses of the document.
    ///
    ///
    /// </summary>
    [System.Serializable]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Media", Namespace="http://eltatra.com/flx/FSNCancelRS")]
    [System.Xml.Serialization.XmlRootAttribute("Media", Namespace="http://eltatra.com/flx/FSNCancelRS", IsNullable=true)]
    public class Media39 : MediaType39 {
        [System.Xml.Serialization.XmlElementAttribute("Preview")]
        public MediaType39[] Preview;

        public string Description;
    }
    
    /// <summary>
    ///Content which can be used in Response Pages in the wrap layer.
    ///
    ///
    /// </summary>
    [System.Serializable]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MarketingDataType", Namespace="http://eltatra.com/flx/FSNCancelRS")]
    [System.Xml.Serialization.XmlRootAttribute("MarketingDataType", Namespace="http://eltatra.com/flx/FSNCancelRS", IsNullable=true)]
    public class MarketingDataType39 {
        public MarketingDataTypeMediaContent117 MediaContent;
        [System.Xml.Serialization.XmlArrayItemAttribute("Text", typeof(string), IsNullable=false)]
        public string[] Message;

        /// <summary>
        ///$GDCode--Content is from a the
        ///GDS defined in the $GDCode attribute<br/>
        ///$FLXOps--Content is EltaTra Corporate definition.  $FlxOps content is branded in client venues (Evalu-Search, FlexAgent, etc.)<br/>
        ///$AwardCo--Where an indicated Award insert exists, the content is from the Award Company referenced.  For CO2 = Travel Committment, MN = AAA Certiprogram,  DK = ACCES code--(intended to be used to satisfy different G-Station requirements).<br/>
        ///&lt;Config/Custom Defined Values&gt;--Intended to offer names into client code on the business logic/wrap layers.
        ///
        ///
        ///This value is also expected optionally on the media link feature where 'transport' must be specified, in those cases this content extents what can transport from a definition from a specific GDC--and should always include codes in the same form.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Source;
    }
    
    /// <summary>
    ///Content which can be fed back to the Web to communicate back to linked content in a cell page.
    ///
    ///
    /// </summary>
    [System.Serializable]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FSNCancelRS")]
    public class MarketingDataTypeMediaContent117 {
        [System.Xml.Serialization.XmlArrayItemAttribute("Image", IsNullable=false)]
        public MarketingDataTypeMediaContentImage78[] Images;
        [System.Xml.Serialization.XmlArrayItemAttribute("Link", IsNullable=false)]
        public MarketingDataTypeMediaContentLink39[] MediaLinks;
    }
    
    [System.Serializable]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FSNCancelRS")]
    public class MarketingDataTypeMediaContentImage78 {
        public MarketingDataTypeMediaContentImageHeight39 Height;
        public MarketingDataTypeMediaContentImageWidth39 Width;
        public string ImageData;
        [System.Xml.Serialization.XmlArrayItemAttribute("Text", IsNullable=false)]
        public string[] ImageText;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ImageID;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Caption;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Symbology;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Encoding;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Format;
    }
    
    [System.Serializable]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FSNCancelRS")]
    public class MarketingDataTypeMediaContentImageHeight39 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Unit;
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value;
    }
    
    [System.Serializable]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FSNCancelRS")]
    public class MarketingDataTypeMediaContentImageWidth39 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Unit;
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value;
    }
    
    [System.Serializable]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FSNCancelRS")]
    public class MarketingDataTypeMediaContentLink39 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LinkID;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Caption;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type;
    }
    /// <summary>
    /// A type describing special circumstance(s) affecting travel
    /// </summary>
    [System.Serializable]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="DerivationType", Namespace="http://eltatra.com/flx/FSNCancelRS")]
    [System.Xml.Serialization.XmlRootAttribute("DerivationType", Namespace="http://eltatra.com/flx/FSNCancelRS", IsNullable=true)]
    public class DerivationType39 {
        
        [System.Xml.Serialization.XmlElementAttribute("Account", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("Certificate", typeof(DerivationTypeCertificate39))]
        [System.Xml.Serialization.XmlElementAttribute("Contract", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("Discount", typeof(DerivationTypeDiscount39))]
        [System.Xml.Serialization.XmlElementAttribute("PromoCode", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("TourCode", typeof(DerivationTypeTourCode39))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items;
        
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType51[] ItemsElementName;
    }
    
    [System.Serializable]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FSNCancelRS")]
    public class DerivationTypeCertificate39 {
        public string Number;
        public DerivationTypeCertificateProgramName39 ProgramName;
        public DerivationTypeCertificateHolder39 Holder;
    }
    
    [System.Serializable]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FSNCancelRS")]
    public class DerivationTypeCertificateProgramName39 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type;
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.Serializable]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FSNCancelRS")]
    public class DerivationTypeCertificateHolder39 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OwnerID;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string IATA;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CorpID;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FQTVNumber;
    }
    
    [System.Serializable]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FSNCancelRS")]
    public class DerivationTypeDiscount39 {
        public string DiscountID;
        public string TicketDesignator;
    }
    
    [System.Serializable]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FSNCancelRS")]
    public class DerivationTypeTourCode39 {
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    /// <summary>
    ///A type defining an air certificate and its associated details, including holder and providing airline
    ///</summary>
    [System.Serializable]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CertificateType", Namespace="http://eltatra.com/flx/FSNCancelRS")]
    [System.Xml.Serialization.XmlRootAttribute("CertificateType", Namespace="http://eltatra.com/flx/FSNCancelRS", IsNullable=true)]
    public class CertificateType39 {
        public string Number;
        
        /// <summary>
        ///Provide the Platform code (e.g. UA, PA)
        ///</summary>
        public string IssuingAirline;
        public CertificateTypeProgramName39 ProgramName;
        public string CertificateName;
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string CreditsUsed;
        public CertificateTypeHolder39 Holder;
        
        /// <summary>
        ///A reference to a specific segment in an itinerary
        ///</summary>
        [System.Xml.Serialization.XmlElementAttribute("SegmentIDRef")]
        public SegmentIDRef139[] SegmentIDRef;
    }
    
    [System.Serializable]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FSNCancelRS")]
    public class CertificateTypeProgramName39 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type;
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.Serializable]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FSNCancelRS")]
    public class CertificateTypeHolder39 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OwnerID;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string IATA;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CorpID;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FQTVNumber;
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    ///<summary>
    ///A type used to provide a reference to a flight segment. This is useful where several segments from difference
    ///itineraries exist in the same transaction - and need to complex to a special condition. Using the resNum
    ///as a reference into the indicated side trip is useful in specifying a match to a fare or fare component.
    ///
    ///<para/>Each instance consists of the OnPoint, OffPoint, and RefType attributes. When one or more are
    ///populated with blanks (meaning 0 length string) then all are assumed to be blanks.<br/>
    ///For example:<br/>
    ///&gt; or add empty:<br/>
    ///resNum=C-&gt;&lt;add ONPoint=&quot;&quot; OffPoint=&quot;&quot; RefType=&quot;&quot;&gt;
    ///
    ///<para/>As illustrated, in this case with OnPoint='' and OffPoint='', when one or more of OnPoint, OffPoint,
    ///and RefType exist as content, all must be provided, even if provided as empty
    ///
    ///<para/>When provided as part of a list of references, the following rules should apply: <br/>
    ///1) If all segments within a fare component are the same add the reference within the Fare Component<br/>
    ///2) If all sectors that are within a journey are the same add the reference in the Journey<br/>
    ///3) If all the sectors are the same add the reference in the fare<brr/>
    ///4) Otherwise list all the sectors as individual references.<br/>
    ///
    ///<para/>When array notation is provided (&amp;q[]) a list of references exist within the same level of the array notation.
    ///Similarily, when no array notation is provided, only a single reference exists at that level.<br/>
    ///For example if two segments referenced, they will be provided as follows:<br/>
    ///&amp;q[1]=bos.jfk;&amp;q[2]=cvg.dfw.
    ///<para/>Whereas if a single segment was referenced, it would appear as follows:<br/>
    ///&amp;q=cvg.dfw
    ///</summary>
    [System.Serializable]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FSNCancelRS")]
    [System.Xml.Serialization.XmlRootAttribute("SegmentIDRef", Namespace="http://eltatra.com/flx/FSNCancelRS", IsNullable=false)]
    public class SegmentIDRef139 {
        
        /// <summary>
        ///The ON point segment reference
        ///</summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ONPoint;
        
        /// <summary>
        ///The OFF point segment reference
        ///</summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OFFPoint;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
        
        /// <summary>
        ///Indicates the structure/content of the ON/OFF point pair
        ///</summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RefType;
    }

    ///<summary>
    ///This base type can be selected to provide minimal information about a shopping element e.g. ID and
    ///a drilldown URI of where more details about this cart item can be found.
    ///</summary>
    [System.Serializable]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CartItemRefType39))]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CartItemRefBaseType", Namespace="http://eltatra.com/flx/FSNCancelRS")]
    [System.Xml.Serialization.XmlRootAttribute("CartItemRefBaseType", Namespace="http://eltatra.com/flx/FSNCancelRS", IsNullable=true)]
    public class CartItemRefBaseType39 {
        [System.Xml.Serialization.XmlElementAttribute(DataType="ID")]
        public string ID;

    }
    
    ///<summary>
    ///This type extends CartItemRefBaseType and is the default type for CurrentCart.
    ///</summary>
    [System.Serializable]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CartItemRefType", Namespace="http://eltatra.com/flx/FSNCancelRS")]
    [System.Xml.Serialization.XmlRootAttribute("CartItemRefType", Namespace="http://eltatra.com/flx/FSNCancelRS", IsNullable=true)]
    public class CartItemRefType39 : CartItemRefBaseType39 {
        public string Name;
        public string Hierarchy;
        public string Source;
    }

    /// <summary>
    ///A complex type that provides details of a vehicle rental pick up or return location
    ///</summary>
    [System.Serializable]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CarLocation", Namespace="http://eltatra.com/flx/FSNCancelRS")]
    [System.Xml.Serialization.XmlRootAttribute("CarLocation", Namespace="http://eltatra.com/flx/FSNCancelRS", IsNullable=true)]
    public class CarLocation39 {
        public string CityCode;
        
        /// <summary>
        ///Airport on vehicle rental pick up or return location
        ///</summary>
        public string Category;
        
        /// <summary>
        ///Telephone number of vehicle rental location
        ///</summary>
        public string Number;
    }
    
    /// <summary>
    ///A type used to provide detailed car hotel PNR information.
    ///</summary>
    [System.Serializable]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CarHotelSupplementalInformationType", Namespace="http://eltatra.com/flx/FSNCancelRS")]
    [System.Xml.Serialization.XmlRootAttribute("CarHotelSupplementalInformationType", Namespace="http://eltatra.com/flx/FSNCancelRS", IsNullable=true)]
    public class CarHotelSupplementalInformationType39 {
        /// <summary>
        ///Source of booking, for example GDS identifier
        ///</summary>
        public string BookingSource;
        
        /// <summary>
        ///Corporate Rate override text, can contain negotiated rate
        ///</summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string CorporateRateOverride;
        
        /// <summary>
        ///DFP (Discount Freqeuent Customer Number)
        ///</summary>
        public string CorporateDiscountNumber;
        /// <summary>
        ///Payment Gurantee - Corporate Account or Credit Card
        ///</summary>
        public CarHotelSupplementalInformationTypePaymentGuarantee39 PaymentGuarantee;
        
        /// <summary>
        ///Frequent guest accumulation information
        ///</summary>
        public CarHotelSupplementalInformationTypeFrequentGuest39 FrequentGuest;
        
        /// <summary>
        ///Frequent flyer accumulation information
        ///</summary>
        public CarHotelSupplementalInformationTypeFrequentFlyer39 FrequentFlyer;
        
        /// <summary>
        ///Additional supplemental information
        ///</summary>
        public string AdditionalInformation;
    }
    
    /// <summary>
    ///Payment Guarantee - Corporate Account or Credit Card
    ///</summary>
    [System.Serializable]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FSNCancelRS")]
    public class CarHotelSupplementalInformationTypePaymentGuarantee39 {
        
        /// <summary>
        ///Credit card details used for payment guarntee
        ///</summary>
        [System.Xml.Serialization.XmlElementAttribute("CreditCard", typeof(CarHotelSupplementalInformationTypePaymentGuaranteeCreditCard39))]
        [System.Xml.Serialization.XmlElementAttribute("Other", typeof(string))]
        public object Item;
        
        /// <summary>
        ///Indicates guarantee payment type
        ///
        ///
        ///<para/>D  = direct bill/cash/other
        ///<para/>G = guatenteed
        ///<para/>NG = not guaranteed
        ///<para/>I = invoice billing
        ///<para/>GC = guaranteee ceked
        ///<para/>AG = agency guaranteed
        ///</summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(CarHotelSupplementalInformationTypePaymentGuaranteeType39.G)]
        public CarHotelSupplementalInformationTypePaymentGuaranteeType39 Type;

        public CarHotelSupplementalInformationTypePaymentGuarantee39() {
            this.Type = CarHotelSupplementalInformationTypePaymentGuaranteeType39.G;
        }
    }
    
    /// <summary>
    ///Credit card details used for payment guarntee
    ///</summary>
    [System.Serializable]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FSNCancelRS")]
    public class CarHotelSupplementalInformationTypePaymentGuaranteeCreditCard39 : BasicCreditCardType39 {
        public string CardholderFirstName;
        
        public string CardholderLastName;
    }
    
    /// <summary>
    ///A type providing a baseline of standard attributes for a credit card
    ///</summary>
    [System.Serializable]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BasicCreditCardType", Namespace="http://eltatra.com/flx/FSNCancelRS")]
    [System.Xml.Serialization.XmlRootAttribute("BasicCreditCardType", Namespace="http://eltatra.com/flx/FSNCancelRS", IsNullable=true)]
    public class BasicCreditCardType39 {
        /// <summary>
        ///Credit Card Code
        ///</summary>
        public string CCCode;
        
        /// <summary>
        ///Credit Card Number
        ///</summary>
        public string CCNumber;
        
        /// <summary>
        ///Credit Card expiration date
        ///</summary>
        public BasicCreditCardTypeCCExpiration39 CCExpiration;
    }

    #pragma warning restore 1591
}
