using System;
using Newtonsoft.Json;

namespace EVDEFEN.API.Controllers.IxtarelGds.Models
{
    /// <summary>
    /// Wrapper for every response: status, booking version, data and message. JsonProperty orders
    /// serialize the fields as Status, VersionId, Message, Data.
    /// </summary>
    public class IxtarelGdsResult
    {
        /// <summary>
        /// Success result for a loaded booking. VersionNumber.Value throws
        /// InvalidOperationException if the booking has no version.
        /// </summary>
        public IxtarelGdsResult(object dataObject, EVDEFEN.Travel.DataFabric.GdsBooking book) 
        {
            Status = ResultEnum.Ok;
            Data = dataObject;
            VersionId = book.VersionNumber.Value;
            Message = ResultEnum.Ok.ToString();
        }

        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="status">Флаг статуса</param>
        /// <param name="data">Объект данных</param>
        /// <param name="versionId">Версия бронирования</param>
        /// <param name="message">Сообщение при ошибке</param>
        public IxtarelGdsResult(ResultEnum status, object data, long versionId, string message)
        {
            Status = status;
            Data = data;
            VersionId = versionId;
            Message = message;
        }

        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="ex">Ошибка при работе</param>
        public IxtarelGdsResult(Exception ex)
        {
            // Maps known exception types to specific statuses; any other type becomes Failure.
            // Data stays null and VersionId stays 0.
            if (ex is IxtarelGdsController.VersionExpiredException)
                Status = ResultEnum.VersionExpired;
            else if (ex is IxtarelGdsController.BookingNotFoundException)
                Status = ResultEnum.BookingNotFound;
            else if (ex is IxtarelGdsController.ItemNotFoundException)
                Status = ResultEnum.ItemNotFound;
            else
                Status = ResultEnum.Failure;

            // The exception message is returned to the client.
            Message = ex.Message;
            Serilog.Log.ForContext<IxtarelGdsController>().Debug("IxtarelGdsResult constructed from exception, Result = {Result}, Message = \"{Message}\"", Status, Message);
        }

        /// <summary>
        /// Код операции
        /// </summary>
        [JsonProperty(Order = 10)]
        public ResultEnum Status { get; private set; }

        /// <summary>
        /// Объект данных
        /// </summary>
        [JsonProperty(Order = 50, NullValueHandling = NullValueHandling.Ignore)]
        public object Data { get; private set; }

        /// <summary>
        /// Версия бронирования
        /// </summary>
        [JsonProperty(Order = 30)]
        public long VersionId { get; private set; }

        /// <summary>
        /// Сообщение при ошибке
        /// </summary>
        [JsonProperty(Order = 40, NullValueHandling = NullValueHandling.Ignore)]
        public string Message { get; private set; }

        /// <summary>
        /// Ordinal order matters if statuses serialize as numbers, so new values belong at the end.
        /// </summary>
        public enum ResultEnum
        {
            /// <summary>
            /// Успех
            /// </summary>
            Ok,
            /// <summary>
            /// Не найдено бронирование
            /// </summary>
            BookingNotFound,
            /// <summary>
            /// Бронирование заблокировано
            /// </summary>
            BookingLocked,
            /// <summary>
            /// Указанная вами версия бронирования (expected_version_id) не актуальна. 
            /// </summary>
            VersionExpired,
            /// <summary>
            /// Указанный вами в запросе (tattoo) не был найден в бронировании 
            /// </summary>
            ItemNotFound,
            /// <summary>
            /// Общая ошибка при работе
            /// </summary>
            Failure
        }
    }
}
