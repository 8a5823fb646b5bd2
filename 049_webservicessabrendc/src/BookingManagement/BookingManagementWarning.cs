/*
 * Declares no members, so incoming warning JSON is skipped by default.
 */
using System.Text.Json.Serialization;

namespace webservices.sabre.ndc.BookingManagement
{
    public class BookingManagementWarning
    {
    }
}
