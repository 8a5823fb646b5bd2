using System.Text.RegularExpressions;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Sabre.DataFabric.Gds
{
	public partial class SabreSession
	{
		public override GdsEnum GDSType => GdsEnum.Sabre;

		/// <summary>
		/// A Sabre PCC (pseudo city code) is three or four letters or digits.
		/// </summary>
		protected override bool CheckPccSyntax(string pcc) => pcc != null && Regex.IsMatch(pcc, "^[A-Z0-9]{3,4}$");
	}
}
