/*
 * Holds one channel group's mask, offset and port index as text.
 */
namespace Elmerex.Generator.DioCommon.Intermediate
{
	public class DioX2xGaaChannelGroupData
	{
		public System.String UsMask;
		public System.String UcOffset;
		public System.String UcPortIndex;
	}
}
