using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.Caching;
using System.Threading;
using System.Web.UI;
using BrivoLio;
using BelbeRix;
using ZedGraph;

namespace EVDEFEN.Graphics
{
	public class CurrencyRatesGraph
	{
		private readonly IEnumerable<string> _pairs;
		private readonly IEnumerable<string> _sources;
		private readonly DateTime _fromDateInclude;
		private readonly DateTime _toDateExclude;
		private readonly int _width;
		private readonly int _height;
		
		private static ReaderWriterLockSlim _cacheLock = new ReaderWriterLockSlim();
	
		private static readonly Color[] _colorOrder = new Color[] { Color.Violet, Color.Green, Color.Brown };
		private static readonly Dictionary<string, Color> _pairColor = new Dictionary<string, Color>();

		private CurrencyRatesGraph(IEnumerable<string> pairs, IEnumerable<string> sources, DateTime fromDateInclude, DateTime toDateExclude, int width, int height)
		{
			_pairs = pairs.Distinct();
			_sources = sources.Distinct();
			_fromDateInclude = fromDateInclude.Date;
			_toDateExclude = toDateExclude.Date;
			_width = width;
			_height = height;
		}

		public string Key
		{
			get { return CalculateKey(_pairs, _sources, _fromDateInclude, _toDateExclude, _width, _height); }
		}

		public Bitmap BitmapImage { get; private set; }

		public string ImageMap { get; private set; }

		private static string CalculateKey(IEnumerable<string> pairs, IEnumerable<string> sources, DateTime fromDateInclude, DateTime toDateExclude, int width, int height)
		{
			// Pairs and sources are joined with no separator and before Distinct, so differently
			// ordered or repeated lists give different keys for the same chart, and different
			// lists can give the same key when their concatenations match.
			string key = string.Format("{0}{1}{2:yyyyMMdd}{3:yyyyMMdd}{4}{5}", string.Join("", pairs), string.Join("", sources), fromDateInclude, toDateExclude, width, height);
			return key;
		}

		public static CurrencyRatesGraph BuildGraph(DataContext context, IEnumerable<string> pairs, IEnumerable<string> sources, DateTime fromDateInclude, DateTime toDateExclude, int width, int height)
		{
			CurrencyRatesGraph graph = null;

			string key = CalculateKey(pairs, sources, fromDateInclude, toDateExclude, width, height);
			if (context != null)
			{
				graph = context[key] as CurrencyRatesGraph;
				if (graph != null)
					return graph;
			}

			_cacheLock.EnterReadLock();
			try
			{
				graph = MemoryCache.Default.Get(key) as CurrencyRatesGraph;
			}
			finally
			{
				_cacheLock.ExitReadLock();
			}

			if (graph != null)
			{
				if (context != null)
					context[key] = graph;
				return graph;
			}

			// A second caller that missed the cache can get here too; the graph is then built
			// again and the cache entry overwritten, since the cache is not re-checked under the
			// write lock.
			_cacheLock.EnterWriteLock();
			try
			{
				graph = new CurrencyRatesGraph(pairs, sources, fromDateInclude, toDateExclude, width, height);
				graph.BuildGraph(context);

				// Each read of CachePolicy makes a new policy, so every entry expires one hour
				// after it was stored.
				MemoryCache.Default.Set(key, graph, CachePolicy);
			}
			finally
			{
				_cacheLock.ExitWriteLock();
			}

			if (context != null)
				context[key] = graph;

			return graph;
		}

		private static CacheItemPolicy _policy;

		private static CacheItemPolicy CachePolicy 
		{
			get
			{
				_policy = new CacheItemPolicy();
				_policy.AbsoluteExpiration = DateTimeOffset.UtcNow.AddHours(1);

				return _policy;
			}
		}

