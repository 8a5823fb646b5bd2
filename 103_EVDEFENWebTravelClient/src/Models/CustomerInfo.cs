namespace EVDEFEN.Web.TravelClient.Models
{
    /// <summary>
    /// The customer an application name stands for, and the logo file (under content/img/logo)
    /// the site shows for it.
    /// </summary>
    public class CustomerInfo
    {
        public string Name { get; set; }

        public string Logo { get; set; }

        public static CustomerInfo Get(string appName) =>
            new() { Name = appName, Logo = $"{(string.IsNullOrWhiteSpace(appName) ? "default" : appName.ToLowerInvariant())}.png" };
    }
}
