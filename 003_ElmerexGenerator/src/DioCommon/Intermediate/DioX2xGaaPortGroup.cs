/*
 * Holds a port group's address, type, mode mask and number as strings.
 */
namespace Elmerex.Generator.DioCommon.Intermediate
{
	public class DioX2xGaaPortGroup
	{
		public System.String PPortAddress;
		public System.String UcPortType;
		public System.String UlModeMask;
		public System.String UlPortGroupNum;
	}
}
