/*
 * Builds the Mcu_Cbk.h header from a set of generator methods, each tagged with an
 * ItemGenerationAttribute that names its output section and an order within that section. Some
 * methods also carry a NewLine attribute. Most items are fixed resource text. Two methods read the
 * intermediate data tree: version numbers under VERSION_INFORMATION_DATA/VERSION_INFORMATION_CBK,
 * and notification lines under the McuNotification map path. GenStart and GenStop emit the opening
 * and closing memory-mapping blocks in the IncSrcCbkMap section, and the notification lines go
 * into that same section with the same order value of 5.0.
 */
using Elmerex.Generator.MCALConfGen.Business.Generation;
using Elmerex.Generator.MCALConfGen.Business.Generation.GenerationItems;
using Elmerex.Generator.MCALConfGen.CrossCutting.Logger;
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
using Elmerex.Generator.MCALConfGen.Data.BasicConfiguration;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData;
using Elmerex.Generator.MCALConfGen.Data.RuntimeConfiguration;
using Elmerex.Generator.McuCommon.MapName;
using Elmerex.Generator.McuCommon.Properties;
using Elmerex.Generator.McuCommon.Utils;
using System.Collections.Generic;
using System.Linq;

namespace Elmerex.Generator.McuCommon.Generation
{
    public class CommonCbkFileGeneration : HeaderFileGeneration
    {
        #region Constructor
        /// <summary>
        /// The parameterless constructor resolves the logger, both configurations and the
        /// intermediate data from ObjectFactory, then hands them to the explicit constructor, so a
        /// subclass can be created without passing any dependencies.
        /// </summary>
        protected CommonCbkFileGeneration() :
            this(
                 ObjectFactory.GetInstance<ILogger>(),
                 ObjectFactory.GetInstance<IBasicConfiguration>(),
                 ObjectFactory.GetInstance<IRuntimeConfiguration>(),
                 ObjectFactory.GetInstance<IIntermediateData>())
        {
        }

        /// <summary>
        /// The file name is fixed to Mcu_Cbk.h, and the file goes to the include output directory
        /// of the runtime configuration.
        /// </summary>
        protected CommonCbkFileGeneration(
            ILogger logger,
            IBasicConfiguration basicConfiguration,
            IRuntimeConfiguration runtimeConfiguration,
            IIntermediateData intermediateData)
            : base("Mcu_Cbk.h",
            runtimeConfiguration.IncOutputDirectory,
            logger,
            basicConfiguration,
            runtimeConfiguration,
            intermediateData)
        {
            this.Description = CommonResource.DescriptionCallBack;
        }
        #endregion

        #region ItemGeneration
        /// <summary>
        /// 出力先：misra-c ルール
        /// </summary>
        /// <returns></returns>
        [NewLine(1)]
        [ItemGenerationAttribute(Section = ItemGenerationAttribute.SectionName.IncSrcComment, SectionOrder = 0.0F)]
        protected virtual BaseGenerationItem GenMisraRule()
        {
            return new StringGenerationItem(CommonResource.CodingRule_Cbk);
        }

        /// <summary>
        /// 出力先：リリースノートバージョン.
        /// </summary>
        /// <returns></returns>
        [ItemGenerationAttribute(Section = ItemGenerationAttribute.SectionName.IncSrcVersion, SectionOrder = 0.0F)]
        protected virtual BaseGenerationItem[] GenAutosarReleaseVersion()
        {
            // The list starts empty, so a missing version node returns an empty array rather than
            // null.
            List<BaseGenerationItem> results = new List<BaseGenerationItem>();

            // The callback version node is found in two steps: first the version data group, then
            // the callback entry inside it.
            var item = this.IntermediateData.GetItemByPath("VERSION_INFORMATION_DATA").GetItemByPath("VERSION_INFORMATION_CBK");
            // The AUTOSAR release identifiers have three parts (major, minor, revision), while the
            // software version has only major and minor.
            List<string> ListAtuosar = new List<string>()
            {
                "MCU_CBK_AR_RELEASE_MAJOR_VERSION",
                "MCU_CBK_AR_RELEASE_MINOR_VERSION",
                "MCU_CBK_AR_RELEASE_REVISION_VERSION",
            };
            List<string> ListSw = new List<string>()
            {
                "MCU_CBK_SW_MAJOR_VERSION",
                "MCU_CBK_SW_MINOR_VERSION"
            };


            if (item != null)
            {

                // GenParamInformation gets the version node, the list of parameter names to look
                // up and a resource label for the block.
                var itemAtuosar = McuCommonUtils.GenParamInformation(item, ListAtuosar, CommonResource.Cmd_Autosar);

                var itemSw = McuCommonUtils.GenParamInformation(item, ListSw, CommonResource.FileVersion);

                results.AddRange(itemAtuosar);
                // One blank line separates the two blocks, so the array holds the AUTOSAR items,
                // then a single break line, then the software items.
                results.Add(new BreakLineGenerationItem(1));
                results.AddRange(itemSw);
            }

            return results.ToArray();
        }

