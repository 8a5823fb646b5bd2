/*
 * Converts a company and number pair to and from "Company:Number" text.
 */
namespace EVDEFEN.Travel.DataFabric
{
	public class CarMembership
	{
		public required string Number { get; set; }
		public required string Company { get; set; }

		public override string ToString()
		{
			return Company + ":" + Number;
		}

		public static CarMembership Parse(string value)
		{
			var parts = value.Split(':');
			// Zero or several colons give null instead of an exception.
			if (parts.Length != 2) return null;
			return new CarMembership
			{
				Company = parts[0],
				Number = parts[1]
			};
		}
	}
}
