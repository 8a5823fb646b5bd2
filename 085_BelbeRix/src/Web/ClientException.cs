/*
 * Exception type that only passes a message through to Exception.
 */
namespace BelbeRix.Web;

public class ClientException : Exception
{
    public ClientException(string message)
        : base(message)
    {
    }
}
