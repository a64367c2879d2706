/*
 * Holds a port channel's mask and port index, both as strings.
 */
namespace Elmerex.Generator.DioCommon.Intermediate
{
	public class DioX2xGaaPortChannel
	{
		public System.String UsMask;
		public System.String UcPortIndex;
	}
}
