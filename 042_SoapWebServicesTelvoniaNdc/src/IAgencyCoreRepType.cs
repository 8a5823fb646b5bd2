namespace SoapWebServices.Telvonia.Ndc
{
    /// <summary>
    /// Agency identity contract whose members are both read-only, so values come from the
    /// implementing class rather than being assigned through this interface.
    /// </summary>
    public interface IAgencyCoreRepType
    {
        //
        // Summary:
        //     Use to provide the valid IATA number for the travel agency location under which
        //     the transaction is conducted.
        string IATA_Number { get; }

        //
        // Summary:
        //     A unique code that identifies a point at which a travel agency is serviced
        //     by an airline (in the United States, an Agency Location Identification (ALI)
        //     code is known as a "Home Office Line" (HOL) number (City Code)). Required at
        //     the lowest sub-organizational level possible.
        IAgencyCoreRepTypePseudoCity PseudoCity { get; }

    }
}
