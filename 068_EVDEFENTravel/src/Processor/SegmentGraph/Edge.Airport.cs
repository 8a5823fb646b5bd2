namespace EVDEFEN.Travel.Processor.SegmentGraph
{
	/// <summary>
	/// An airport of the graph: segments and coupons (the vertices) run from one Edge to another.
	/// The graph keeps one Edge per airport code and compares Edges by reference.
	/// </summary>
	public class Edge
	{
		public Edge(string airportCode)
		{
			AirportCode = airportCode;
		}

		public string AirportCode { get; }

		public override string ToString() => AirportCode;
	}
}