		private void BuildGraph(DataContext context)
		{
			List<CurrencyRate> rates = CurrencyRate.GetRates(context, _pairs, _sources, null, _fromDateInclude, _toDateExclude);

			MasterPane masterPane = new MasterPane("Currency Rates", new Rectangle(0, 0, _width, _height));
			GraphPane graphPane = new GraphPane(new Rectangle(0, 0, _width, _height), null, null, null);
			masterPane.Add(graphPane);

			masterPane.Border.IsVisible = false;
			graphPane.Border.IsVisible = false;
			graphPane.Legend.Border.IsVisible = false;

			Dictionary<string, PointPairList> series = new Dictionary<string, PointPairList>();

			foreach (CurrencyRate rate in rates)
			{
				string curveKey = string.Format("{0}{1}@{2}", rate.FromCurrencyCode, rate.ToCurrencyCode, rate.Source);

				//Find/create the curve's data series
				PointPairList series1 = null;
				if (series.ContainsKey(curveKey))
					series1 = series[curveKey];
				if (series1 == null)
				{
					series1 = new PointPairList();
					series[curveKey] = series1;
				}

				//Get x & y values
				double x = new XDate(rate.Date.Date);
				decimal fromV = 1.0M;
				double y = (double)(fromV * rate.Rate);
				// Rates below 1 are scaled by powers of ten until at least 1, and the tooltip
				// shows the scaled amount; e.g. rate 0.0123 gives fromV 100 and y 1.23, read as
				// "100 X = 1.23 Y". A rate of zero or below never reaches 1, so this loop does not
				// end for such input.
				while (y < 1.0) //Normalize the currency amounts (i.e. multiply all with 10 until everything is >= 1)
				{
					fromV *= 10;
					y = (double)(fromV * rate.Rate);
				}
				series1.Add(x, y, string.Format("<b>{2}</b> {3} = <b>{5:0.###}</b> {4}<br/>{0} {1}", 
					rate.Source, 
					rate.Date.ToSmartString(),
					fromV, 
					rate.FromCurrencyCode,
					rate.ToCurrencyCode,
					y));
			}

			Dictionary<string, PointPair> curveLabelPos = new Dictionary<string, PointPair>();
			foreach (var pair in series)
			{
				//Determine the source from the curve key (currency pair + source)
				string[] keyParts = pair.Key.Split('@');
				// The part after '@' is the source; a source or currency code containing '@' would
				// break this split.
				string source = keyParts[1];

				PointPairList data = pair.Value;

				//Sort the data to get the lines drawn correctly
				data.Sort();

				//Style the curves according to the source
				var curve = graphPane.AddCurve(pair.Key, data, GetSourceColor(source), GetSourceSymbol(source));
				// Links must be on for MakeImageMap to emit an area per point with its tooltip.
				curve.Link.IsEnabled = true;
				curve.Line.IsAntiAlias = true;
				curve.Line.Style = GetSourceLineStyle(source, out float dashOn, out float dashOff);
				curve.Line.DashOn = dashOn;
				curve.Line.DashOff = dashOff;
				curve.Symbol.Fill.Color = Color.FromArgb(80, GetSourceColor(source));
				curve.Symbol.Fill.IsVisible = true;
				
				//Try to remember the first point of each currency pair
				if (_pairs.Count() > 1)
				{
					//Calculate curve label position (this will be used after invoking AxisChange, when the axis scaling changes)
					string currencyPair = pair.Key.Substring(0, 6);
					PointPair firstPoint = curve.Points[0];

					if (curveLabelPos.ContainsKey(currencyPair))
					{
						PointPair existing = curveLabelPos[currencyPair];
						// The earliest first point wins across sources; on a tie the higher value
						// is kept so the label sits above the other curves.
						if (firstPoint.X < existing.X || (firstPoint.X == existing.X && firstPoint.Y > existing.Y))
							curveLabelPos[currencyPair] = new PointPair(firstPoint);
					}
					else
						curveLabelPos.Add(currencyPair, new PointPair(firstPoint));
				}
			}

			graphPane.Legend.FontSpec.Size = 9;
			graphPane.Legend.FontSpec.Family = "Arial";

			//Style X Axis
			graphPane.XAxis.Scale.IsSkipLastLabel = true;
			graphPane.XAxis.Scale.Format = CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern + " ddd";
			graphPane.XAxis.Type = AxisType.Date;
			graphPane.XAxis.Scale.MinAuto = false;
			graphPane.XAxis.Scale.MinGrace = 0;
			// Starting the axis one day early and skipping the first label keeps the first data
			// point off the left edge.
			graphPane.XAxis.Scale.Min = new XDate(_fromDateInclude.AddDays(-1)); //One day before first day to have graph shown in the center between the two days (to the right on Arabic systems)
			graphPane.XAxis.Scale.IsSkipFirstLabel = true;
			graphPane.XAxis.Scale.Max = new XDate(_toDateExclude);
			graphPane.XAxis.Scale.MajorStep = 1;
			graphPane.XAxis.Scale.MinorStep = 1;
			graphPane.XAxis.Scale.MajorUnit = DateUnit.Day;
			graphPane.XAxis.Scale.MinorUnit = DateUnit.Day;
			graphPane.XAxis.Scale.FontSpec.Angle = 90;
			graphPane.XAxis.Scale.FontSpec.Size = 10;
			graphPane.XAxis.Scale.FontSpec.Family = "Arial";
			graphPane.XAxis.Scale.Align = AlignP.Outside;

			//Style Y Axis
			graphPane.YAxis.Scale.FontSpec.Size = 10;
			graphPane.YAxis.Scale.FontSpec.Family = "Arial";
			graphPane.YAxis.Scale.AlignH = AlignH.Right;

			//Allow adjustment of what's going on behind the curves (= OUTSIDE AxisChange)
			graphPane.XAxis.MajorGrid.IsVisible = true;
            graphPane.XAxis.MajorGrid.Color = Color.FromArgb(221, 221, 221);
			graphPane.XAxis.MajorGrid.DashOn = -1f; // -1 = solid line
			graphPane.XAxis.MajorGrid.DashOff = 0f;

			graphPane.YAxis.MajorGrid.IsVisible = true;
            graphPane.YAxis.MajorGrid.Color = Color.FromArgb(221, 221, 221);
			graphPane.YAxis.MajorGrid.DashOn = -1f; // -1 = solid line
			graphPane.YAxis.MajorGrid.DashOff = 0f;

			//Highlight week-ends and bank closure days (must be done before AxisChange (due to delegate)!)
			List<double> redDays = new List<double>();
			// The handler returns null, so ZedGraph keeps its own label text; only the label
			// colour is changed, and the red day is recorded for the boxes drawn after AxisChange.
			graphPane.XAxis.ScaleFormatEvent += (pane, axis, val, index) => 
			{ 
				var xDate = DateTime.FromOADate(val);
				if (BankClosureDay.IsClosureDay(null, xDate))
				{
					pane.XAxis.Scale.FontSpec.FontColor = Color.Red;
					double xTemp = new XDate(xDate);
					redDays.Add(xTemp);
				}
				else
				{
					pane.XAxis.Scale.FontSpec.FontColor = Color.Black;
				}

				return null;
			};

			//Move the scale to refit with the chart size
			//NOTE: The AxisChange calls are used to make sure the scale is ok when rendered as HTML (= .NET use they're char size, not ours, to calculate dimensions!)
			graphPane.AxisChange();
			masterPane.AxisChange();

			//XAxis.ScaleFormatEvent doesn't seem to called after setting Min/Max (when using MemoryCache?)
			//Therefore attach the "red day markers" like this
			//NOTE: Cannot draw rectangles before AxisChange, since WidthTotal is initialized to zero (cannot calculate font/size!)
			foreach (double dateX in redDays.Distinct())
			{
				// Each box is one x-scale unit (one day) wide and spans the full chart height,
				// because the y side is in chart-fraction coordinates.
				BoxObj text = new BoxObj(dateX, 0, 1, 1, Color.Transparent, Color.FromArgb(50, 241, 180, 180));
				text.Location.CoordinateFrame = CoordType.XScaleYChartFraction;
				text.ZOrder = ZOrder.C_BehindChartBorder;
				graphPane.GraphObjList.Add(text);
			}

			//Write points names at first data point for each pair
			foreach (var point in curveLabelPos)
			{
				PointPair position = point.Value;
				// The label is offset half a day right and one minor step up from the first point,
				// after AxisChange has fixed the scale steps.
				TextObj text = new TextObj(point.Key,
					position.X + graphPane.XAxis.Scale.MinorStep / 2,
					position.Y + graphPane.YAxis.Scale.MinorStep,
					CoordType.AxisXYScale,
					AlignH.Left, /*Will extend chart to right*/
					AlignV.Bottom /*Will extend chart upward*/);
				text.ZOrder = ZOrder.H_BehindAll;
				text.FontSpec.Border.IsVisible = false;
				text.FontSpec.Fill.IsVisible = false;
				text.FontSpec.FontColor = Color.FromArgb(150, Color.Black);
				text.FontSpec.Size = 10;
				text.FontSpec.Family = "Arial";
				graphPane.GraphObjList.Add(text);
			}

			//Render BitmapImage (must be done BEFORE rendering Tooltips & Image Link!)
			BitmapImage = masterPane.GetImage(true);

			//Render the image map for the chart (NOTE - TextWriter + StringWriter are disposed of internally)
			using (TextWriter writer = new StringWriter())
			using (HtmlTextWriter output = new HtmlTextWriter(writer))
			{
				MakeImageMap(masterPane, output);
				ImageMap = writer.ToString();
			}
		}

