using System;
using System.Linq;
using System.Net.Http;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace EVDEFEN.Travel.Services.Translation
{
	/// <summary>
	/// Client of the Microsoft (Bing) Translator text service, version 3: POSTs a JSON array with
	/// one text to /detect or /translate and reads the first answer.
	/// </summary>
	public class BingTranslator_v3
	{
		private static readonly HttpClient Http = new() { Timeout = TimeSpan.FromSeconds(30) };

		/// <summary>
		/// The language code the service detects for the text (e.g. "en"); null for blank text.
		/// </summary>
		public string DetectLanguage(string text)
		{
			if (string.IsNullOrWhiteSpace(text)) return null;
			var answer = Post("/detect?api-version=3.0", text);
			return answer?.FirstOrDefault()?["language"]?.Value<string>();
		}

		/// <summary>
		/// The text translated from one language code to another; null for blank text.
		/// </summary>
		public string Translate(string text, string to, string from)
		{
			if (string.IsNullOrWhiteSpace(text)) return null;
			var path = "/translate?api-version=3.0&to=" + Uri.EscapeDataString(to)
				+ (string.IsNullOrWhiteSpace(from) ? "" : "&from=" + Uri.EscapeDataString(from));
			var answer = Post(path, text);
			return answer?.FirstOrDefault()?["translations"]?.FirstOrDefault()?["text"]?.Value<string>();
		}

		private static JArray Post(string path, string text)
		{
			using var request = new HttpRequestMessage(HttpMethod.Post, BingTranslatorSettings.Url.TrimEnd('/') + path);
			request.Content = new StringContent(JsonConvert.SerializeObject(new[] { new { Text = text } }), Encoding.UTF8, "application/json");
			if (!string.IsNullOrWhiteSpace(BingTranslatorSettings.Key))
				request.Headers.Add("Ocp-Apim-Subscription-Key", BingTranslatorSettings.Key);
			if (!string.IsNullOrWhiteSpace(BingTranslatorSettings.Region))
				request.Headers.Add("Ocp-Apim-Subscription-Region", BingTranslatorSettings.Region);

			using var response = Http.Send(request);
			response.EnsureSuccessStatusCode();
			using var reader = new System.IO.StreamReader(response.Content.ReadAsStream());
			return JArray.Parse(reader.ReadToEnd());
		}
	}
}
