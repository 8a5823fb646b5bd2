/*
 * Turns the DocumentType enum into ListItem entries with both a raw value and a readable label,
 * and keeps the mapping from enum member to label in one extension method.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BelbeRix;

namespace EVDEFEN.Web.Services.Documents.Data
{
    public static class DocumentTypeHelper
    {
        public static List<ListItem> GetDocumentTypes()
        {
            // Drops the None and All members. Value keeps the enum name so it can be parsed back,
            // while Text uses the readable label.
            return
                ((DocumentType[])Enum.GetValues(typeof(DocumentType)))
                       .Where(n => !n.Equals(DocumentType.None) && !n.Equals(DocumentType.All))
                       .Select(n => new ListItem { Value = n.ToString(), Text = n.ToHumanString() })
                       .ToList();
        }
        /// <summary>
        /// Members without their own case fall back to the enum name, so a new member shows its raw
        /// name until a label is added.
        /// </summary>
        public static string ToHumanString(this DocumentType documentType) => documentType switch
        {
            DocumentType.Ticket => "Ticket",
            DocumentType.EMD => "EMD",
            DocumentType.TicketRefund => "Ticket refund",
            DocumentType.EMDRefund => "EMD refund",
            _ => documentType.ToString(),
        };
    } // of class
} // of namespace
