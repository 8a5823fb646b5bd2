namespace SoapWebServices.Telvonia.Ndc
{
    /// <summary>
    /// Read-only pseudo city code pair; Owner names the system that issued Value, so the two should
    /// be read together.
    /// </summary>
    public interface IAgencyCoreRepTypePseudoCity
    {
        //
        // Summary:
        //     Required attribute specifying the source system object that initially created
        //     the ID value or code. Also referred to as, 3-L Code. Examples of PseudoCityID
        //     owners include Travelport POS, AmadeusOffice, SabreOfficeCode, GalileoPcc,
        //     WorldspanAnfOids.
        string Owner { get; }
        //
        // Summary:
        //     City Code where offline activity is to be performed such as UK/OFF.
        string Value { get; }

    }
}
