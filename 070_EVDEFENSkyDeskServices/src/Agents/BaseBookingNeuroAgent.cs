/*
 * Shared base for the booking chat agents that fixes the model settings and turns each chat
 * completion into a JSON answer response. GetResponse takes the last content part, requires it to
 * be JSON and passes it through ConvertMarkdownInGeneralMessage. That method rewrites the
 * data.text of a General message from markdown to single-line HTML when ContainsMarkdown finds
 * markdown. MarkdownToHtml keeps marked raw HTML spans away from Markdig by swapping them for
 * numbered placeholders and restoring them after conversion.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Markdig;
using Newtonsoft.Json.Linq;
using OpenAI.Chat;
using EVDEFEN.Agent.Agents;
using EVDEFEN.Agent.Data;
using EVDEFEN.Agent.NeuroAgentResponses;
using EVDEFEN.Agent.Threads;
using BelbeRix;

namespace EVDEFEN.SkyDesk.Services.Agents
{
    public abstract class BaseBookingNeuroAgent : NativeOpenAINeuroAgent, IBookingNeuroAgent
    {
        protected BaseBookingNeuroAgent()
            : base(null, null, null)
        {
        }


        /// <summary>
        /// Every derived booking agent uses this endpoint and model; a subclass must override these
        /// to change either.
        /// </summary>
        protected override string Endpoint => "https://api.openai.com/v1";
        protected override string Model => "gpt-5.2";


        /// <summary>
        /// All booking agents share a sampling temperature of 1.0 and have parallel tool calls
        /// turned off.
        /// </summary>
        protected override decimal Temperature => 1.0M;
        protected override bool AllowParallelToolCalls => false;


        protected override INeuroAgentResponse GetResponse(ChatCompletion chatCompletion, NeuroAgentUsing neuroAgentUsing, Dictionary<string, string> chatContext)
        {
            // Only the text of the last content part is read; any earlier parts of the completion
            // are ignored.
            var answerText = chatCompletion.Content[^1].Text;
            if (!answerText.IsJsonLike(out var jsonText))
            {
                // A reply that fails the JSON check ends the turn with an exception that carries
                // the raw reply text.
                throw new Exception("Invalid AI JSON answer: " + answerText);
            }

            // The JSON text produced by IsJsonLike, not the raw reply, is what gets converted and
            // wrapped.
            jsonText = ConvertMarkdownInGeneralMessage(jsonText);

            return new NeuroAgentJsonResponse(new NeuroAgentAnswerResponse(jsonText, neuroAgentUsing, chatContext));
        }

        /// <summary>
        /// Converts markdown in General message data.text field to HTML.
        /// </summary>
        private static string ConvertMarkdownInGeneralMessage(string json)
        {
            try
            {
                // Any failure from here on, such as text that is not a JSON object, is swallowed
                // by the catch and the input is returned unchanged.
                var jObj = Newtonsoft.Json.Linq.JObject.Parse(json);

                // Check if this is a General message with text containing markdown
                var type = jObj["type"]?.Value<string>();
                var name = jObj["name"]?.Value<string>();

                // Only objects with type "Message" and name "General" are touched; any other type
                // or name passes through exactly as received.
                if (type == "Message" && name == "General")
                {
                    var text = jObj["data"]?["text"]?.Value<string>();
                    if (!string.IsNullOrEmpty(text) && ContainsMarkdown(text))
                    {
                        // Line breaks are stripped from the whole HTML result, including inside
                        // restored raw blocks, so "<p>a</p>\n<p>b</p>\n" becomes
                        // "<p>a</p><p>b</p>".
                        var htmlText = MarkdownToHtml(text)
                            .Replace("\n", "")
                            .Replace("\r", "");

                        jObj["data"]["text"] = htmlText;
                        // This is the only path that returns rewritten JSON, and it is serialized
                        // without indentation.
                        return jObj.ToString(Newtonsoft.Json.Formatting.None);
                    }
                }
            }
            catch
            {
                // If parsing fails, return original JSON
            }

            // Reached when nothing qualified or parsing failed, so the original formatting is
            // kept.
            return json;
        }


        /// <summary>
        /// Checks if text contains common markdown patterns.
        /// </summary>
        private static bool ContainsMarkdown(string text)
        {
            // Check for markdown patterns that should be converted
            return System.Text.RegularExpressions.Regex.IsMatch(text, @"\*\*.*?\*\*") || // Bold
                   System.Text.RegularExpressions.Regex.IsMatch(text, @"(?<!\*)\*[^*\n]+\*(?!\*)") || // Italic (not bold)
                   System.Text.RegularExpressions.Regex.IsMatch(text, @"^\d+\.\s", System.Text.RegularExpressions.RegexOptions.Multiline) || // Ordered list
                   System.Text.RegularExpressions.Regex.IsMatch(text, @"^-\s", System.Text.RegularExpressions.RegexOptions.Multiline) || // Unordered list
                   System.Text.RegularExpressions.Regex.IsMatch(text, @"^#{1,6}\s", System.Text.RegularExpressions.RegexOptions.Multiline); // Headers
        }


        /// <summary>
        /// Converts markdown text to HTML using Markdig library.
        /// Uses a wrapper-tag approach: markdown is converted first, then HTML is inserted.
        /// </summary>
        private static string MarkdownToHtml(string markdownText)
        {
            // Step 1: Extract HTML blocks and replace with placeholders
            var htmlBlocks = new List<string>();
            // Spans between <!-- html --> and <!-- endhtml --> markers, matched case-insensitively
            // and across lines, are kept out of Markdig, and the markers themselves are dropped.
            var htmlPattern = @"<!--\s*html\s*-->(.*?)<!--\s*endhtml\s*-->";
            var textWithPlaceholders = System.Text.RegularExpressions.Regex.Replace(
                markdownText,
                htmlPattern,
                match =>
                {
                    htmlBlocks.Add(match.Groups[1].Value.Trim());
                    // Each span is trimmed and stored by index, so the first span becomes
                    // %%HTML_BLOCK_0%%.
                    return $"%%HTML_BLOCK_{htmlBlocks.Count - 1}%%";
                },
                System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Singleline
            );

            // Step 2: Convert remaining markdown to HTML
            var pipeline = new Markdig.MarkdownPipelineBuilder()
                .UseAdvancedExtensions()
                .Build();

            // Placeholders go through as plain text, so "**Hi** %%HTML_BLOCK_0%%" comes out as a
            // paragraph with <strong>Hi</strong> followed by the placeholder.
            var htmlText = Markdig.Markdown.ToHtml(textWithPlaceholders, pipeline);

            // Step 3: Restore HTML blocks
            for (int i = 0; i < htmlBlocks.Count; i++)
            {
                // The closing %% keeps %%HTML_BLOCK_1%% from matching the start of
                // %%HTML_BLOCK_10%%.
                var placeholder = $"%%HTML_BLOCK_{i}%%";
                htmlText = htmlText.Replace(placeholder, htmlBlocks[i]);
            }

            return htmlText;
        }


        /// <summary>
        /// Calls made through IBookingNeuroAgent go to the inherited RequestAsync request flow.
        /// </summary>
        Task<INeuroAgentResponse> IBookingNeuroAgent.RequestAsync(string message, List<NeuroAgentMessage> chatMessages, Dictionary<string, string> chatContext, CancellationToken ct)
        {
            return base.RequestAsync(message, chatMessages, chatContext, ct);
        }
    }
}
