namespace SoapWebServices.Telvonia.Ndc
{
    /// <summary>
    /// Piece allowance contract. PieceAllowanceCombination is only meaningful when
    /// PieceAllowanceCombinationSpecified is true, yet the value itself has no setter here, so
    /// implementers must set both together. TotalQuantity is a string, not a number, so parse it
    /// before any arithmetic. PieceMeasurements and Descriptions are read-only arrays supplied by
    /// the implementer.
    /// </summary>
    public interface IBagAllowancePieceType
    {
        // Summary:
        //     Refers to all passengers or a specific passenger against which the checked
        //     baggage allowance applies.
        string ApplicableBag { get; set; }
        //
        // Summary:
        //     Refers to all passengers or a specific passenger to whom this checked bag
        //     allowance applies.
        string ApplicableParty { get; set; }
        //
        // Summary:
        //     An indicator for the type of bags.
        string BagType { get; set; }
        //
        // Summary:
        //     Airline provided description of checked baggage allowance.
        IDescriptionType[] Descriptions { get; }
        //
        // Summary:
        //     The spcification of piece allowance combination availability
        BagAllowancePieceTypePieceAllowanceCombination PieceAllowanceCombination { get; }
        //
        // Summary:
        //     Specifies whether the PieceAllowanceCombination property has been used in
        //     the request.
        bool PieceAllowanceCombinationSpecified { get; set; }
        //
        // Summary:
        //     Airline provided piece description of checked baggage piece allowance.
        IBagAllowancePieceTypePieceMeasurements[] PieceMeasurements { get; }
        //
        // Summary:
        //     Attribute for containing a URI Reference.
        string refs { get; set; }
        //
        // Summary:
        //     Airline provided total quantity of checked baggage allowance.
        string TotalQuantity { get; set; }

    }
}
