/*
 * Flattens an intermediate item tree into an array of generation items for one output section.
 * CreateItems splits the root's direct children into leaf values and containers, emits every leaf
 * first and then each container in turn, and closes the list with one break line. Each value
 * becomes a define through CreateBasicParam, which fetches its before and after comments from
 * EthResources under the item name plus a macro suffix. InitializedGlobalVariable is a separate
 * holder of a struct name, general flag, qualifier and optional pre-compile text.
 */
using System.Collections.Generic;
using System.Linq;
using Elmerex.Generator.EthCommon.Properties;
using Elmerex.Generator.MCALConfGen.Business.Generation.GenerationItems;
using Elmerex.Generator.MCALConfGen.Data.BasicConfiguration;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData.Items;

namespace Elmerex.Generator.EthCommon.Utils
{
    /// <summary>
    /// Initialized definition of global variable
    /// </summary>
    public class InitializedGlobalVariable
    {
        public string StructName;
        public bool IsGeneral;
        public string Qualifier;
        /// <summary>
        /// The initializer is replaced in the constructor by the preCompile argument, which itself
        /// defaults to null.
        /// </summary>
        public string PreCompile = null;
        public InitializedGlobalVariable(string structName, bool isGeneral, string qualifier,string preCompile = null)
        {
            this.StructName = structName;
            this.IsGeneral = isGeneral;
            this.Qualifier = qualifier;
            PreCompile = preCompile;
        }
    }
    public class GenerationHelper
    {
        public static BaseGenerationItem CreateBasicParam(string name, string value, bool enaMultiInstance = true, Dictionary<string,string> qacMessage = null)
        {
            string preMessage = EthResources.ResourceManager.GetString(name + EthResources.PreCommentMacro);
            string postMessage = EthResources.ResourceManager.GetString(name + EthResources.PostCommentMacro);
            BaseGenerationItem item = null;
            // A null or empty value produces no define: the method returns null, and CreateItems
            // adds that null to its list unchanged, so the resulting array can hold null entries.
            if (!string.IsNullOrEmpty(value))
            {
                item = new DefineGenerationItem(
                    preMessage,
                    postMessage,
                    qacMessage,
                    name,
                    value,
                    0,
                    enaMultiInstance,
                    false,
                    AppendType.APPEND);
            }
            else
            {
                // OK
            }

            return item;
        }

        public static BaseGenerationItem[] CreateItems(BaseIntermediateItem root, bool enaMultiInstance = true)
        {
            List<BaseGenerationItem> items = new List<BaseGenerationItem>();
            if (root != null)
            {
                // Leaves are emitted before containers whatever their original order; a
                // container's own children are emitted one level deep only, because they go
                // straight to CreateBasicParam without their children being visited.
                List<BaseIntermediateItem> liChildItems = root.Childs.Where(x => x.Childs.Count == 0).ToList();
                List<BaseIntermediateItem> liContainerItems = root.Childs.Where(x => x.Childs.Count > 0).ToList();
                // Create simple item
                int cnt = 0;
                foreach (var childItem in liChildItems)
                {
                    // cnt is the leaf's position among leaves, so only the third and later leaves
                    // whose name contains EthConf_EthCtrlConfig_ get the one-entry message
                    // dictionary; for leaves L0, L1, EthConf_EthCtrlConfig_X the third has cnt 2
                    // and qualifies, but the same name at position 1 would not.
                    if ((1 < cnt) && (childItem.Name.Contains("EthConf_EthCtrlConfig_")))
                    {
                        Dictionary<string, string> myCpnt = new Dictionary<string, string>()
                        {
                            {"0791","JV-01"}
                        };
                        items.Add(CreateBasicParam(childItem.Name, childItem.Value, true, myCpnt));
                    }
                    else
                    {
                        items.Add(CreateBasicParam(childItem.Name, childItem.Value));
                    }
                    cnt = cnt + 1;
                }
                // Create table Element
                foreach (var containerItem in liContainerItems)
                {
                    // The header comment is added only when a resource exists for the container
                    // name plus PreCommentMacro.
                    string preMessage = EthResources.ResourceManager.GetString(containerItem.Name + EthResources.PreCommentMacro);
                    if (!string.IsNullOrEmpty(preMessage))
                    {
                        items.Add(new CommentGenerationItem(preMessage));
                    }
                    else {
                        // OK
                    }
                    foreach (var childItem in containerItem.Childs)
                    {
                        // These calls use the default enaMultiInstance of true rather than the
                        // value passed to CreateItems.
                        items.Add(CreateBasicParam(childItem.Name, childItem.Value));
                    }
                }
                // A null root skips this, so it returns an empty array with no break line.
                items.Add(new BreakLineGenerationItem(1));
            }
            else {
                // OK
            }
            return items.ToArray();
        }
    }
}
