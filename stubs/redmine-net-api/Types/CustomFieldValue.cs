// Stand-in for redmine-net-api's CustomFieldValue: one value of a custom field.
namespace Redmine.Net.Api.Types
{
    public class CustomFieldValue
    {
        public CustomFieldValue()
        {
        }

        public CustomFieldValue(string value)
        {
            Info = value;
        }

        public string Info { get; set; }
    }
}
