/*
 * Holds one LPDU's descriptive values as strings, plus its frame container. Set fills every field
 * in one call, and ToArray flattens the fields into an object array in declaration order.
 */
using System;
using Elmerex.Generator.MCALConfGen.Data.CDFData.Items;
namespace Elmerex.Generator.FrCommon.Intermediate
{
    public class FrIfDetail
    {
        public string LpduIdx = string.Empty;
        public Container FrameIdx = new Container();
        public string Name = string.Empty;
        public string Cycle = string.Empty;
        public string Macrotick = string.Empty;
        public string Type = string.Empty;
        public string LsduLength = string.Empty;
        public string CyRep = string.Empty;
        public string BaseCycle = string.Empty;
        /// <summary>
        /// Arguments map to fields by position; note that the argument 'length' goes into
        /// LsduLength.
        /// </summary>
        public void Set(string lpduIdx, Container frameIdx, string name, string cycle, string macrotick, string type, string length, string cyrep, string basecycle)
        {
            LpduIdx = lpduIdx;
            FrameIdx = frameIdx;
            Name = name;
            Cycle = cycle;
            Macrotick = macrotick;
            Type = type;
            LsduLength = length;
            CyRep = cyrep;
            BaseCycle = basecycle;

        }
        /// <summary>
        /// Conver properties to array
        /// </summary>
        public Object[] ToArray(FrIfDetail parameter)
        {
            // Reads from the passed instance rather than from this one. Element positions follow
            // the field declaration order, so reordering the fields shifts every index in the
            // array.
            return new Object[] {
            parameter.LpduIdx,
            parameter.FrameIdx,
            parameter.Name,
            parameter.Cycle,
            parameter.Macrotick,
            parameter.Type,
            parameter.LsduLength,
            parameter.CyRep,
            parameter.BaseCycle
            };
        }
    }
}
