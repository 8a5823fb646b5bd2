using BrivoLio;
using BrivoLio.History;

namespace EVDEFEN.Processor.History;

    /// <summary>
    /// An element in the deal's history that records the creation of a <see cref="HistoryItemProcessingException"/> element for logging
    /// </summary>
    public class HistoryItemProcessingErrorStub : HistoryItemBase
    {
        /// <summary>
        /// Numeric identifier of this item type, shared by the constructor and Record.
        /// </summary>
        private const int Id = 1069;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.SIWarning;

        /// <summary>
        /// Constructor
        /// </summary>
        public HistoryItemProcessingErrorStub()
            : base(Id, ItemClass, SpecialIndicatorEnum.None) { }


        /// <summary>
        /// Records an action in the history.
        /// </summary>
        /// <param name="context">DataContext </param>
        /// <param name="source"> Who initiated the event. </param>
        /// <param name="stack">Stack where an error could have occurred</param>
        /// <param name="processingContext">Processing context at the time of the error</param>
        public static HistoryEvent Record(DataContext context,
            string source, string stack, string? processingContext = null)
        {
            // When no processing context is passed, the business contexts of the DataContext are
            // stored in its place.
            Data data = new Data
            {
                Source = source,
                ProcessingContext = processingContext ?? context.BusinessContextsToString,
                Stack = stack
            };

            // Record returns the event, so callers can link to this stub entry.
            return Record(context, Id, ItemClass, null, data);
        }

        
        /// <inheritdoc />
        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            // The title is fixed because this entry has no exception message to show.
            return "Processing error without a detailed description. Contact the developers for more details.";
        }


        /// <inheritdoc />
        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            Data? data = GetData<Data>(historyEvent);
            // Each section below is written only when its value is present, so missing parts leave
            // no empty headings.
            if (data == null)
                return null;

            System.Text.StringBuilder stringBuilder = new();
            if (data.Source is not null)
            {
                stringBuilder.AppendLine("Error source:");
                stringBuilder.AppendLine(data.Source);
            }

            if (data.ProcessingContext is not null)
            {
                stringBuilder.AppendLine("Processing context:");
                stringBuilder.AppendLine(data.ProcessingContext);
            }

            // The stack is appended last without a trailing newline, so the text does not end in a
            // blank line.
            if (data.Stack is not null)
            {
                stringBuilder.AppendLine("Stack trace:");
                stringBuilder.Append(data.Stack);
            }

            return stringBuilder.ToString();
        }


        /// <summary>
        /// Data to save
        /// </summary>
        public class Data
        {
            /// <summary>
            /// Who initiated the error
            /// </summary>
            public string? Source { get; set; }


            /// <summary>
            /// Processing context at the time of the exception
            /// </summary>
            public string? ProcessingContext { get; set; }


            /// <summary>
            /// Error stack
            /// </summary>
            public string? Stack { get; set; }
        }
    }
