// Stand-in for Amadeus Web Services (SOAP) for the Amadeus adapter's tests and runs: the offices the server holds (profile, queues and their categories), the cryptic commands read from them (PV office profile) and Queue_CountTotal.
using System.Collections.Concurrent;
using System.Globalization;
using webservices.amadeus;

namespace AmadeusWebServices;

/// <summary>A category of an office's queue, with the number of PNRs in it.</summary>
public sealed record QueueCategory(int Number, string Name, int Count);

/// <summary>A queue of an office: its number, name and categories.</summary>
public sealed record OfficeQueue(int Number, string Name, params QueueCategory[] Categories)
{
    public int Count => Categories.Sum(c => c.Count);
}

/// <summary>An office the server holds: its profile (name, city, country, currency) and queues.</summary>
public sealed record Office(string Id, string Name, string City, string Country, string Currency, params OfficeQueue[] Queues);

public sealed class OfficeStore
{
    /// <summary>The offices held, by office id; an office not held has no profile and no queues.</summary>
    public ConcurrentDictionary<string, Office> Offices { get; } = new(StringComparer.OrdinalIgnoreCase);

    public void Add(Office office) => Offices[office.Id] = office;

    /// <summary>
    /// Runs the cryptic entry sent in the session's office: "PV" displays the office profile of
    /// the office signed in; an office not held is not authorised; other entries are not known.
    /// </summary>
    public Command_CrypticReply Cryptic(SessionContext ctx, Command_Cryptic request)
    {
        var entry = request.longTextString?.textStringDetails?.Trim().ToUpperInvariant() ?? "";
        string text;
        if (entry == "PV")
            text = Offices.TryGetValue(ctx.Office, out var office)
                ? string.Join("\n",
                    "PV OFFICE PROFILE",
                    $"OFFICE ID  - {office.Id}",
                    $"NAME       - {office.Name}",
                    $"CITY       - {office.City}",
                    $"COUNTRY    - {office.Country}",
                    $"CURRENCY   - {office.Currency}",
                    $"QUEUES     - {office.Queues.Length}")
                : $"NOT AUTHORISED - {ctx.Office}";
        else
            text = "INVALID FORMAT";
        return new Command_CrypticReply { longTextString = new Command_CrypticReplyLongTextString { textStringDetails = text + "\n>" } };
    }

    /// <summary>
    /// Counts the PNRs of the target office's queues (the session's office when none is named):
    /// option QTQ gives every queue with its total; option QC gives the categories of the queue
    /// asked for, each with its total. An office not held, or a queue it does not have, is an
    /// error.
    /// </summary>
    public Queue_CountTotalReply CountTotal(SessionContext ctx, Queue_CountTotal request)
    {
        var officeId = request.targetOffice?.originatorDetails?.inHouseIdentification1;
        if (string.IsNullOrWhiteSpace(officeId))
            officeId = ctx.Office;
        if (!Offices.TryGetValue(officeId, out var office))
            return CountError("368", "NOT AUTHORISED");

        var option = request.queueingOptions?.selectionDetails?.option;
        if (option == "QTQ")
            return CountReply(office.Queues.Select(q => Display(q, [Count(null, null, q.Count)])).ToArray());
        if (option == "QC")
        {
            var number = int.TryParse(request.queueNumber?.queueDetails?.number, out var n) ? n : -1;
            var queue = office.Queues.FirstOrDefault(q => q.Number == number);
            if (queue == null)
                return CountError("1", "Queue identifier has not been assigned for specified office identification");
            return CountReply([Display(queue, queue.Categories.Select(c => Count("C", c, c.Count)).ToArray())]);
        }
        return CountError("2", "INVALID QUEUEING OPTION");
    }

    private static Queue_CountTotalReply CountReply(Queue_CountTotalReplyQueueCountDisplayStandardQueueCountDisplay[] queues) =>
        new() { queueCountDisplay = new Queue_CountTotalReplyQueueCountDisplay { standardQueueCountDisplay = queues } };

    private static Queue_CountTotalReply CountError(string code, string text) => new()
    {
        errorReturn = new Queue_CountTotalReplyErrorReturn
        {
            errorDefinition = new Queue_CountTotalReplyErrorReturnErrorDefinition { errorDetails = new Queue_CountTotalReplyErrorReturnErrorDefinitionErrorDetails { errorCode = code } },
            errorText = new Queue_CountTotalReplyErrorReturnErrorText { freeText = [text] },
        },
    };

    private static Queue_CountTotalReplyQueueCountDisplayStandardQueueCountDisplay Display(OfficeQueue queue,
        Queue_CountTotalReplyQueueCountDisplayStandardQueueCountDisplayCategoryAndCount[] counts) => new()
    {
        queueNumber = new Queue_CountTotalReplyQueueCountDisplayStandardQueueCountDisplayQueueNumber
        {
            queueDetails = new Queue_CountTotalReplyQueueCountDisplayStandardQueueCountDisplayQueueNumberQueueDetails { number = queue.Number },
        },
        queueName = new Queue_CountTotalReplyQueueCountDisplayStandardQueueCountDisplayQueueName
        {
            referenceDetails = new Queue_CountTotalReplyQueueCountDisplayStandardQueueCountDisplayQueueNameReferenceDetails { type = "QN", value = queue.Name },
        },
        categoryAndCount = counts,
    };

    /// <summary>One count record: the queue's own total (no category) or a category's ("C").</summary>
    private static Queue_CountTotalReplyQueueCountDisplayStandardQueueCountDisplayCategoryAndCount Count(string? type, QueueCategory? category, int count) => new()
    {
        categoryAndDateRange = new Queue_CountTotalReplyQueueCountDisplayStandardQueueCountDisplayCategoryAndCountCategoryAndDateRange
        {
            subQueueInfoDetails = new Queue_CountTotalReplyQueueCountDisplayStandardQueueCountDisplayCategoryAndCountCategoryAndDateRangeSubQueueInfoDetails
            {
                identificationType = type ?? "Q",
                itemNumber = category?.Number.ToString(CultureInfo.InvariantCulture),
                itemDescription = category?.Name,
            },
        },
        queueCount =
        [
            new Queue_CountTotalReplyQueueCountDisplayStandardQueueCountDisplayCategoryAndCountQueueCount
            {
                queueDetails = new Queue_CountTotalReplyQueueCountDisplayStandardQueueCountDisplayCategoryAndCountQueueCountQueueDetails
                    { status = "TTL", numberOfItems = count, numberOfItemsSpecified = true },
            },
        ],
    };
}
