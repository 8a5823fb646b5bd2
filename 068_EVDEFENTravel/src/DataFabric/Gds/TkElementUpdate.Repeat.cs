using System;

namespace EVDEFEN.Travel.DataFabric.Gds
{
    public class TkElementUpdate
    {
        /// <summary>
        /// DateTime is always set here, although the property is nullable; QueueNumber is left
        /// null.
        /// </summary>
        public TkElementUpdate(DateTime tkDate, string office = null, string freeText = null, bool overrideData = false)
        {
            DateTime = tkDate;
            Office = office;
            FreeText = freeText;
            OverrideData = overrideData;
        }

        /// <summary>
        /// Дата ТК-элемента
        /// </summary>
        public DateTime? DateTime { get; set; }

        /// <summary>
        /// Офис ТК-элемента
        /// </summary>
        public string Office { get; set; }

        /// <summary>
        /// Свободный текст ТК-элемента
        /// </summary>
        public string FreeText { get; set; }
        
        /// <summary>
        /// Номер в очереди ТК-элемента
        /// </summary>
        public int? QueueNumber { get; set; }

        /// <summary>
        /// Флаг, обозначающий обработку как первичную
        /// </summary>
        public bool OverrideData { get; set; }
    }
}
