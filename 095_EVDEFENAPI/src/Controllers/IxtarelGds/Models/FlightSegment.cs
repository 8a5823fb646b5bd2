using System;
using Newtonsoft.Json;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.API.Controllers.IxtarelGds.Models
{
    /// <summary>
    /// Параметры создания сегмента резервирования
    /// </summary>
    /// <param name="FlightNumber">Номер рейса</param>
    /// <param name="DepartureCode">Код аэропорта</param>
    /// <param name="ArrivalCode">Код аэропорта</param>
    /// <param name="DepartureDateTime">Дата/время вылета</param>
    /// <param name="ArrivalDateTime">Дата/время прилета</param>
    /// <param name="DepartureTerminal">Терминал вылета</param>
    /// <param name="ArrivalTerminal">Терминал прилета</param>
    /// <param name="ReservationClassCode">Класс резервирования</param>
    /// <param name="MealCodes">Коды питания</param>
    /// <param name="Status">Статус бронировании</param>
    /// <param name="SupplierRef">Идентификатор бронирования в GDS</param>
    /// <param name="Mileage">Дистанция</param>
    /// <param name="StopCount">Количество остановок</param>
    /// <param name="MarketingCarrierCode">Маркетинговый перевозчик</param>
    /// <param name="DisclosureCarrierCode">Фактический перевозчик</param>
    /// <param name="OperatedByCarrierCodes">Код компаний для которых перевозчик обслуживает рейс</param>
    public class FlightSegment
    {
        /// <summary>
        /// Номер сегмента
        /// </summary>
        [JsonProperty(Order = 50)]
        public int? SegmentNumber { get; set; }

        /// <summary>
        /// Номер рейса
        /// </summary>
        [JsonProperty(Order = 100, NullValueHandling = NullValueHandling.Ignore)]
        public string FlightNumber { get; set; }

        /// <summary>
        /// Код аэропорта вылета
        /// </summary>
        [JsonProperty(Order = 110, NullValueHandling = NullValueHandling.Ignore)]
        public string DepartureCode { get; set; }

        /// <summary>
        /// Код аэропорта прилета
        /// </summary>
        [JsonProperty(Order = 120, NullValueHandling = NullValueHandling.Ignore)]
        public string ArrivalCode { get; set; }

        /// <summary>
        /// Дата/время вылета
        /// </summary>
        [JsonProperty(Order = 200, NullValueHandling = NullValueHandling.Ignore)]
        public DateTime DepartureDateTime { get; set; }

        /// <summary>
        /// Дата/время прилета
        /// </summary>
        [JsonProperty(Order = 210, NullValueHandling = NullValueHandling.Ignore)]
        public DateTime ArrivalDateTime { get; set; }

        /// <summary>
        /// Терминал вылета
        /// </summary>
        [JsonProperty(Order = 300, NullValueHandling = NullValueHandling.Ignore)]
        public string DepartureTerminal { get; set; }

        /// <summary>
        /// Терминал прилета
        /// </summary>
        [JsonProperty(Order = 310, NullValueHandling = NullValueHandling.Ignore)]
        public string ArrivalTerminal { get; set; }

        /// <summary>
        /// Класс резервирования
        /// </summary>
        [JsonProperty(Order = 350, NullValueHandling = NullValueHandling.Ignore)]
        public string ReservationClassCode { get; set; }

        /// <summary>
        /// Коды питания
        /// </summary>
        [JsonProperty(Order = 360, NullValueHandling = NullValueHandling.Ignore)]
        public string[] MealCodes;

        /// <summary>
        /// Статус бронировании
        /// </summary>
        [JsonProperty(Order = 400, NullValueHandling = NullValueHandling.Ignore)]
        public string Status { get; set; }

        /// <summary>
        /// Идентификатор в GDS
        /// </summary>
        [JsonProperty(Order = 450, NullValueHandling = NullValueHandling.Ignore)]
        public string SupplierRef { get; set; }

        /// <summary>
        /// Дистанция
        /// </summary>
        [JsonProperty(Order = 500, NullValueHandling = NullValueHandling.Ignore)]
        public int? Mileage { get; set; }

        /// <summary>
        /// Количество остановок
        /// </summary>
        [JsonProperty(Order = 510, NullValueHandling = NullValueHandling.Ignore)]
        public int StopCount { get; set; }

        /// <summary>
        /// Маркетинговый перевозчик
        /// </summary>
        [JsonProperty(Order = 600, NullValueHandling = NullValueHandling.Ignore)]
        public string MarketingCarrierCode{ get; set; }

        /// <summary>
        /// Фактический перевозчик
        /// </summary>
        [JsonProperty(Order = 610, NullValueHandling = NullValueHandling.Ignore)]
        public string DisclosureCarrierCode { get; set; }

        /// <summary>
        /// Код компаний для которых перевозчик обслуживает рейс
        /// </summary>
        [JsonProperty(Order = 650, NullValueHandling = NullValueHandling.Ignore)]
        public string[] OperatedByCarrierCodes { get; set; }

        /// <summary>
        /// Parameterless constructor for JSON deserialization.
        /// </summary>
        public FlightSegment() { }

        /// <summary>
        /// Copies every field from the booking-system segment. MealCodes and OperatedByCarrierCodes
        /// share the same array instances, so changing one side's array changes the other.
        /// </summary>
        public FlightSegment(GdsFlightSegment segment)
        {
            // SegmentNumber is int?, so a missing number stays null and the JSON keeps the key
            // with a null value.
            SegmentNumber = segment.SegmentNumber;
            FlightNumber = segment.FlightNumber;
            DepartureCode = segment.DepartureCode;
            ArrivalCode = segment.ArrivalCode;
            DepartureDateTime = segment.DepartureDateTime;
            ArrivalDateTime = segment.ArrivalDateTime;
            DepartureTerminal = segment.DepartureTerminal;
            ArrivalTerminal = segment.ArrivalTerminal;
            ReservationClassCode = segment.ReservationClassCode;
            MealCodes = segment.MealCodes;
            Status = segment.Status;
            SupplierRef = segment.SupplierRef;
            Mileage = segment.Mileage;
            StopCount = segment.StopCount;
            MarketingCarrierCode = segment.MarketingCarrierCode;
            DisclosureCarrierCode = segment.DisclosureCarrierCode;
            OperatedByCarrierCodes = segment.OperatedByCarrierCodes;
        }

        /// <summary>
        /// Builds a booking-system segment for writing. The stored segment number and tattoo come
        /// from the arguments, so this object's own SegmentNumber is not used.
        /// </summary>
        public GdsSegment ToGdsSegment(string gdsBookingId, string tattoo, int segmentNumber)
        {
            // The arrays are passed by reference, not copied, as in the reverse constructor.
            var segment = new GdsFlightSegment(gdsBookingId, tattoo, segmentNumber)
            {
                FlightNumber = FlightNumber,
                DepartureCode = DepartureCode,
                ArrivalCode = ArrivalCode,
                DepartureDateTime = DepartureDateTime,
                ArrivalDateTime = ArrivalDateTime,
                DepartureTerminal = DepartureTerminal,
                ArrivalTerminal = ArrivalTerminal,
                ReservationClassCode = ReservationClassCode,
                MealCodes = MealCodes,
                Status = Status,
                SupplierRef = SupplierRef,
                Mileage = Mileage,
                StopCount = StopCount,
                MarketingCarrierCode = MarketingCarrierCode,
                DisclosureCarrierCode = DisclosureCarrierCode,
                OperatedByCarrierCodes = OperatedByCarrierCodes,
            };

            return segment;
        }
    }

    /// <summary>
    /// Segment as returned to clients, with the tattoo that identifies it in later updates.
    /// </summary>
    public class FlightSegmentEx : FlightSegment, ISegmentEx
    {
        /// <summary>
        /// Индекс для идентификации элемента брони при обновлении
        /// </summary>
        [JsonProperty(Order = 970, NullValueHandling = NullValueHandling.Ignore)]
        public string Tattoo { get; set; }

        public FlightSegmentEx() { }

        /// <summary>
        /// Reads the tattoo from the source segment after the base constructor has copied the
        /// flight fields.
        /// </summary>
        public FlightSegmentEx(GdsFlightSegment segment)
            : base(segment) => Tattoo = segment.Tattoo;
    }
}
