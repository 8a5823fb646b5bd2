namespace EVDEFEN.Travel.Processor.History
{
    using System;
    using System.Text;
    using BrivoLio;
    using EVDEFEN.Processor.History;
    using EVDEFEN.Processor.WF;
    using BrivoLio.History;

    /// <summary>
    /// Represents history item for case processor fails to load the processed item.
    /// </summary>
    public class HistoryItemMainItemLoadError : HistoryItemBase
    {
        /// <summary>Id of history item.</summary>
        private const int Id = 1016;

        /// <summary>Class of history item.</summary>
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

        /// <summary>Initializes a new instance of the <see cref="HistoryItemMainItemLoadError"/> class.</summary>
        public HistoryItemMainItemLoadError()
            : base(Id, ItemClass)
        {
        }

        /// <summary>
        /// Record history event.
        /// </summary>
        /// <param name="context">Data context.</param>
        /// <param name="instance">Scheme instance.</param>
        /// <param name="error">A string variable containing error details.</param>
        /// <returns>New history event.</returns>
        public static HistoryEvent Record(DataContext context, SchemeInstance instance, string error)
        {
            // A missing scheme is stored as a null name, version -1 and Guid.Empty.
            Scheme scheme = instance.GetScheme(context);

            return Record(
                context, Id, ItemClass, null, 
                new Data()
                { 
                    SchemeName = scheme?.Name, 
                    SchemeVersion = scheme?.VersionNumber ?? -1,
                    SchemeGuid = scheme?.SchemeGuid ?? Guid.Empty,
                    MainItemId = instance.MainItemId,
                    Error = error
                });
        }

        /// <inheritdoc/>
        protected override string OnGetErrorSignature(HistoryEvent historyEvent)
        {
            // The signature is constant, so every load error of this kind groups under one
            // signature whatever the item or error text.
            return "There was a problem loading the item being processed.";
        }

        /// <inheritdoc/>
        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            return "There was a problem loading the item being processed.";
        }

        /// <inheritdoc/>
        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            Data data = GetData<Data>(historyEvent);

            if (data == null)
                return null;

            // A null MainItemId yields the bare prefix "Error on loading of ".
            StringBuilder sb = new StringBuilder("Error on loading of ");
            sb.Append(data.MainItemId);

            // The error goes on its own line and is skipped when blank.
            if (!string.IsNullOrWhiteSpace(data.Error))
                sb.AppendLine().Append(data.Error);

            return sb.ToString();
        }

        public class Data
        {
            public string SchemeName { get; set; }
            public int SchemeVersion { get; set; }
            public Guid SchemeGuid { get; set; }
            public string MainItemId { get; set; }
            public string Error { get; set; }
        }
    }
}
