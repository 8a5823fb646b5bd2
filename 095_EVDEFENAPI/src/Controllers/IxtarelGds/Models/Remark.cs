/*
 * Maps GdsRemark records to response models. Remark carries the remark type and text, and RemarkEx
 * adds the tattoo that identifies the remark within a booking on update. BookingDataEx builds its
 * RemarkEx list from a booking's remarks.
 */
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.API.Controllers.IxtarelGds.Models
{
    public class Remark
    {
        /// <summary>
        /// Тип ремарки резервирования
        /// </summary>
        [JsonProperty(Order = 10)]
        public GdsRemarkTypeEnum RemarkType { get; set; }

        /// <summary>
        /// Текст ремарки резервирования
        /// </summary>
        [JsonProperty(Order = 20)]
        public string Text { get; set; }

        public Remark() { }

        public Remark(GdsRemark remark)
        {
            RemarkType = remark.RemarkType;
            Text = remark.Text;
        }
    }

    public class RemarkEx : Remark
    {
        /// <summary>
        /// Индекс для идентификации элемента резервирования при обновлении
        /// </summary>
        [JsonProperty(Order = 30)]
        public string Tattoo { get; set; }

        public RemarkEx() { }

        /// <summary>
        /// The base constructor copies the type and text first, and then the tattoo is read from
        /// the same remark. As with Text, a null Tattoo is written out as null rather than omitted.
        /// </summary>
        public RemarkEx(GdsRemark remark)
            : base(remark) => Tattoo = remark.Tattoo;
    }
}
