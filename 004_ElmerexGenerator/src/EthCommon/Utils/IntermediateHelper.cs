/*
 * Builds intermediate item trees under a name-only root. CreateMultiParamStructure turns a set of
 * per-instance maps into one node per parameter holding one value per instance, and
 * CreateTableStructure gathers the children of up to two existing roots under a new root.
 */
using System.Collections.Generic;
using System.Linq;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData.Items;
using Elmerex.Generator.MCALConfGen.Data.BasicConfiguration;

namespace Elmerex.Generator.EthCommon.Utils
{
    public class IntermediateHelper
    {
        public static BaseIntermediateItem CreateMultiParamStructure(string name, Dictionary<string, Dictionary<string, string>> dataMap, Dictionary<string, string> table)
        {
            string itemName;
            // Create Structure root
            BaseIntermediateItem structRoot = new BaseIntermediateItem(name, string.Empty);

            // Only table's keys are read; each key needs an entry in every inner map of dataMap,
            // or the indexer throws KeyNotFoundException. For keys {Speed} and dataMap {c0:
            // {Speed: 1}, c1: {Speed: 2}} the tree is name/Speed with children Speed_c0 = 1 and
            // Speed_c1 = 2.
            foreach (var param in table.Keys.ToList())
            {
                // Data Root
                BaseIntermediateItem dataRoot = new BaseIntermediateItem(param, string.Empty);
                structRoot.AddChild(dataRoot);
                // Table
                foreach (string tablePath in dataMap.Keys.ToList())
                {
                    // Finds the node added just above, since table keys are unique among the
                    // root's children.
                    BaseIntermediateItem child = structRoot.Childs.Find(x => x.Name == param);
                    itemName = string.Format("{0}_{1}", param, (tablePath));
                    child.AddChild(new BaseIntermediateItem(itemName, dataMap[tablePath][param]));
                }
            }

            return structRoot;
        }

        public static BaseIntermediateItem CreateTableStructure(string name, BaseIntermediateItem singleConfigItems, BaseIntermediateItem multiConfigItems = null)
        {
            BaseIntermediateItem structRoot = new BaseIntermediateItem(name, string.Empty);
            // A null argument is skipped; single-config children come first, followed by
            // multi-config ones.
            if (singleConfigItems != null)
            {
                foreach (BaseIntermediateItem item in singleConfigItems.Childs)
                {
                    structRoot.AddChild(item);
                }
            }
            if (multiConfigItems != null)
            {
                foreach (BaseIntermediateItem item in multiConfigItems.Childs)
                {
                    structRoot.AddChild(item);
                }
            }
            return structRoot;
        }
    }
}
