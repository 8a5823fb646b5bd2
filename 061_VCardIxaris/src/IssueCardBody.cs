/*
 * JSON body that carries only a card reference.
 */
namespace VCard.Ixaris
{
    public class IssueCardBody
    {
        public string cardReference { get; set; }
    }
}