		/// <summary>
		/// Colours come from a static map shared by all graphs, so a pair keeps its colour across
		/// charts. Once the three colours are used, later pairs get black. The dictionary is not
		/// locked here.
		/// </summary>
		private Color GetPairColor(string pair)
		{
			if (_pairColor.ContainsKey(pair))
				return _pairColor[pair];

			foreach (var c in _colorOrder)
			{
				if (_pairColor.ContainsValue(c))
					continue;

				_pairColor[pair] = c;
				return c;
			}

			return Color.Black;
		}

		private Color GetSourceColor(string source)
		{
			if (source.Equals("Amadeus"))
				return Color.Blue;
			if (source.Equals("Riksbank"))
				return Color.Gray;
			if (source.Equals("Sabre"))
				return Color.Red;

			//NOTE: This is a bit of a hack, but by passing the currency pair as a "source", we can color the curves based on currency pair instead (and vice versa).
			return GetPairColor(source);
		}

		private DashStyle GetSourceLineStyle(string source, out float dashOn, out float dashOff)
		{
			dashOn = 0;
			dashOff = 0;

			if (source.Equals("Amadeus"))
			{
				dashOn = 15f;
				dashOff = 7;
				return DashStyle.Custom;
			}
			if (source.Equals("Riksbank"))
				return DashStyle.Solid;
			if (source.Equals("Sabre"))
			{
				dashOn = 10;
				dashOff = 7;
				return DashStyle.Custom;
			}

			return DashStyle.DashDotDot;
		}

