namespace JaldeMex.SmartTemplate.Robot_SSeries.CodeGenerator.SSeriesPOUs
{
	// PLACEHOLDER: being written
	static class _Init_Robot_ManualMode
	{
		internal static string IecPouClassName = typeof(_Init_Robot_ManualMode).Name;
		internal static string IecPouInterfaceName = "Interface";
		internal static string IecPouBodyName = "Body";
	}
}
