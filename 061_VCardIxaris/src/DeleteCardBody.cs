/*
 * JSON body that carries only a transaction reference.
 */
namespace VCard.Ixaris
{
    public class DeleteCardBody
    {
        public string transactionReference { get; set; }
    }
}