        /// <summary>
        /// 出力先：standard types
        /// </summary>
        /// <returns></returns>
        [ItemGenerationAttribute(Section = ItemGenerationAttribute.SectionName.IncSrcType, SectionOrder = 0.0F)]
        protected virtual BaseGenerationItem GenIncludeSections()
        {
            return new StringGenerationItem(CommonResource.IncludeSections);
        }

        /// <summary>
        /// Cbk ファイル
        /// メモリマッピング処理開始位置出力
        /// 出力先 : Mcu_cbk.h
        /// </summary>
        /// <returns></returns>
        [ItemGenerationAttribute(Section = ItemGenerationAttribute.SectionName.IncSrcCbkMap, SectionOrder = 5.0F)]
        protected virtual BaseGenerationItem[] GenStart()
        {
            // The define item has an empty name and value and takes the McuPreStruct5 resource as
            // its last argument. The start text follows it. GenStop mirrors this with
            // McuPreStruct6 and the stop text.
            var res = new BaseGenerationItem[] {
            new DefineGenerationItem(string.Empty, string.Empty, null, CommonResource.McuPreStruct5),
            new StringGenerationItem(CommonResource.getStart),
            };
            return res;
        }

        /// <summary>
        /// Cbk ファイル
        /// メモリマッピング処理Eｃｍ通知マクロ出力
        /// 出力先 : mcu_cbk.h
        /// </summary>
        /// <returns></returns>
        [NewLine(1)]
        [ItemGenerationAttribute(Section = ItemGenerationAttribute.SectionName.IncSrcCbkMap, SectionOrder = 5.0F)]
        protected virtual BaseGenerationItem[] GenMcuECMNotificaion()
        {
            var result = new List<BaseGenerationItem>();
            var item = this.IntermediateData.GetItemByPath(CommonMapName.CommonMap.McuNotification);
            if (item != null)
            {
                // Each child of the notification node becomes its own string item, in child order.
                // A missing node gives an empty array.
                foreach (var child in item.Childs)
                {
                    // Each emitted line carries a dictionary that maps the QACMapping_3449
                    // resource key to JV-01.
                    result.Add(new StringGenerationItem(child.Value, new Dictionary<string, string>()
                        {
                            { CommonResource.QACMapping_3449, "JV-01" }
                        }));
                }
            }

            return result.ToArray();
        }

        /// <summary>
        /// Cbk ファイル
        /// メモリマッピング処理終了位置出力
        /// 出力先 : mcu_cbk.h
        /// </summary>
        /// <returns></returns>
        [ItemGenerationAttribute(Section = ItemGenerationAttribute.SectionName.IncSrcCbkMap, SectionOrder = 5.0F)]
        protected virtual BaseGenerationItem[] GenStop()
        {
            // This closes the memory-mapping block that GenStart opens in the same section, using
            // the McuPreStruct6 define and the stop text.
            var res = new BaseGenerationItem[] {
            new DefineGenerationItem(string.Empty, string.Empty, null, CommonResource.McuPreStruct6),
            new StringGenerationItem(CommonResource.getStop),
            };
            return res;
        }
        #endregion
    }
}
