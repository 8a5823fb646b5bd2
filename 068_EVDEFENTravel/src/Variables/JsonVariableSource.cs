/*
 * Pulls a single scalar out of a JSON string by following a dot-separated Path, as the variable
 * value is being stored. OnGetValueAsync produces nothing itself. ReformatForStoreAsync walks the
 * parsed JSON one property per path segment. Any failure on that walk is logged and gives null.
 * The variable is empty while Path is blank.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Serilog;
using System;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.TextTemplates;
using BrivoLio.Variables;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Variables
{
	public class JsonVariableSource : VariableSourceBase<GdsBooking, string>
	{
		private static readonly ILogger _logger = Log.Logger.ForContext(typeof(JsonVariableSource));

		public JsonVariableSource() : base("Structured HTTP response") { }

		public JsonVariableSource(string path) : this() => Path = path;


		[DataMember]
		public string Path { get; set; }


		/// <summary>
		/// Blocks on the async version, which always returns null.
		/// </summary>
		protected override string OnGetValue(DataContext context, GdsBooking book) => AsyncHelpers.RunSync(() => OnGetValueAsync(context, book, CancellationToken.None));


		protected override Task<string> OnGetValueAsync(DataContext context, GdsBooking book, CancellationToken ct) => Task.FromResult<string>(null);


		protected override Task<string> ReformatForStoreAsync(DataContext context, object val)
		{
			string? strData = (string)val;
			// With no data or no Path the input is stored unchanged, with no extraction.
			if (String.IsNullOrWhiteSpace(strData) || String.IsNullOrWhiteSpace(Path)) return Task.FromResult(strData);
			
			try
			{
				// A root that is an array or a scalar is not a JObject, so it gives null.
				var jObj = JsonHelper.JsonToObject(strData, JsonHelperSettings.NoConverters) as JObject;
				if (jObj == null)
				{
					_logger.Warning("JsonVariableSource error for data:\n{Value}", strData);
					return Task.FromResult<string>(null);
				}

				JObject jSubNode = jObj;
				JValue? jValue = null;
				// Example: Path "data.items.id" on {"Data":{"Items":[{"Id":7}]}} enters Data,
				// takes the first element of Items, then reads Id and returns "7".
				string[] paths = Path.Split('.');
				foreach (string path in paths)
				{
					if (jSubNode == null)
					{
						_logger.Warning("JsonVariableSource empty object for path:{Path} and data:\n{Value}", path, strData);
						return Task.FromResult<string>(null);
					}

					// Property names match without regard to case.
					JProperty? property = jSubNode.Property(path, StringComparison.InvariantCultureIgnoreCase);
					if (property == null)
					{
						_logger.Warning("JsonVariableSource error for path:{Path} and data:\n{Value}", path, strData);
						return Task.FromResult<string>(null);
					}

					switch (property.Value)
					{
						case JObject jNewSubNode:
							jSubNode = jNewSubNode;
							break;
						case JArray jArray:
							if (jArray.Count < 1)
							{
								_logger.Warning("JsonVariableSource array is empty for path:{Path} and data:\n{Value}", path, strData);
								return Task.FromResult<string>(null);
							}

							// Only the first array element is followed.
							jSubNode = jArray.First?.Value<JObject>();
							break;
						case JValue jValueFinal:
							jValue = jValueFinal;
							break;
					}

					// Stops at the first scalar, so any remaining path segments are ignored.
					if (jValue != null) break;
				}

				// Reached when the path ends on an object or array, or when the scalar is JSON
				// null.
				if (jValue == null || jValue.Value == null)
				{
					_logger.Warning("JsonVariableSource error. Final JToken not a JValue. Type: {Value}; ToString: {Str}", jSubNode.GetType().Name, jSubNode.ToString());
					return Task.FromResult<string>(null);
				}

				return Task.FromResult(jValue.Value<string>());
			}
			catch (Exception ex)
			{
				// Parse errors and other exceptions are logged here and fall through to the null
				// return.
				_logger.Error(ex, "JsonVariableSource reformat error");
			}

			return Task.FromResult<string>(null);
		}

		protected override string OnToHumanString(DataContext context, GdsBooking book, OutputTypeEnum outType = OutputTypeEnum.Html)
		{
			return String.Join(GetLineDelimiter(outType), GetValue(context, book, false));
		}


		protected override Task<string> OnToHumanStringAsync(DataContext context, GdsBooking book, CancellationToken ct, OutputTypeEnum outType = OutputTypeEnum.Html)
		{
			return Task.FromResult<string>(String.Join(GetLineDelimiter(outType), GetValue(context, book, false)));
		}

		[JsonIgnore]	// Just for better JSON view in the DF Admin UI.
		public override VariableUpdateStyleEnum UpdateStyle => VariableUpdateStyleEnum.Direct;


		public override Task OnCheckAsync(DataContext context, CancellationToken ct) => Task.CompletedTask;


		/// <summary>
		/// Without a Path there is nothing to extract.
		/// </summary>
		public override bool IsEmpty => String.IsNullOrWhiteSpace(Path);
	}
}