		private SymbolType GetSourceSymbol(string source)
		{
			if (source.Equals("Amadeus"))
				return SymbolType.Triangle;
			if (source.Equals("Riksbank"))
				return SymbolType.Square;
			if (source.Equals("Sabre"))
				return SymbolType.Circle;

			return SymbolType.Diamond;
		}

		/// <summary>
		/// Creates an HTML image map for the specified pane, including
		/// all specified tool tips and href hotlinks.
		/// </summary>
		/// <param name="masterPane">A reference to a <see cref="MasterPane"/> class</param>
		/// <param name="output">An HTML output stream</param>
		private static void MakeImageMap(MasterPane masterPane, HtmlTextWriter output)
		{
			// Need a bitmap to construct the Graphics object.
			// ImageMap only works on the first pane, so just use default sizes.
			// coordinates aren't used here.
			Bitmap bitmap = new Bitmap(1, 1);
			using (System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(bitmap))
			{
				float scaleFactor = masterPane.CalcScaleFactor();

				//Master pane GraphObj
				foreach (GraphObj graphObj in masterPane.GraphObjList)
				{
					// Master-pane objects behind everything go first, so the remaining master-pane
					// objects are added in the last pass.
					if (graphObj.Link.IsActive && graphObj.ZOrder == ZOrder.H_BehindAll)
					{
						graphObj.GetCoords(masterPane, graphics, scaleFactor, out string shape, out string coords);
						MakeAreaTag(shape, coords, graphObj.Link.Url,
							graphObj.Link.Target, graphObj.Link.Title, graphObj.Link.Tag, output);
					}
				}

				//First, go through each GraphPane and make an image map on any links
				//defined for the GraphObj, CurveItem, Axis or Legend objects
				foreach (GraphPane pane in masterPane.PaneList)
				{
					float paneScaleFactor = pane.CalcScaleFactor();

					//GraphObj Objects
					foreach (GraphObj graphObj in pane.GraphObjList)
					{
						if (graphObj.Link.IsActive && graphObj.IsInFrontOfData)
						{
							graphObj.GetCoords(pane, graphics, paneScaleFactor, out string shape, out string coords);
							MakeAreaTag(shape, coords, graphObj.Link.Url,
								graphObj.Link.Target, graphObj.Link.Title, graphObj.Link.Tag, output);
						}
					}

					//CurveItem Objects
					foreach (CurveItem curve in pane.CurveList)
					{
						if (curve.Link.IsActive && curve.IsVisible)
						{
							// A pie item produces a single polygon area, so only index 0 is
							// visited and the loop stops after it.
							for (int i = 0; i < (curve is PieItem ? 1 : curve.Points.Count); i++)
							{
								if (curve.GetCoords(pane, i, out string coords))
								{
									if (curve is PieItem)
									{
										MakeAreaTag("poly", coords, curve.Link.Url, curve.Link.Target, curve.Link.Title, curve.Link.Tag, output);
										break;
									}

									var linkHref = String.Empty;
									if (curve.Link.Url != String.Empty)
										linkHref = curve.Link.MakeCurveItemUrl(pane, curve, i);

									string tempToolTip = curve.Link.Title;
									// A string tag on a point is its HTML tooltip built in
									// BuildGraph, and it replaces the curve title.
									if (curve.Points[i].Tag is string)
										tempToolTip = curve.Points[i].Tag as string;

									MakeAreaTag("rect", coords, linkHref,
										curve.Link.Target, tempToolTip, curve.Points[i].Tag, output); //NOTE: This is where source might be stuck into the URL for the javascript function
								}
							}
						}
					}

					//GraphObj Objects
					foreach (GraphObj graphObj in pane.GraphObjList)
					{
						if (graphObj.Link.IsActive && !graphObj.IsInFrontOfData)
						{
							graphObj.GetCoords(pane, graphics, paneScaleFactor, out string shape, out string coords);
							MakeAreaTag(shape, coords, graphObj.Link.Url,
								graphObj.Link.Target, graphObj.Link.Title, graphObj.Link.Tag, output);
						}
					}
				}

				//Final pass, remaining graph objects
				foreach (GraphObj graphObj in masterPane.GraphObjList)
				{
					if (graphObj.Link.IsActive && graphObj.ZOrder != ZOrder.H_BehindAll)
					{
						graphObj.GetCoords(masterPane, graphics, scaleFactor, out string shape, out string coords);
						MakeAreaTag(shape, coords, graphObj.Link.Url,
							graphObj.Link.Target, graphObj.Link.Title, graphObj.Link.Tag, output);
					}
				}
			}
		}

