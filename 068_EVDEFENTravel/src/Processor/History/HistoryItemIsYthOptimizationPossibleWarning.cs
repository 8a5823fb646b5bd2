namespace EVDEFEN.Travel.Processor.History
{
    using BrivoLio;
    using EVDEFEN.Processor.History;
    using EVDEFEN.Processor.History.Conditions;
    using EVDEFEN.Processor.WF;
    using BrivoLio.History;
    using EVDEFEN.Travel.DataFabric.Gds;
    using EVDEFEN.Travel.Processor.Conditions;

    /// <summary>
    /// User can change optimization level if displayed rule is optimized via ytw rule.
    /// </summary>
    public class HistoryItemIsYthOptimizationPossibleWarning : HistoryItemConditionBase
    {

        /// <summary>
        /// Id of history item
        /// </summary>
        private const int Id = 5153;

        /// <summary>
        /// Class of history item.
        /// </summary>
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

        /// <summary>
        /// Initializes a new instance of the <see cref="HistoryItemIsYthOptimizationPossibleWarning"/> class.
        /// </summary>
        public HistoryItemIsYthOptimizationPossibleWarning() : base(Id, ItemClass)
        {
        }

        /// <summary>
        /// Records the warning against the given GDS session. The condition's id and the session's
        /// last command error are stored so the title and details can be rebuilt later.
        /// </summary>
        public static void Record(DataContext context, GdsSession gdsSession, IsYthHasBetterValueCondition condition, string errorInfo)
        {
            FastRecord(
                context,
                Id, ItemClass,
                gdsSession,
                new Data()
                {
                    ConditionId = condition.Id,
                    ErrorInfo = errorInfo,
                    SessionError = gdsSession.LastCommandError
                });
        }

        /// <inheritdoc/>
        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            // The data can be null if the stored event carries no payload. Both title and details
            // handle that case instead of throwing.
            Data data = GetData<Data>(historyEvent);

            // The title resolves against the scheme current at display time. A null data or an
            // unresolved title falls back to the bare message.
            string conditionTitle = data?.GetTitle(historyEvent.GetScheme(context));

            return conditionTitle == null ? "Cannot perform evaluation." : $"{conditionTitle}: Cannot perform evaluation.";
        }

        /// <inheritdoc/>
        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            Data data = GetData<Data>(historyEvent);

            // The session error goes on its own line after the error info. Either part prints
            // empty when null, so the text can be just ".\n".
            return data == null ? null : $"{data.ErrorInfo}.\n{data.SessionError}";
        }

        /// <summary>
        /// Represent data for recorded item.
        /// </summary>
        public class Data : DataBase
        {
            /// <summary>
            /// Gets or sets error info.
            /// </summary>
            public string ErrorInfo { get; set; }

            /// <summary>
            /// Gets or sets session error
            /// </summary>
            public string SessionError { get; set; }
        }
    }
}
