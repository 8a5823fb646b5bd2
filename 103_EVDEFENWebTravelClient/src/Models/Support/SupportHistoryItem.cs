/*
 * Converts issue history entries into typed view items and groups them into pages. A Message entry
 * gets Data holding its body with CRLF turned into <br />, its location, IP address and rating,
 * plus a derived status, along with its attachments and their download links. Any other entry is
 * treated as a SimpleIssueHistoryItem: its ItemType selects one of four type names, and its
 * DataItem is passed through. SupportHistoryPage carries one page of items with the page counts.
 */
using System.Collections.Generic;
using Microsoft.AspNetCore.Mvc;
using BrivoLio;
using EVDEFEN.Support;
using EVDEFEN.Support.DataFabric;
using EVDEFEN.Support.HistoryItems;

namespace EVDEFEN.Web.TravelClient.Models.Support
{
    public class SupportHistoryItem
    {
        public SupportHistoryItem(DataContext context, Controller controller, EVDEFEN.Support.DataFabric.IssueHistoryItem item)
        {
            Created = item.Created;
            // Prefixing the runtime type name keeps ids of different history item kinds apart when
            // their Id values coincide, for example Message_42.
            Id = item.GetType().Name + "_" + item.Id;
            SourceHistoryItem = item.SourceString;

            if (item is Message)
            {
                Type = SupportHistoryItemTypeEnum.Message.ToString();
                // Deleted takes precedence over Readed: a message with both dates set reports
                // Deleted, and one with neither reports Created.
                Data = new
                {
                    Text = (item as Message).Body?.Replace("\r\n", "<br />"),
                    Latitude = (item as Message).Latitude,
                    Longitude = (item as Message).Longitude,
                    IpAddress = (item as Message).IpAddress,
                    Status = (item as Message).Deleted.HasValue ? "Deleted" : (item as Message).Readed.HasValue ? "Readed" : "Created",
                    Rate = (item as Message).Rate.ToString(),
                    RateMessage = (item as Message).RateMessage,
                    Rated = (item as Message).Rated
                };

                Attachments = new List<SupportAttachment>();
                foreach (var attachObj in ((EVDEFEN.Support.DataFabric.Message)item).GetAttachments(context))
                {
                    Attachments.Add(new SupportAttachment(attachObj, controller));
                }
            }
            else
            {
                var py = item as SimpleIssueHistoryItem;
                // If ItemType matches none of the four types, Type stays null while Data is still
                // filled.
                if (py.ItemType == typeof(ChangeResponsible)) Type = SupportHistoryItemTypeEnum.ResponsibleChange.ToString();
                else if (py.ItemType == typeof(IssueCategoryChanged)) Type = SupportHistoryItemTypeEnum.CategoryChange.ToString();
                else if (py.ItemType == typeof(IssueCreated)) Type = SupportHistoryItemTypeEnum.IssueCreated.ToString();
                else if (py.ItemType == typeof(IssueStatusChanged)) Type = SupportHistoryItemTypeEnum.StatusChanged.ToString();
                Data = py.DataItem;
            }
        }

        public string Id { get; set; }
        public DateTime Created { get; set; }

        public virtual string Type { get; protected set; }
        public object Data { get; set; }

        public string SourceHistoryItem { get; set; }

        public List<SupportAttachment> Attachments { get; set; }
    }

    public class SupportHistoryPage
    {
        public int Page { get; set; }
        public int TotalPages { get; set; }
        public List<SupportHistoryItem> HistoryItems { get; set; }
        /// <summary>
        /// Gives a summary such as Page=2; TotalPages=5; HistoryItemsCount=20. The count is empty
        /// when HistoryItems is null.
        /// </summary>
        public override string ToString()
        {
            return $"Page={Page}; TotalPages={TotalPages}; HistoryItemsCount={HistoryItems?.Count}";
        }
    }
}
