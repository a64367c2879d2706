/*
 * Links an Fr controller container to its FrIf controller, checks whether the controller's key
 * slot maps to a physical buffer marked 1, and parses numeric text. CheckSPLMbit first calls
 * GetFrIfControllerReference, then reads two intermediate-data items keyed by controller index and
 * pairs their children by position. Both lookup methods store their ObjectFactory results in
 * static fields, so this state is shared by every caller.
 */
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
using Elmerex.Generator.MCALConfGen.Data.CDFData;
using Elmerex.Generator.MCALConfGen.Data.CDFData.Items;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Elmerex.Generator.FrCommon.Utils
{
    /// <summary>
    /// This class implements methods related to some utils.
    /// </summary>
    [ObjectFactory(AutoSarVersion = "*", Device = "*", Version = "1.0.0")]
    public class FrX2xUtils
    {
        /// <summary>
        /// This variable follow Singleton design.
        /// </summary>
        public static readonly FrX2xUtils Instance = new FrX2xUtils();

        /// <summary>
        /// Reassigned on every CheckSPLMbit call rather than set up once.
        /// </summary>
        static IIntermediateData intermediateData;
        /// <summary>
        /// Reassigned on every GetFrIfControllerReference call.
        /// </summary>
        static IRepository repo;

        /// <summary>
        /// Check SPL_MBit value with frController
        /// </summary>
        public static bool CheckSPLMbit(Container frController)
        {
            var result = false;
            var frIfController = GetFrIfControllerReference(frController);
            var fRPKeyUsedForStart = frController.GetParameterValue("FrPKeySlotUsedForStartup");
            var fRPKeyUsedForSync = frController.GetParameterValue("FrPKeySlotUsedForSync");
            // If either flag is false, the lookup is skipped and the result stays false.
            if (fRPKeyUsedForStart.Value<bool>() && fRPKeyUsedForSync.Value<bool>())
            {
                var controllerId = frController.GetParameterValue("FrCtrlIdx").Value<long>();
                var frPKeySlotId = frController.GetParameterValue("FrPKeySlotId").Value<long>().ToString();
                var mapSlotIdAndValueListedInController = new Dictionary<int, string>();
                var mapPhysicalBufferAndSPLMbit = new Dictionary<int, int>();
                intermediateData = ObjectFactory.GetInstance<IIntermediateData>();
                // Paths are built from the controller index, so index 0 gives "/MSB0" and
                // "FrSlotId0".
                var phbs = intermediateData.GetItemByPath("/MSB" + controllerId);
                var phbsValue = intermediateData.GetItemByPath("FrSlotId" + controllerId);
                var listLPduExisted = frIfController.GetChildsByDefName("FrIfLPdu");
                // Both items must have at least as many children as there are FrIfLPdu entries,
                // with child i of one matching child i of the other.
                for (int i = 0; i < listLPduExisted.Count; i++)
                {
                    // Child names are parsed as int keys, and a repeated name overwrites the
                    // earlier entry.
                    mapPhysicalBufferAndSPLMbit[int.Parse(phbs.Childs[i].Name)] = int.Parse(phbs.Childs[i].Value);
                    mapSlotIdAndValueListedInController[int.Parse(phbsValue.Childs[i].Name)] = phbsValue.Childs[i].Value;
                }
                // This is a string comparison, so key slot 5 ("5") matches a value of "5" but not
                // "05".
                foreach (var pair in mapSlotIdAndValueListedInController.Where(x => x.Value == frPKeySlotId))
                {
                    // Every slot key must also exist in the buffer map, or the indexer throws.
                    if (mapPhysicalBufferAndSPLMbit[pair.Key] == 1)
                    {
                        result = true;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// This function gets FrIfController from FrController.
        /// </summary>
        /// <param name="frController">FrController</param>
        /// <returns>Container</returns>
        public static Container GetFrIfControllerReference(Container frController)
        {
            // If nothing matches, an empty Container is returned. If several match, the last one
            // wins.
            Container frIfController = new Container();
            repo = ObjectFactory.GetInstance<IRepository>();
            IList<Container> frIfControllers = repo.GetContainersByDefName("FrIf", "FrIfController");
            foreach (var frIf in frIfControllers)
            {
                String frIfControllerRef = frIf.GetReferenceValue("FrIfFrCtrlRef").Value<String>();
                if (frIfControllerRef.Equals(frController.Path))
                {
                    frIfController = frIf;
                }
            }
            return frIfController;
        }

        /// <summary>
        /// This function get number from string.
        /// </summary>
        public static T Parse<T>(string text)
        {
            try
            {
                // create regex object for checking when parsing string to number (hex,int) 
                var isLetter = Regex.IsMatch(text, "^[a-fA-F]");
                // Text starting with a-f is read as hex, so "FF" gives 255. Other text is
                // converted directly, so "12" gives 12.
                return isLetter ? (T)Convert.ChangeType(long.Parse(text, System.Globalization.NumberStyles.HexNumber), typeof(T)) : (T)Convert.ChangeType(text, typeof(T));
            }
            catch
            {
                // Any parse or conversion error falls back to default(T), for example 0 when T is
                // int.
                return default(T);
            }
        }
    }
}
