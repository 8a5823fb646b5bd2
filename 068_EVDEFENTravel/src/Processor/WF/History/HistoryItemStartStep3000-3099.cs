using System;
using System.Collections.Generic;
using System.Diagnostics.Contracts;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using BelbeRix.HtmlHistory;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.WF;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions.History;
using EVDEFEN.Travel.Processor.WF;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.WF.History
{
    public class HistoryItemStartStepNoCurrentValue : HistoryItemStepBase
    {
        private const int Id = 3009;

        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

        public HistoryItemStartStepNoCurrentValue() : base(Id, ItemClass)
        {
        }

        public static HistoryEvent Record(DataContext context, GdsSession gdsSession, GdsStartStep step,
            string error)
        {
            return Record(context,
                Id, ItemClass,
                gdsSession,
                new Data
                {
                    StepId = step.Id,
                    Error = error
                });
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            return "No current value for reservation.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            Data data = GetData<Data>(historyEvent);
            return data?.Error;
        }

        public class Data : DataBase
        {
            public string Error { get; set; }
        }
    }

    public class HistoryItemStartStepNoGdsSession : HistoryItemStepBase
    {
        private const int Id = 3143;

        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

        public HistoryItemStartStepNoGdsSession() : base(Id, ItemClass)
        {
        }

        public static HistoryEvent Record(DataContext context, GdsStartStepBase step, SchemeInstance instance,
            GdsEnum gds, string error)
        {
            return Record(context,
                Id, ItemClass,
                null, // Ни одной из нужных сессий у нас в руках не оказалось!
                new Data
                {
                    StepId = step.Id,
                    InstanceId = instance.GuidId,
                    MainItemId = instance.MainItemId,
                    Gds = gds,
                    Error = error
                });
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            Data data = GetData<Data>(historyEvent);
            return "Cannot get opened " + (data?.Gds.ToString() ?? "GDS") + " session.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            Data data = GetData<Data>(historyEvent);
            if (data == null) return null;

            return string.IsNullOrWhiteSpace(data.Error) ?
                $"Instance id: '{data.InstanceId}'.\nMain item id: '{data.MainItemId}'.\nLook for other errors for details." :
                $"Error: {data.Error}" + $"\nInstance id: '{data.InstanceId}'.\nMain item id: '{data.MainItemId}'.\nLook for other errors for details."; // Не нашли нужную сессию для указанного id предмета дела, обратите внимание на ошибки.
        }

        public class Data : DataBase
        {
            public Guid InstanceId { get; set; }
            public string MainItemId { get; set; }
            public GdsEnum Gds { get; set; }
            public string Error { get; set; }
        }
    }

    public class HistoryItemStartStepNoItinerary : HistoryItemStepBase
    {
        private const int Id = 3048;

        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public HistoryItemStartStepNoItinerary() : base(Id, ItemClass)
        {
        }

        public static HistoryEvent Record(DataContext context, GdsSession gdsSession, GdsStartStep step)
        {
            return Record(context,
                Id, step.OutOfItineraryIsFatal ? WorkHistoryItemClassEnum.Fatal : ItemClass,
                gdsSession,
                new Data
                {
                    StepId = step.Id
                });
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            return "Reservation has no itinerary.";
        }

        public class Data : DataBase
        {
        }
    }

    public class HistoryItemStartStepNoMainItem : HistoryItemStepBase
    {
        private const int Id = 3073;

        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

        public HistoryItemStartStepNoMainItem() : base(Id, ItemClass)
        {
        }

        public static HistoryEvent Record(DataContext context, GdsStartStepBase step, SchemeInstance instance)
        {
            return Record(context,
                Id, ItemClass,
                null, // Сессия не важна!
                new Data
                {
                    StepId = step.Id,
                    InstanceId = instance.GuidId,
                    MainItemId = instance.MainItemId
                });
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            return "Cannot get main item of type GdsBooking for scheme instance.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            Data data = GetData<Data>(historyEvent);
            if (data == null) return null;
            return $"Instance id: '{data.InstanceId}'.\nMain item id: '{data.MainItemId}'.\nLook for other errors for details.";
        }

        public class Data : DataBase
        {
            public Guid InstanceId { get; set; }
            public string MainItemId { get; set; }
        }
    }

    public class HistoryItemStartStepNonTicketedOnRestoreTicketing : HistoryItemStepBase
    {
        private const int Id = 3167;

        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public HistoryItemStartStepNonTicketedOnRestoreTicketing() : base(Id, ItemClass)
        {
        }

        public static async Task RecordAsync(DataContext context, GdsSession gdsSession, GdsStartStep step,
            GdsBooking book, PaxOnSegment[] paxOnSegments, CancellationToken ct)
        {
            FastRecord(context,
                Id, ItemClass,
                gdsSession,
                new Data
                {
                    StepId = step.Id,
                    Pons = await PaxOnSegmentVisualizer.CreateAsync(context, book, paxOnSegments, ct)
                });
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            return "Some segments were not ticketed. This is normal as this is an attempt to finalize the ticketing.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            Data data = GetData<Data>(historyEvent);
            if (data?.Pons == null) return null;
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("The evaluation of this booking has been postponed."); // Расчет стоимости брони отложен.
            sb.AppendLine("Segments without tickets:"); // Участки без билетов:
            data.Pons.Print(sb);
            return sb.ToString();
        }

        public override string ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
        {
            Data data = GetData<Data>(historyEvent);
            if (data?.Pons == null) return null;
#if !WEB_LOG
            StringBuilder sb = new StringBuilder();
            HistoryHtmlStringBuilderHelper.Paragraph(sb, "The evaluation of this booking has been postponed."); // Расчет стоимости брони отложен.
            HistoryHtmlStringBuilderHelper.Line(sb, "Segments without tickets:"); // Участки без билетов:
            data.Pons.PrintHtml(sb);
            return sb.ToString();
#else
            return null;
#endif
        }

        /// <summary>
        /// Очистка персональных данных.
        /// </summary>
        /// <param name="context">Контекст данных.</param>
        /// <param name="destroyed">Информация об уничтоженных персональных данных.</param>
        /// <param name="ct">Признак отмены асинхронной операции.</param>
        /// <returns>Были ли очищены данные.</returns>
        public override async Task<bool> CleanupPersonalDataAsync(DataContext context, HistoryEvent historyEvent, List<DestroyedPaxData> destroyed, CancellationToken ct)
        {
            if (!(historyEvent.Data is Data data)) return false;
            bool needsUpdate = data.Pons != null;
            if (needsUpdate)
            {
                needsUpdate = await data.Pons.CleanupPersonalDataAsync(context, destroyed, ct);
            }
            if (needsUpdate)
            {
                return await historyEvent.SaveAsync(context, ct: ct);
            }
            return false;
        }

        public class Data : DataBase
        {
            public PaxOnSegmentVisualizer Pons { get; set; }
        }
    }

    public class HistoryItemStartStepNoPq : HistoryItemStepBase
    {
        private const int Id = 3045;

        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Fatal;

        public HistoryItemStartStepNoPq() : base(Id, ItemClass)
        {
        }

        public static HistoryEvent Record(DataContext context, GdsSession gdsSession, GdsStartStep step,
            IEnumerable<GdsFixedPQ> lastPQs)
        {
            return Record(context,
                Id, ItemClass,
                gdsSession,
                new Data
                {
                    StepId = step.Id,
                    Gds = gdsSession.GDSType,
                    LastPqs = lastPQs?.ToArray()
                });
        }

        protected override string OnGetShortError(DataContext context, HistoryEvent historyEvent)
        {
            Data data = GetData<Data>(historyEvent);
            return "Itn changed and No actual " + GdsSession.PqName(data?.Gds ?? default); // Нет актуального q.
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            Data data = GetData<Data>(historyEvent);
            return "Reservation has no " + GdsSession.PqName(data?.Gds ?? default) + " based on actual itinerary."; // Для брони не создано q для актуального маршрута.
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            Data data = GetData<Data>(historyEvent);
            if (data?.LastPqs == null) return null;
            if (data.LastPqs.Length == 0)
            {
                return $"No last {GdsSession.PqName(data.Gds)} in reservation.\nProperty of the initial stage does not allow in this case to create a new {GdsSession.PqName(data.Gds)}."; // В брони отсутствует последний q. Свойство начального этапа в данном случае не позволяет создать новый q.
            }
            GdsPQ.DisplayFlags flags = GdsPQ.DisplayFlags.Date | GdsPQ.DisplayFlags.Pax | GdsPQ.DisplayFlags.Segments |
                GdsPQ.DisplayFlags.Tattoo | GdsPQ.DisplayFlags.PCC | GdsPQ.DisplayFlags.Creator |
                GdsPQ.DisplayFlags.Command | GdsPQ.DisplayFlags.Status;
            return $"Last {GdsSession.PqName(data.Gds)} in reservation:\n{GdsPqHelper.Display(data.LastPqs, flags, false)}\n\nProperty of the initial stage does not allow in this case to create a new {GdsSession.PqName(data.Gds)}."; // Последний q в брони:\n{0}\nСвойство начального этапа в данном случае не позволяет создать новый q.
        }

        public class Data : DataBase
        {
            public GdsEnum Gds { get; set; }
            public GdsFixedPQ[] LastPqs { get; set; }
        }
    }

    public class HistoryItemStartStepNoValueChange : HistoryItemBase
    {
        private const int Id = 3096;

        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public HistoryItemStartStepNoValueChange() : base(Id, ItemClass)
        {
        }

        public static void Record(DataContext context, IExternalSessionDescriptor gdsSession)
        {
            FastRecord(context,
                Id, ItemClass,
                gdsSession,
                new Data
                {
                });
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            return "The reservation value has not changed.";
        }

        public class Data
        {
        }
    }

    public class HistoryItemStartStepOfficeChangePq : HistoryItemStepBase
    {
        private const int Id = 3023;

        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public HistoryItemStartStepOfficeChangePq() : base(Id, ItemClass)
        {
        }

        public static void Record(DataContext context, GdsSession gdsSession, GdsStartStep step,
            GdsFixedPQ[] pqs,
            string prevPcc, string prevCountry, string pcc, string country)
        {
            FastRecord(context,
                Id, ItemClass,
                gdsSession,
                new Data
                {
                    StepId = step.Id,
                    Gds = gdsSession.GDSType,
                    Pqs = pqs,
                    PrevPcc = prevPcc,
                    PrevCountry = prevCountry,
                    Pcc = pcc,
                    Country = country
                });
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            Data data = GetData<Data>(historyEvent);
            return $"New {GdsSession.PqName(data?.Gds ?? default)} created due to change of pricing office from {data?.PrevPcc}({data?.PrevCountry}) to {data?.Pcc}({data?.Country})."; // Новый q создан из -за перехода платёжного офиса.
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            Data data = GetData<Data>(historyEvent);
            return data?.Pqs == null ? null : GdsPqHelper.Display(data.Pqs, GdsPQ.DisplayFlags.All, false);
        }

        public class Data : DataBase
        {
            public GdsEnum Gds { get; set; }
            public GdsFixedPQ[] Pqs { get; set; }
            public string PrevPcc { get; set; }
            public string PrevCountry { get; set; }
            public string Pcc { get; set; }
            public string Country { get; set; }
        }
    }

    public class HistoryItemStartStepPriceChangePq : HistoryItemStepBase
    {
        private const int Id = 3022;

        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public HistoryItemStartStepPriceChangePq() : base(Id, ItemClass)
        {
        }

        /// <summary>
        /// Записать данные по выполнению действия.
        /// </summary>
        /// <param name="context">Контекст данных.</param>
        /// <param name="gdsSession">GDS-сессия.</param>
        /// <param name="step">Этап.</param>
        /// <param name="book">Бронь.</param>
        /// <param name="pqs">Новое значение.</param>
        /// <param name="ct">Признак отмены асинхронной операции.</param>
        public static async Task RecordAsync(DataContext context, GdsSession gdsSession, GdsStartStep step,
            GdsBooking book,
            GdsFixedPQ[] pqs, CancellationToken ct)
        {
            List<PqVisualizer> pqv = new List<PqVisualizer>();
            foreach (GdsFixedPQ pq in pqs)
            {
                pqv.Add(await PqVisualizer.CreateAsync(context, book, pq, ct, true, false, false));
            }

            FastRecord(context,
                Id, ItemClass,
                gdsSession,
                new Data
                {
                    StepId = step.Id,
                    Gds = gdsSession.GDSType,
                    PqV = pqv.ToArray()
                });
        }

        /// <summary>
        /// Заголовок.
        /// </summary>
        /// <param name="context">Контекст данных.</param>
        /// <param name="historyEvent">Данные.</param>
        /// <returns>Заголовок.</returns>
        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            Data data = GetData<Data>(historyEvent);
            return "New " + GdsSession.PqName(data?.Gds ?? default) + " created due to price change."; // Новый q создан из -за изменения цен.
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            Data data = GetData<Data>(historyEvent);
            if (data == null) return null;
#pragma warning disable 612, 618
            if (data.Pqs != null)
                return data.Pqs == null ? null : GdsPqHelper.Display(data.Pqs, GdsPQ.DisplayFlags.All, false);
#pragma warning restore 612, 618
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < data.PqV.Length; i++)
            {
                if(i>0) sb.AppendLine().Append('-', 70).AppendLine();
                var pqv = data.PqV[i];
                pqv.Print(data.Gds, GdsPQ.DisplayFlags.All, sb, 0, false);
            }
            return sb.ToString();
        }

        public class Data : DataBase
        {
            public GdsEnum Gds { get; set; }
            [Obsolete("Use PqV")]
            public GdsFixedPQ[] Pqs { get; set; }
            public PqVisualizer[] PqV { get; set; }
        }
    }

    public class HistoryItemStartStepRestoreFirstRunMode : HistoryItemStepBase
    {
        private const int Id = 3007;

        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public HistoryItemStartStepRestoreFirstRunMode() : base(Id, ItemClass)
        {
        }

        public static void Record(DataContext context, GdsSession gdsSession, GdsStartStep step)
        {
            Data data = new Data
            {
                StepId = step.Id
            };

            FastRecord(context,
                Id, ItemClass,
                gdsSession,
                data);
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            return "Restore \"first run\" mode";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            return "Reason: no data on the original cost of booking.\nThe previous launch was unsuccessful."; // Причина: нет данных об оригинальной цене брони Предыдущий запуск оказался неудачным
        }

        public class Data : DataBase
        {
        }
    }

    public class HistoryItemStartStepRouteChange : HistoryItemStepBase
    {
        private const int Id = 3033;

        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public HistoryItemStartStepRouteChange() : base(Id, ItemClass)
        {
        }

        public static HistoryEvent Record(DataContext context, GdsSession gdsSession, GdsStartStep step,
            string previousRoute, string currentRoute)
        {
            return Record(context,
                Id, ItemClass,
                gdsSession,
                new Data
                {
                    StepId = step.Id,
                    Previous = previousRoute,
                    Current = currentRoute
                });
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            return "Change of routing has been detected."; // Обнаружено изменение маршрута.
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            Data data = GetData<Data>(historyEvent);
            if (data == null) return null;
            return $"Previous route\n{data.Previous}\nhas been changed to \n{data.Current}."; // Предыдущий маршрут:\n{0}\nизменен на\n{1}.
        }

        public class Data : DataBase
        {
            public string Previous { get; set; }

            public string Current { get; set; }
        }
    }

    public class HistoryItemStartStepRouteChangeFatal : HistoryItemStepBase
    {
        private const int Id = 3106;

        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Fatal;

        public HistoryItemStartStepRouteChangeFatal() : base(Id, ItemClass)
        {
        }

        public static HistoryEvent Record(DataContext context, GdsSession gdsSession, GdsStartStep step,
            string previousRoute, string currentRoute)
        {
            return Record(context,
                Id, ItemClass,
                gdsSession,
                new Data
                {
                    StepId = step.Id,
                    Previous = previousRoute,
                    Current = currentRoute
                });
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            return "Change of routing has been detected."; // Обнаружено изменение маршрута.
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            Data data = GetData<Data>(historyEvent);
            if (data == null) return null;
            return $"Previous route\n{data.Previous}\nhas been changed to \n{data.Current}.\nProcessing stops according to the settings."; // Предыдущий маршрут:\n{0}\nизменен на\n{1}.\nВыполнение прерывается из-за настроек.
        }

        public class Data : DataBase
        {
            public string Previous { get; set; }

            public string Current { get; set; }
        }
    }

    public class HistoryItemStartStepSearchBrand : HistoryItemStepBase
    {
        private const int Id = 3032;

        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Debug;

        public HistoryItemStartStepSearchBrand() : base(Id, ItemClass)
        {
        }

        public static void Record(DataContext context, GdsSession gdsSession, GdsStartStep step,
            GdsFareComponent[] fareComponents)
        {
            FastRecord(context,
                Id, ItemClass,
                gdsSession,
                new Data
                {
                    StepId = step.Id,
                    FareComponents = fareComponents
                });
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            return "Checking the possible use of the brand."; // Проверка возможного применения бренда
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            Data data = GetData<Data>(historyEvent);
            return data == null ? null : "Lookup for " + (data.FareComponents.Length == 1 ? "fare component" : "fare components") + ":\n\t" // Поиск по fare component/fare components
                   + string.Join("\r\n\t", data.FareComponents.Select(x => x?.ToString()));
        }

        public class Data : DataBase
        {
            public GdsFareComponent[] FareComponents { get; set; }
        }
    }
}
