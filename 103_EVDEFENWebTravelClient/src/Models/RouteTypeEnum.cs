namespace EVDEFEN.Web.TravelClient.Models
{
    /// <summary>
    /// Тип маршрута
    /// </summary>
    public enum RouteTypeEnum
    {
        /// <summary>
        /// в один конец
        /// </summary>
        OneWay = 0,

        /// <summary>
        /// туда обратно
        /// </summary>
        RoundTrip = 1,

        /// <summary>
        /// сложный маршрут
        /// </summary>
        Complex = 2,

        // the names the booking models use
        Single = OneWay,
        Return = RoundTrip,
        MultiCity = Complex
    }
}
