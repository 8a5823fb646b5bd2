namespace webservices.sabre;

/// <remarks/>
[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.sabre.com/STL/v01")]
public enum ShareIndicator {
    
    /// <remarks/>
    Yes,
    
    /// <remarks/>
    No,
    
    /// <remarks/>
    Inherit,
}

/// <remarks/>
[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.sabre.com/STL/v01")]
public enum _AddressRoleList {
    
    /// <remarks/>
    Billing,
    
    /// <remarks/>
    Chain,
    
    /// <remarks/>
    Collection,
    
    /// <remarks/>
    Contact,
    
    /// <remarks/>
    CreditCard,
    
    /// <remarks/>
    Delivery,
    
    /// <remarks/>
    Hotel,
    
    /// <remarks/>
    Mailing,
    
    /// <remarks/>
    Physical,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("Pre-Opening Office")]
    PreOpeningOffice,
}

/// <remarks/>
[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.sabre.com/STL/v01")]
public enum _AddressTypeList {
    
    /// <remarks/>
    Home,
    
    /// <remarks/>
    Business,
    
    /// <remarks/>
    Destination,
}

/// <remarks/>
[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.sabre.com/STL/v01")]
public enum _PaymentCardType {
    
    /// <remarks/>
    AX,
    
    /// <remarks/>
    BC,
    
    /// <remarks/>
    BL,
    
    /// <remarks/>
    CB,
    
    /// <remarks/>
    DN,
    
    /// <remarks/>
    DS,
    
    /// <remarks/>
    EC,
    
    /// <remarks/>
    JC,
    
    /// <remarks/>
    MA,
    
    /// <remarks/>
    MC,
    
    /// <remarks/>
    TP,
    
    /// <remarks/>
    VI,
}

/// <remarks/>
[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.sabre.com/STL/v01")]
public enum _flightNumberLiterals {
    
    /// <remarks/>
    OPEN,
    
    /// <remarks/>
    ARNK,
    
    /// <remarks/>
    VOID,
}

/// <remarks/>
[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.sabre.com/STL/v01")]
public enum Y_N_Indicator {
    
    /// <remarks/>
    Y,
    
    /// <remarks/>
    N,
}

/// <remarks/>
[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.sabre.com/STL/v01")]
public enum USStateCodeList {
    
    /// <remarks/>
    AK,
    
    /// <remarks/>
    AL,
    
    /// <remarks/>
    AR,
    
    /// <remarks/>
    AS,
    
    /// <remarks/>
    AZ,
    
    /// <remarks/>
    CA,
    
    /// <remarks/>
    CO,
    
    /// <remarks/>
    CT,
    
    /// <remarks/>
    DC,
    
    /// <remarks/>
    DE,
    
    /// <remarks/>
    FL,
    
    /// <remarks/>
    FM,
    
    /// <remarks/>
    GA,
    
    /// <remarks/>
    GU,
    
    /// <remarks/>
    HI,
    
    /// <remarks/>
    IA,
    
    /// <remarks/>
    ID,
    
    /// <remarks/>
    IL,
    
    /// <remarks/>
    IN,
    
    /// <remarks/>
    KS,
    
    /// <remarks/>
    KY,
    
    /// <remarks/>
    LA,
    
    /// <remarks/>
    MA,
    
    /// <remarks/>
    MD,
    
    /// <remarks/>
    ME,
    
    /// <remarks/>
    MH,
    
    /// <remarks/>
    MI,
    
    /// <remarks/>
    MN,
    
    /// <remarks/>
    MO,
    
    /// <remarks/>
    MP,
    
    /// <remarks/>
    MS,
    
    /// <remarks/>
    MT,
    
    /// <remarks/>
    NC,
    
    /// <remarks/>
    ND,
    
    /// <remarks/>
    NE,
    
    /// <remarks/>
    NH,
    
    /// <remarks/>
    NJ,
    
    /// <remarks/>
    NM,
    
    /// <remarks/>
    NV,
    
    /// <remarks/>
    NY,
    
    /// <remarks/>
    OH,
    
    /// <remarks/>
    OK,
    
    /// <remarks/>
    OR,
    
    /// <remarks/>
    PA,
    
    /// <remarks/>
    PR,
    
    /// <remarks/>
    PW,
    
    /// <remarks/>
    RI,
    
    /// <remarks/>
    SC,
    
    /// <remarks/>
    SD,
    
    /// <remarks/>
    TN,
    
    /// <remarks/>
    TX,
    
    /// <remarks/>
    UM,
    
    /// <remarks/>
    UT,
    
    /// <remarks/>
    VA,
    
    /// <remarks/>
    VI,
    
    /// <remarks/>
    VT,
    
    /// <remarks/>
    WA,
    
    /// <remarks/>
    WI,
    
    /// <remarks/>
    WV,
    
    /// <remarks/>
    WY,
}

/// <remarks/>
[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.sabre.com/STL/v01")]
public enum USTimeZone {
    
    /// <remarks/>
    P,
    
    /// <remarks/>
    M,
    
    /// <remarks/>
    C,
    
    /// <remarks/>
    E,
}

/// <remarks/>
[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.sabre.com/STL/v01")]
public enum BillWaiverCode {
    
    /// <remarks/>
    SPE,
    
    /// <remarks/>
    SRC,
}

/// <remarks/>
[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.sabre.com/STL/v01")]
public enum _MealServiceType {
    
    /// <remarks/>
    Breakfast,
    
    /// <remarks/>
    Snack,
    
    /// <remarks/>
    Dinner,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("Hot Meal")]
    HotMeal,
    
    /// <remarks/>
    Lunch,
    
    /// <remarks/>
    Refreshments,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("Complimentary Liquor")]
    ComplimentaryLiquor,
    
    /// <remarks/>
    Meal,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("Liquor for Purchase")]
    LiquorforPurchase,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("Food for Purchase")]
    FoodforPurchase,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("Cold Meal")]
    ColdMeal,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("No Meal Service")]
    NoMealService,
}

/// <remarks/>
[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.sabre.com/STL/v01")]
public enum MessageRole {
    
    /// <remarks/>
    Name,
    
    /// <remarks/>
    Department,
    
    /// <remarks/>
    Agent,
    
    /// <remarks/>
    ATOC,
    
    /// <remarks/>
    EditsOverride,
    
    /// <remarks/>
    OnDemand,
    
    /// <remarks/>
    Cruise,
    
    /// <remarks/>
    Tour,
    
    /// <remarks/>
    Air,
    
    /// <remarks/>
    DC,
    
    /// <remarks/>
    HTL,
    
    /// <remarks/>
    Itinerary,
    
    /// <remarks/>
    CreditCard,
    
    /// <remarks/>
    Quote,
    
    /// <remarks/>
    LookupAgent,
}

/// <remarks/>
[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.sabre.com/STL/v01")]
public enum TimeMode {
    
    /// <remarks/>
    UTC,
    
    /// <remarks/>
    LOCAL,
}

/// <remarks/>
[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.sabre.com/STL/v01")]
public enum TimeUnit {
    
    /// <remarks/>
    Year,
    
    /// <remarks/>
    Month,
    
    /// <remarks/>
    Week,
    
    /// <remarks/>
    Day,
    
    /// <remarks/>
    Hour,
    
    /// <remarks/>
    Second,
    
    /// <remarks/>
    FullDuration,
}

/// <remarks/>
[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.sabre.com/STL/v01")]
public enum TransactionStatusType {
    
    /// <remarks/>
    Pending,
    
    /// <remarks/>
    Cancelled,
    
    /// <remarks/>
    Modified,
    
    /// <remarks/>
    Committed,
    
    /// <remarks/>
    Ignored,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("On Hold")]
    OnHold,
    
    /// <remarks/>
    Unsuccessful,
}

/// <remarks/>
[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.sabre.com/STL/v01")]
public enum WeightCode {
    
    /// <remarks/>
    L,
    
    /// <remarks/>
    K,
    
    /// <remarks/>
    P,
    
    /// <remarks/>
    N,
}

/// <remarks/>
[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.sabre.com/STL/v01")]
public enum WeightUnit {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("Kilo (K)")]
    KiloK,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("Pounds (L)")]
    PoundsL,
}

/// <remarks/>
[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="TransactionCode.Misc", Namespace="http://services.sabre.com/STL/v01")]
public enum TransactionCodeMisc {
    
    /// <remarks/>
    MSR,
    
    /// <remarks/>
    EXB,
}

/// <remarks/>
[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.sabre.com/STL/v01")]
public enum MessageSignatureStatus {
    
    /// <remarks/>
    SUCCESS,
    
    /// <remarks/>
    FAILURE,
}

/// <remarks/>
[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="SmokingCode.PNRB", Namespace="http://services.sabre.com/STL/v01")]
public enum SmokingCodePNRB {
    
    /// <remarks/>
    NS,
    
    /// <remarks/>
    SM,
}

/// <remarks/>
[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.sabre.com/STL/v01")]
public enum ValueCode {
    
    /// <remarks/>
    High,
    
    /// <remarks/>
    Excess,
}

/// <remarks/>
[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.sabre.com/STL/v01")]
public enum SpecialServiceType {
    
    /// <remarks/>
    WCHC,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("ELECTRIC WCHC")]
    ELECTRICWCHC,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("WCHC OWN")]
    WCHCOWN,
    
    /// <remarks/>
    UMNR,
    
    /// <remarks/>
    STCR,
    
    /// <remarks/>
    BLND,
}

/// <remarks/>
[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.sabre.com/STL/v01")]
public enum SpecialLegStatus {
    
    /// <remarks/>
    Diverted,
    
    /// <remarks/>
    AirReturn,
    
    /// <remarks/>
    GroundReturn,
    
    /// <remarks/>
    Other,
}

/// <remarks/>
[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="msgType.PNRB", Namespace="http://services.sabre.com/STL/v01")]
public enum msgTypePNRB1 {
    
    /// <remarks/>
    S,
    
    /// <remarks/>
    O,
}

/// <remarks/>
[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.sabre.com/STL/v01")]
public enum TicketType {
    
    /// <remarks/>
    eTicket,
    
    /// <remarks/>
    Paper,
    
    /// <remarks/>
    MCO,
}

/// <remarks/>
[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="WheelchairCode.PNRB", Namespace="http://services.sabre.com/STL/v01")]
public enum WheelchairCodePNRB1 {
    
    /// <remarks/>
    WCHR,
    
    /// <remarks/>
    WCHS,
    
    /// <remarks/>
    WCHC,
    
    /// <remarks/>
    WCBD,
    
    /// <remarks/>
    WCBW,
    
    /// <remarks/>
    WCMP,
    
    /// <remarks/>
    WCOB,
}

/// <remarks/>
[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="TravelSectorType", Namespace="http://services.sabre.com/STL/v01")]
public enum TravelSectorType1 {
    
    /// <remarks/>
    Air,
    
    /// <remarks/>
    Car,
    
    /// <remarks/>
    Cruise,
    
    /// <remarks/>
    Excursion,
    
    /// <remarks/>
    Ferry,
    
    /// <remarks/>
    Golf,
    
    /// <remarks/>
    GroundTransport,
    
    /// <remarks/>
    Hotel,
    
    /// <remarks/>
    Insurance,
    
    /// <remarks/>
    Rail,
    
    /// <remarks/>
    Tour,
}

/// <remarks/>
[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="TransactionActionType", Namespace="http://services.sabre.com/STL/v01")]
public enum TransactionActionType1 {
    
    /// <remarks/>
    Book,
    
    /// <remarks/>
    Quote,
    
    /// <remarks/>
    Hold,
    
    /// <remarks/>
    Initiate,
    
    /// <remarks/>
    Ignore,
    
    /// <remarks/>
    Modify,
    
    /// <remarks/>
    Commit,
    
    /// <remarks/>
    Cancel,
    
    /// <remarks/>
    CommitOverrideEdits,
}
