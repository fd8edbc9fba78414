/*
 * Holds route fields with no behaviour: two integer numbers and three strings.
 */
namespace alnonex.t2sdk
{
	public class CT2SubRouteInfo
	{
		public int iSystemNo;

		public int iSubSystemNo;

		public string szBranchNo;

		public string szCompanyNo;

		public string szOspfName;
	}
}
