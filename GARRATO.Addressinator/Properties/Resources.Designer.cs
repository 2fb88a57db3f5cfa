// Strongly typed access to Properties/Resources.resx.
namespace GARRATO.Addressinator.Properties
{
	internal static class Resources
	{
		private static readonly System.Resources.ResourceManager manager = new System.Resources.ResourceManager("GARRATO.Addressinator.Properties.Resources", typeof(Resources).Assembly);

		internal static string CFIRSTNAME { get { return manager.GetString("CFIRSTNAME"); } }
		internal static string CMIDDLE { get { return manager.GetString("CMIDDLE"); } }
		internal static string CLASTNAME { get { return manager.GetString("CLASTNAME"); } }
		internal static string CCOMPANY { get { return manager.GetString("CCOMPANY"); } }
		internal static string CSTREET { get { return manager.GetString("CSTREET"); } }
		internal static string CBOX { get { return manager.GetString("CBOX"); } }
		internal static string CCITY { get { return manager.GetString("CCITY"); } }
		internal static string CSTATEPROV { get { return manager.GetString("CSTATEPROV"); } }
		internal static string CPOSTALZIP { get { return manager.GetString("CPOSTALZIP"); } }
		internal static string CCOUNTRYREGION { get { return manager.GetString("CCOUNTRYREGION"); } }
		internal static string CTITLE { get { return manager.GetString("CTITLE"); } }
		internal static string CSUFFIX { get { return manager.GetString("CSUFFIX"); } }
		internal static string CNOTES { get { return manager.GetString("CNOTES"); } }
		internal static string CUST0 { get { return manager.GetString("CUST0"); } }
		internal static string CUST1 { get { return manager.GetString("CUST1"); } }
		internal static string CUST2 { get { return manager.GetString("CUST2"); } }
		internal static string CUST3 { get { return manager.GetString("CUST3"); } }
		internal static string CUST4 { get { return manager.GetString("CUST4"); } }
		internal static string CUST5 { get { return manager.GetString("CUST5"); } }
		internal static string CUST6 { get { return manager.GetString("CUST6"); } }
		internal static string CUST7 { get { return manager.GetString("CUST7"); } }
		internal static string CUST8 { get { return manager.GetString("CUST8"); } }
		internal static string CUST9 { get { return manager.GetString("CUST9"); } }
		internal static string CUST10 { get { return manager.GetString("CUST10"); } }
		internal static string CUST11 { get { return manager.GetString("CUST11"); } }
		internal static string CUST12 { get { return manager.GetString("CUST12"); } }
		internal static string CUST13 { get { return manager.GetString("CUST13"); } }
		internal static string CUST14 { get { return manager.GetString("CUST14"); } }
		internal static string CUST15 { get { return manager.GetString("CUST15"); } }
		internal static string CUST16 { get { return manager.GetString("CUST16"); } }
		internal static string CUST17 { get { return manager.GetString("CUST17"); } }
		internal static string CUST18 { get { return manager.GetString("CUST18"); } }
		internal static string CUST19 { get { return manager.GetString("CUST19"); } }
		internal static string NORECORDFOUND { get { return manager.GetString("NORECORDFOUND"); } }
		internal static string REPORTHISTORYNOTSUPPORTED { get { return manager.GetString("REPORTHISTORYNOTSUPPORTED"); } }
		internal static string CREATEDDATETIME { get { return manager.GetString("CREATEDDATETIME"); } }
		internal static string MODIFIEDDATETIME { get { return manager.GetString("MODIFIEDDATETIME"); } }
		internal static string ON { get { return manager.GetString("ON"); } }
		internal static string COMMA_SPACE { get { return manager.GetString("COMMA_SPACE"); } }
		internal static string GUID { get { return manager.GetString("GUID"); } }
		internal static string DBMaintenanceProc { get { return manager.GetString("DBMaintenanceProc"); } }
	}
}
