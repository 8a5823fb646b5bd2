/*
 * Holds a status code and message; ToString returns the object serialized as JSON.
 */
using Newtonsoft.Json;

namespace EVDEFEN.Web.TravelClient.Models
{
    public class ErrorDetails
    {
        public int StatusCode { get; set; }
        public string Message { get; set; }
        public override string ToString()
        {
            return JsonConvert.SerializeObject(this);
        }
    }
}
