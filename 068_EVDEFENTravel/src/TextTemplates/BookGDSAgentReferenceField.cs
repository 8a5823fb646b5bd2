using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.TextTemplates;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.TextTemplates
{
    /// <summary>
    /// Template field that gives the reservation code, taken from the issued ticket when one is
    /// supplied and from the booking otherwise.
    /// </summary>
    public class BookGDSAgentReferenceField : SpotVariable
    {
        /// <summary>
        /// Конструктор
        /// </summary>
        public BookGDSAgentReferenceField()
            : base(new[] { "PNR", "PNR from ticket" }, "PNR", "PNR reference code", true, "3.1")
        {
            
        }

        public override VariableScope Scope => base.Scope | VariableScope.GLOBAL;

        /// <summary>
        /// Получить значение переменной.
        /// </summary>
        /// <param name="context">Контекст операции над данными</param>
        /// <param name="data">Данные для получения значений переменной.</param>
        /// <param name="outType">Тип результата выполнения функции.</param>
        /// <param name="ct"></param>
        /// <returns>Значение</returns>
        public override Task<object> OnGetValueAsync(DataContext context, object[] data, OutputTypeEnum outType,  CancellationToken ct)
        {
            // The ticket, when present, is expected in the second slot of data and is checked
            // before any booking.
            if (data != null && data.Length > 1) //если есть билет
            {
                var tkt = data[1] as GdsTicket;
                if (tkt != null)
                {
                    //поиск локатора производителя при оформлении билета или в бронировании при оформления услуги
                    return Task.FromResult<object>(tkt?.PNR);
                }
            }

            {
                // Reached when there is no ticket, or when the second slot holds something other
                // than a ticket.
                if (FindObject(typeof(GdsBooking), data) is GdsBooking book)
                {
                    //поиск локатора производителя при оформлении бронирования
                    return Task.FromResult<object>(book.PNR);
                }
            }

            // Null is returned when neither a ticket nor a booking can be found.
            return Task.FromResult<object>(null);
        }
    }
}
