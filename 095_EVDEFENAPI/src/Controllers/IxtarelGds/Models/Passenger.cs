using System;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.API.Controllers.IxtarelGds.Models
{
    /// <summary>
    /// Параметры создания пассажира
    /// </summary>
    /// <param name="PaxIndex">Индекс пассажира</param>
    /// <param name="LastName">Фамилия пассажира (для бронирования авиа)</param>
    /// <param name="FirstName">Имя пассажира (для бронирования авиа)</param>
    /// <param name="MiddleName">Отчество пассажира (для бронирования авиа)</param>
    /// <param name="NamePrefix">Префикс имени (для бронирования авиа)</param>
    /// <param name="NameSuffix">Суффикс имени (для бронирования авиа)</param>
    /// <param name="DateOfBirth">Дата рождения</param>
    /// <param name="Gender">Пол</param>
    /// <param name="PaxType">Код типа пассажира</param>
    /// <param name="BookOwner">Является ли текущий пассажир плательщиком</param>
    public class Passenger
    {
        /// <summary>
        /// Индекс пассажира
        /// </summary>
        [JsonProperty(Order = 50, NullValueHandling = NullValueHandling.Ignore)]
        public int? PaxIndex { get; set; }

        /// <summary>
        /// Фамилия пассажира (для бронирования авиа)
        /// </summary>
        [JsonProperty(Order = 100, NullValueHandling = NullValueHandling.Ignore)]
        public string LastName { get; set; }

        /// <summary>
        /// Имя пассажира (для бронирования авиа)
        /// </summary>
        [JsonProperty(Order = 110, NullValueHandling = NullValueHandling.Ignore)]
        public string FirstName { get; set; }

        /// <summary>
        /// Отчество пассажира (для бронирования авиа)
        /// </summary>
        [JsonProperty(Order = 120, NullValueHandling = NullValueHandling.Ignore)]
        public string MiddleName { get; set; }

        /// <summary>
        /// Префикс имени (для бронирования авиа)
        /// </summary>
        [JsonProperty(Order = 200, NullValueHandling = NullValueHandling.Ignore)]
        public string NamePrefix { get; set; }

        /// <summary>
        /// Суффикс имени (для бронирования авиа)
        /// </summary>
        [JsonProperty(Order = 210, NullValueHandling = NullValueHandling.Ignore)]
        public string NameSuffix { get; set; }

        /// <summary>
        /// Дата рождения
        /// </summary>
        [JsonProperty(Order = 400, NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? DateOfBirth { get; set; }

        /// <summary>
        /// Пол
        /// </summary>
        [JsonProperty(Order = 450, NullValueHandling = NullValueHandling.Ignore)]
        public SexEnum? Gender { get; set; }

        /// <summary>
        /// Код типа пассажира
        /// </summary>
        [JsonProperty(Order = 510, NullValueHandling = NullValueHandling.Ignore)]
        public string PaxType { get; set; }

        /// <summary>
        /// Является ли текущий пассажир плательщиком
        /// </summary>
        [JsonProperty(Order = 600, NullValueHandling = NullValueHandling.Ignore)]
        public bool? BookOwner { get; set; }

        /// <summary>
        /// Builds a booking-system passenger. The index comes from the argument, so this object's
        /// PaxIndex is ignored.
        /// </summary>
        public GdsPassenger ToGdsPassenger(string gdsBookingId, string paxIndex)
        {
            var passenger = new GdsPassenger(gdsBookingId, paxIndex)
            {
                LastName = LastName,
                FirstName = FirstName,
                MiddleName = MiddleName,
                NamePrefix = NamePrefix,
                NameSuffix = NameSuffix,
                DateOfBirth = DateOfBirth,
            };

            // Gender is stored inside PersonInfo; with no gender given, PersonInfo is left unset.
            var gender = Gender;

            if (gender != null)
            {
                // The person info receives the passenger instance it belongs to.
                passenger.PersonInfo = new GdsPersonInfo(passenger, gender.Value);
            }

            // The client's PaxType is stored as the original type code.
            passenger.OriginalPaxType = PaxType;

            passenger.BookOwner = BookOwner;

            return passenger;
        }

        public Passenger() { }

        /// <summary>
        /// An empty or whitespace PaxIndex becomes null; any other non-numeric value makes
        /// int.Parse throw FormatException.
        /// </summary>
        public Passenger(GdsPassenger passenger)
        {
            PaxIndex = string.IsNullOrWhiteSpace(passenger.PaxIndex) ? (int?)null : int.Parse(passenger.PaxIndex);
            LastName = passenger.LastName;
            FirstName = passenger.FirstName;
            MiddleName = passenger.MiddleName;
            NamePrefix = passenger.NamePrefix;
            NameSuffix = passenger.NameSuffix;
            DateOfBirth = passenger.DateOfBirth;
            // A missing PersonInfo gives a null Gender, which is left out of the JSON.
            Gender = passenger.PersonInfo?.Sex;
            PaxType = passenger.OriginalPaxType;
            BookOwner = passenger.BookOwner;

        }
    }

    /// <summary>
    /// Passenger as returned to clients, with values derived by the booking system such as full
    /// name and age category flags.
    /// </summary>
    public class PassengerEx : Passenger
    {
        /// <summary>
        /// Полное имя пассажира
        /// </summary>
        [JsonProperty(Order = 150, NullValueHandling = NullValueHandling.Ignore)]
        public string FullName { get; set; }

        /// <summary>
        /// Образ пассажира (Взрослый, Ребёнок, Младенец)
        /// </summary>
        [JsonProperty(Order = 515, NullValueHandling = NullValueHandling.Ignore)]
        public string NormalizedPaxType { get; set; }

        /// <summary>
        /// Возраст пассажира по его типу бронирования
        /// </summary>
        [JsonProperty(Order = 520, NullValueHandling = NullValueHandling.Ignore)]
        public short? PaxTypeAge { get; set; }

        /// <summary>
        /// Является ли пассажир взрослым
        /// </summary>
        [JsonProperty(Order = 550)]
        public bool IsAdult { get; set; }

        /// <summary>
        /// Является ли пассажир ребенком
        /// </summary>
        [JsonProperty(Order = 560)]
        public bool IsChild { get; set; }

        /// <summary>
        /// Является ли пассажир младенцем
        /// </summary>
        [JsonProperty(Order = 570)]
        public bool IsInfant { get; set; }

        /// <summary>
        /// Parameterless constructor for JSON deserialization.
        /// </summary>
        public PassengerEx() { }

        public PassengerEx(GdsPassenger passenger)
            : base(passenger)
        {
            // The derived values are read from the booking system and not computed here.
            FullName = passenger.FullName;
            IsAdult = passenger.IsAdult;
            IsChild = passenger.IsChild;
            IsInfant = passenger.IsInfant;
            PaxTypeAge = passenger.PaxTypeAge;
            // The normalized type comes from PaxType, while the base class copies OriginalPaxType
            // into PaxType.
            NormalizedPaxType = passenger.PaxType;
        }
    }
}