		/// <summary>
		/// Creates a single HTML web tag for the <see cref="MakeImageMap" /> function.
		/// </summary>
		/// <param name="shape">The HTML shape attribute.  See the ZedGraph reference
		/// for a full list.</param>
		/// <param name="coords">The HTML coord attribute.  See the ZedGraph reference
		/// for a full list.</param>
		/// <param name="url">The url to be launched by the image map element</param>
		/// <param name="target">The target attribute for the image map</param>
		/// <param name="title">The ToolTip string for the current area tag</param>
		/// <param name="tag">The plain-text tag object to be included</param>
		/// <param name="output">An HTML output stream</param>
		private static void MakeAreaTag(string shape, string coords, string url,
			string target, string title, object tag, HtmlTextWriter output)
		{
			output.AddAttribute("shape", shape);
			output.AddAttribute("coords", coords);

			if (url != String.Empty)
			{
				if (tag is string)
					output.AddAttribute(HtmlTextWriterAttribute.Href, url + "&" + tag);
				else
					output.AddAttribute(HtmlTextWriterAttribute.Href, url);
			}

			//The url target, specified in the settings for the graph pane
			if (target != String.Empty && url != String.Empty)
				output.AddAttribute(HtmlTextWriterAttribute.Target, target);

			if (title != String.Empty)
				output.AddAttribute(HtmlTextWriterAttribute.Title, title);

			// render stuff
			output.RenderBeginTag(HtmlTextWriterTag.Area);
			output.RenderEndTag();
		}
	}
}
