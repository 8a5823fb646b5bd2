using System;

namespace EVDEFEN.Travel.DataFabric.Gds
{
    /// <summary>
    /// Результат добавления в PNR сегмента для Retention
    /// </summary>
    public class RetentionSegmentAddingResult
    {
        /// <summary>
        /// Пустой экземпляр (успешное завершение)
        /// </summary>
        public RetentionSegmentAddingResult()
        {
            // Success carries no note.
            IsOk = true;
            Note = null;
        }

        /// <summary>
        /// Экземпляр, который создается в случае ошибок
        /// </summary>
        /// <param name="note">Ошибка операции</param>
        /// <param name="isOk">Признак успешной операции. По умолчанию - ошибка</param>
        public RetentionSegmentAddingResult(string note, bool isOk = false)
        {
            // Passing only a note gives a failure; isOk true allows a success with a note.
            IsOk = isOk;
            Note = note;
        }

        /// <summary>
        /// Результат, который показывает, что все ок
        /// </summary>
        public static RetentionSegmentAddingResult Ok => new RetentionSegmentAddingResult();

        /// <summary>
        /// Результат, который показывает, что случилась ошибка
        /// </summary>
        /// <param name="note">Описание ошибки</param>
        /// <returns>Результат с ошибкой</returns>
        public static RetentionSegmentAddingResult Error(string note) =>
            new RetentionSegmentAddingResult(note);

        /// <summary>
        /// Признак что все ок
        /// </summary>
        public bool IsOk { get; }

        /// <summary>
        /// Описание ошибки
        /// </summary>
        public string Note { get; }

        /// <summary>
        /// Optional date that goes with the result; neither constructor sets it.
        /// </summary>
        public DateTime? NewDate { get; set; }
    }
}
