/*
 * Cash payment type with no members; System.Text.Json writes an instance as {}.
 */
namespace webservices.sabre.ndc.Common;

public class PaymentCash
{
}
