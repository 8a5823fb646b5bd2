namespace SoapWebServices.Telvonia.Ndc
{
    /// <summary>
    /// Items holds Height, Length and Width in any order and count as untyped objects, so readers
    /// must check each element's type before use. Descriptions here uses IDescription, not
    /// IDescriptionType as in the sibling allowance contracts.
    /// </summary>
    public interface IBagAllowanceDimensionType
    {
        // Summary:
        //     Refers to all passengers or a specific passenger against which the checked
        //     baggage dimension applies.
        string ApplicableBag { get; set; }
        //
        // Summary:
        //     Refers to all passengers or a specific passenger to whom this checked bag
        //     dimension applies.
        string ApplicableParty { get; set; }
        //
        // Summary:
        //     Airline provided description of checked baggage allowance.
        IDescription[] Descriptions { get; }
        //
        // Summary:
        //     Wraps the Height, Length, and Width elements in an unbounded choice
        object[] Items { get; set; }
        //
        // Summary:
        //     Attribute for containing a URI Reference.
        string refs { get; set; }

    }
}
