/*
 * Records a history error event when adding a retention segment fails, and renders that event back
 * as a title and details text. Record and RecordAsync pack the text, date, note and error into
 * Data and pass it to the base class's FastRecord under a fixed identifier and the Error class.
 * ShowDetails reads the same Data back through GetData.
 */
using System.Threading;
using System.Threading.Tasks;
using System;
using BrivoLio;
using BrivoLio.History;
using BrivoLio.Settings;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Actions.History;

public class HistoryAddRetentionSegmentError: HistoryItemBase
{
    /// <summary>
    /// new hides an inherited member named Id; this constant goes to the base constructor and to
    /// both record calls.
    /// </summary>
    private new const int Id = 5238;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

    public HistoryAddRetentionSegmentError(): base(Id, ItemClass)
    {

    }
    /// <summary>
    /// A blank errorText is replaced by the session's LastCommandError, so the stored error depends
    /// on the session state at the moment of the call.
    /// </summary>
    public static void Record(DataContext context, GdsSession gdsSession, string text, DateTime retDate, string errorText, string note=null)
    {
        FastRecord(context, Id, ItemClass, gdsSession, new Data{Text = text, RetentionSegmentDate = retDate, Note = note, ErrorText = string.IsNullOrWhiteSpace(errorText) ? gdsSession.LastCommandError : errorText});
    }

    /// <summary>
    /// Builds the same payload as Record and passes it, with the cancellation token, to
    /// FastRecordAsync.
    /// </summary>
    public static Task RecordAsync(DataContext context, GdsSession gdsSession, string text, DateTime retDate, string errorText, string note=null, CancellationToken ct = default)
    {
        return FastRecordAsync(context, Id, ItemClass, gdsSession, new Data{Text = text, RetentionSegmentDate = retDate, Note = note, ErrorText = string.IsNullOrWhiteSpace(errorText) ? gdsSession.LastCommandError : errorText}, ct);
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        return "Add retention segment error";
    }

    /// <summary>
    /// The date uses the short date format of the back-office culture, and the Note line appears
    /// only when the note is not blank.
    /// </summary>
    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        return 
            $"Error when trying to add retention segment with date: {data.RetentionSegmentDate.ToString("d", GlobalSettings.BackofficeCulture)};\r\n" +
            (!string.IsNullOrWhiteSpace(data.Note)?$"Note: {data.Note}\r\n":"") +
            $"Text: {data.Text}\nError text: {data.ErrorText}";
    }

    /// <summary>
    /// Payload written by both record methods and read back by ShowDetails.
    /// </summary>
    public class Data
    {
        public string Text { get; set; }
        public DateTime RetentionSegmentDate { get; set; }
        public string Note { get; set; }
        public string ErrorText { get; set; }
    }
}
