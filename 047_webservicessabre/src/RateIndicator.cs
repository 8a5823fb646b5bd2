namespace webservices.sabre
{
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.sabre.com/STL/v01")]
    public enum RateIndicator
    {
        /// <remarks/>
        ChangeDuringStay,

        /// <remarks/>
        MultipleNights,

        /// <remarks/>
        Exclusive,

        /// <remarks/>
        OnRequest,

        /// <remarks/>
        LimitedAvailability,

        /// <remarks/>
        AvailableForSale,

        /// <remarks/>
        ClosedOut,

        /// <remarks/>
        OtherAvailable,

        /// <remarks/>
        UnableToProcess,

        /// <remarks/>
        NoAvailability,

        /// <remarks/>
        RoomTypeClosed,

        /// <remarks/>
        RatePlanClosed,

        LOS_Restricted,

        /// <remarks/>
        Restricted,

        /// <remarks/>
        DoesNotExist,
    }
}
