/*
 * Collects the slave channels that directly follow a given PWM channel, by sorting the config
 * set's channels by channel id and starting the scan at list index id plus one.
 */
using Elmerex.Generator.MCALConfGen.Data.CDFData.Items;
using Elmerex.Generator.PwmX2x.Common.MapName;
using Elmerex.Generator.PwmX2x.Common.Util;
using System.Collections.Generic;
using System.Linq;

namespace Elmerex.Generator.PwmU2x.Common.Util
{
   public class PwmU2xUtil: PwmX2xUtil
    {
        public static List<Container> GetSlaveChannels(Container configset, Container channel)
        {
            IList<Container> pwmChannels = configset.GetChildsByDefName(PwmMap.PwmChannel, 0)
                .OrderBy(x => x.GetParameterValue(PwmMap.PwmChannelId).Value<long>())
                .ToList();
            List<Container> channels = new List<Container>();
            long parameterValue = channel.GetParameterValue(PwmMap.PwmChannelId).Value<long>();
            // Keeps the int cast in range, so an id above int.MaxValue returns an empty list.
            if (parameterValue <= 2147483647L)
            {
                int indx = (int)parameterValue + 1;
                // The scan stops at the first non-slave channel or at the end of the list. For
                // example, id 3 with positions 4 and 5 slave and position 6 not returns those two.
                while(indx < pwmChannels.Count &&
                    pwmChannels[indx].GetParameterValue(PwmMap.PwmTimerMode).Value<string>().Equals(PwmMap.PwmSlaveChannel))
                    channels.Add(pwmChannels[indx++]);
            }
            return channels;
        }
    }
}
