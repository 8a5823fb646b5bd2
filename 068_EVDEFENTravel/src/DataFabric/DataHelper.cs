namespace EVDEFEN.Travel.DataFabric
{
	/// <summary>
	/// The passenger type codes the reservation systems use (see PaxTypeHelper for their
	/// categories).
	/// </summary>
	public static class DataHelper
	{
		/// <summary>Adult.</summary>
		public const string ADT = "ADT";

		/// <summary>Child.</summary>
		public const string CHD = "CHD";

		/// <summary>Child, the fare code of most systems.</summary>
		public const string CNN = "CNN";

		/// <summary>Infant without a seat.</summary>
		public const string INF = "INF";

		/// <summary>Infant, the code that carries an age (as CNN does for children).</summary>
		public const string INN = "INN";
	}
}
