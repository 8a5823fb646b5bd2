namespace SoapWebServices.Telvonia.Ndc
{
    /// <summary>
    /// Read-only contract over a travel agency user; AgentUserID has no setter, so implementers
    /// decide how the identifier is supplied.
    /// </summary>
    public interface IAgentUserType
    {
        // Summary:
        //     Field for containing an identifier unique within the context of the containing
        //     class.
        IUniqueIDContextType AgentUserID { get; }
        //
        // Summary:
        //     Defines the user&apos;s role with the Travel Agency
        string UserRole { get; set; }

    }
}
