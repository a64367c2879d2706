/*
 * Builds the r_rfd_config.h header as a series of generation items, one group per RFD
 * configuration macro. Each protected virtual method returns one item or an array that pairs a
 * comment text from FlsResources with a parameter item made by FlsX2xUtil.CreateBasicParam for a
 * named macro. The ItemGeneration attributes put every method in the Fls section with a
 * SectionOrder, which differs from the order the methods are declared in. NewLine(1) marks some of
 * them. The methods share no state, so each one can be overridden on its own, and the default
 * constructor resolves the logger, configuration and intermediate data from ObjectFactory.
 */
using System.ComponentModel;
using Elmerex.Generator.MCALConfGen.Business.Generation;
using Elmerex.Generator.MCALConfGen.Business.Generation.GenerationItems;
using Elmerex.Generator.MCALConfGen.CrossCutting.Logger;
using Elmerex.Generator.MCALConfGen.Data.BasicConfiguration;
using Elmerex.Generator.MCALConfGen.Data.RuntimeConfiguration;
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData;
using Elmerex.Generator.MCALConfGen.Data.CDFData;
using Elmerex.Generator.FlsCommon.Utils;
using Elmerex.Generator.FlsCommon.Properties;

namespace Elmerex.Generator.FlsCommon.Generation
{
    /// <summary>
    /// Generates the r_rfd_config.h header file.
    /// </summary>
    public class FlsX2xRfdFileGeneration : HeaderFileGeneration
    {

        #region ===== Default Constructor =====


        /// <summary>
        /// Default constructor. It uses the implementations provided by the object factory.
        /// </summary>
        protected FlsX2xRfdFileGeneration()
            : this(
                "r_rfd_config.h",
                "./",
                ObjectFactory.GetInstance<ILogger>(),
                ObjectFactory.GetInstance<IBasicConfiguration>(),
                ObjectFactory.GetInstance<IRuntimeConfiguration>(),
                ObjectFactory.GetInstance<IIntermediateData>()
                   )
        { }
        /// <summary>
        /// A field initializer, so the repository is resolved from ObjectFactory whenever an
        /// instance is built, before the body of either constructor runs.
        /// </summary>
        Elmerex.Generator.MCALConfGen.Data.CDFData.IRepository Repo = ObjectFactory.GetInstance<IRepository>();

        #endregion


        #region ===== Constructor =====


        /// <summary>
        /// Custom constructor. Uses the object implementations provided as parameters.
        /// </summary>
        protected FlsX2xRfdFileGeneration(
            string fileName,
            string outputFolder,
            ILogger logger,
            IBasicConfiguration basicConfiguration,
            IRuntimeConfiguration runtimeConfiguration,
            IIntermediateData intermediateData
        )
            : base(fileName, runtimeConfiguration.IncOutputDirectory, logger, basicConfiguration, runtimeConfiguration, intermediateData)
        {

            // The base call above dereferences runtimeConfiguration before this line, so a null
            // argument fails at construction. It passes IncOutputDirectory, not outputFolder,
            // which means the "./" given by the default constructor does not decide where the
            // header is written.
            this.Description = FlsResources.ContainsPreCompileParam;
        }
        #endregion

        /// <summary>
        /// generate r_rfd_config.h
        /// </summary>
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.Fls, SectionOrder = 0f)]
        protected virtual BaseGenerationItem GenDefinitionConstant()
        {
            // Order 0, the first Fls entry: a single resource text that holds the include and
            // leading comment.
            return new StringGenerationItem(FlsResources.INCLUDE_RFD_CONSTANT_LIB_AND_PRE_COMMENT);
        }

        /// <summary>
        /// generate R_RFD_VALUE_FORCED_STOP_TIMEOUT
        /// </summary>
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.Fls, SectionOrder = 1f)]
        protected virtual BaseGenerationItem[] GenRRFDValueForcedStopTimeout()
        {
            // An empty second argument gives the parameter no pre-comment of its own, because the
            // StringGenerationItem before it already carries the comment.
            return new BaseGenerationItem[] 
            {
                new StringGenerationItem(FlsResources.R_RFD_VALUE_FORCED_STOP_TIMEOUT_PRE_COMMENT),
                FlsX2xUtil.CreateBasicParam("R_RFD_VALUE_FORCED_STOP_TIMEOUT", string.Empty)
            };
        }

        /// <summary>
        /// generate R_RFD_ERASURE_SUSPENDED_MODE
        /// </summary> 
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.Fls, SectionOrder = 2f)]
        [NewLine(1)]
        protected virtual BaseGenerationItem[] GenRRFDErasureSuspendedMode()
        {
            // This shares SectionOrder 2 with GenCommendFAEINTRegisterDefine, so this class does
            // not fix which of the two comes first.
            return new BaseGenerationItem[] 
            {
                new StringGenerationItem(FlsResources.R_RFD_ERASURE_SUSPENDED_MODE_PRE_COMMENT),
                FlsX2xUtil.CreateBasicParam("R_RFD_ERASURE_SUSPENDED_MODE", string.Empty)
            };
        }

        /// <summary>
        /// generate R_RFD_NUMBER_OF_FACI
        /// </summary> 
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.Fls, SectionOrder = 7f)]
        [NewLine(1)]
        protected virtual BaseGenerationItem[] GenRRFDNumberFACI()
        {
            // Order 7 follows the FAEINT bits at 3 to 6 and comes before all per-FACI address
            // entries.
            return new BaseGenerationItem[] 
            {
                new StringGenerationItem(FlsResources.R_RFD_NUMBER_OF_FACI_PRE_COMMENT),
                FlsX2xUtil.CreateBasicParam("R_RFD_NUMBER_OF_FACI", string.Empty)
            };
        }

        /// <summary>
        /// generate R_RFD_BASE_ADDRESS_FACI0
        /// </summary>
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.Fls, SectionOrder = 8f)]
        [NewLine(1)]
        protected virtual BaseGenerationItem[] GenRRFDBaseAddressFACI0()
        {
            // The FACI0 address and command area take orders 8 and 9, while the FACI1 counterparts
            // sit at 16 and 17, after the data flash base entries. Unlike the single-macro
            // methods, both a block comment and a per-parameter pre-comment are emitted here.
            return new BaseGenerationItem[] 
            {
                new StringGenerationItem(FlsResources.R_RFD_BASE_ADDRESS_FACI0_BLOCK_COMMENT),
                FlsX2xUtil.CreateBasicParam("R_RFD_BASE_ADDRESS_FACI0", FlsResources.R_RFD_BASE_ADDRESS_FACI0_PRE_COMMENT)

             };
        }
        
        /// <summary>
        /// generate R_RFD_BASE_ADDRESS_FACI1
        /// </summary>
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.Fls, SectionOrder = 16f)]
        [NewLine(1)]
        protected virtual BaseGenerationItem[] GenRRFDBaseAddressFACI1()
        {
            // Order 16 puts this entry after GenRRFDDfBaseFACI1 (15) and not next to its FACI0
            // twin at 8.
            return new BaseGenerationItem[] 
            {
                new StringGenerationItem(FlsResources.R_RFD_BASE_ADDRESS_FACI1_BLOCK_COMMENT),
                FlsX2xUtil.CreateBasicParam("R_RFD_BASE_ADDRESS_FACI1", FlsResources.R_RFD_BASE_ADDRESS_FACI1_PRE_COMMENT)

             };
        }

        /// <summary>
        /// generate R_RFD_CMDAREA_FACI0
        /// </summary>
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.Fls, SectionOrder = 9f)]
        [NewLine(1)]
        protected virtual BaseGenerationItem[] GenRRFDCMDAREAFACI0()
        {
            // This is the second of the FACI0 pair, at order 9.
            return new BaseGenerationItem[] 
            {
                new StringGenerationItem(FlsResources.R_RFD_CMDAREA_FACI0_BLOCK_COMMENT),
                 FlsX2xUtil.CreateBasicParam("R_RFD_CMDAREA_FACI0", FlsResources.R_RFD_CMDAREA_FACI0_PRE_COMMENT),

             };
        }
        
        /// <summary>
        /// generate R_RFD_CMDAREA_FACI1
        /// </summary>
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.Fls, SectionOrder = 17f)]
        [NewLine(1)]
        protected virtual BaseGenerationItem[] GenRRFDCMDAREAFACI1()
        {
            // Order 17 falls between the FACI1 base address (16) and R_RFD_DF_END (18).
            return new BaseGenerationItem[] 
            {
                new StringGenerationItem(FlsResources.R_RFD_CMDAREA_FACI1_BLOCK_COMMENT),
                 FlsX2xUtil.CreateBasicParam("R_RFD_CMDAREA_FACI1", FlsResources.R_RFD_CMDAREA_FACI1_PRE_COMMENT),

             };
        }

        /// <summary>
        /// generate R_RFD_REG_ADDRESS_FHVE3
        /// </summary>
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.Fls, SectionOrder = 10f)]
        [NewLine(1)]
        protected virtual BaseGenerationItem[] GenRRFDRegAddressFHVE3()
        {
            // The item is declared before it is assigned, but it is assigned on the next line, so
            // the array never holds null from here.
            BaseGenerationItem item = null;
            item = FlsX2xUtil.CreateBasicParam("R_RFD_REG_ADDRESS_FHVE3_0" , FlsResources.R_RFD_REG_ADDRESS_FHVE3_0_PRE_COMMENT);
            // Only this method emits the FHVE block comment. The FHVE3_1 and both FHVE15 methods
            // return bare parameter items that follow it.
            return new BaseGenerationItem[] 
            { 
                new StringGenerationItem(FlsResources.R_RFD_REG_ADDRESS_FHVE_BLOCK_COMMENT),
                 item
            };
        }
        
        /// <summary>
        /// This uses the same SectionOrder 10 as GenRRFDRegAddressFHVE3, so the order between _0
        /// and _1 rests on how the base class handles equal values.
        /// </summary>
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.Fls, SectionOrder = 10f)]
        [NewLine(1)]
        protected virtual BaseGenerationItem GenRRFDRegAddressFHVE31()
        {
            // Returns a single item without an array, because the shared block comment comes from
            // GenRRFDRegAddressFHVE3.
            return FlsX2xUtil.CreateBasicParam("R_RFD_REG_ADDRESS_FHVE3_1" , FlsResources.R_RFD_REG_ADDRESS_FHVE3_1_PRE_COMMENT);
        }

        /// <summary>
        /// generate R_RFD_REG_ADDRESS_FHVE15
        /// </summary>
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.Fls, SectionOrder = 11f)]
        protected virtual BaseGenerationItem GenRRFDRegAddressFHVE15()
        {
            // Order 11 groups FHVE15 after FHVE3, with no NewLine attribute, unlike the FHVE3
            // entries.
            return FlsX2xUtil.CreateBasicParam("R_RFD_REG_ADDRESS_FHVE15_0" , FlsResources.R_RFD_REG_ADDRESS_FHVE15_0_PRE_COMMENT);
        }
        
        /// <summary>
        /// This shares SectionOrder 11 with GenRRFDRegAddressFHVE15, the same tie as the FHVE3
        /// pair.
        /// </summary>
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.Fls, SectionOrder = 11f)]
        protected virtual BaseGenerationItem GenRRFDRegAddressFHVE151()
        {
            // The second FHVE15 register, with its own resource pre-comment.
            return FlsX2xUtil.CreateBasicParam("R_RFD_REG_ADDRESS_FHVE15_1" , FlsResources.R_RFD_REG_ADDRESS_FHVE15_1_PRE_COMMENT);
        }

        /// <summary>
        /// generate R_RFD_CONTROL_TARGET_DATAFLASH
        /// </summary>
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.Fls, SectionOrder = 12f)]
        [NewLine(1)]
        protected virtual BaseGenerationItem[] GenRRFDControlTargetDataFlash()
        {
            // Uses the one-argument CreateBasicParam overload, which passes no pre-comment text.
            BaseGenerationItem item = FlsX2xUtil.CreateBasicParam("R_RFD_CONTROL_TARGET_DATAFLASH");
            // One control-target comment heads both DATAFLASH (order 12) and CODEFLASH (order 13).
            return new BaseGenerationItem[] 
            {
                new StringGenerationItem(FlsResources.R_RFD_CONTROL_TARGET_PRE_COMMENT),
                item
            };
        }

        /// <summary>
        /// generate R_RFD_CONTROL_TARGET_CODEFLASH
        /// </summary>
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.Fls, SectionOrder = 13f)]
        protected virtual BaseGenerationItem GenRRFDControlTargetCodeFlash()
        {
            // Starts as null and is overwritten at once, so the method always returns the created
            // item.
            BaseGenerationItem item = null;
            item = FlsX2xUtil.CreateBasicParam("R_RFD_CONTROL_TARGET_CODEFLASH");
            // A bare item with no comment, relying on the control-target comment emitted at order
            // 12.
            return item;
        }

        /// <summary>
        /// generate R_RFD_DF_BASE_FACI0
        /// </summary>
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.Fls, SectionOrder = 14f)]
        [NewLine(1)]
        protected virtual BaseGenerationItem[] GenRRFDDfBaseFACI0()
        {
            // R_RFD_DF_BLOCK_COMMENT is emitted once, here at order 14, ahead of both data flash
            // base entries.
            return new BaseGenerationItem[] 
            {
                new StringGenerationItem(FlsResources.R_RFD_DF_BLOCK_COMMENT),
                FlsX2xUtil.CreateBasicParam("R_RFD_DF_BASE_FACI0", FlsResources.R_RFD_DF_BASE_FACI0_PRE_COMMENT)
            };
        }

        /// <summary>
        /// generate R_RFD_DF_BASE_FACI1
        /// </summary>
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.Fls, SectionOrder = 15f)]
        [NewLine(1)]
        protected virtual BaseGenerationItem[] GenRRFDDfBaseFACI1()
        {
            // An empty string item stands where the other methods put a block comment, so the
            // FACI1 base at order 15 is covered by the data flash block comment from order 14.
            return new BaseGenerationItem[] 
            {
                new StringGenerationItem(string.Empty),
                FlsX2xUtil.CreateBasicParam("R_RFD_DF_BASE_FACI1", FlsResources.R_RFD_DF_BASE_FACI1_PRE_COMMENT)
            };
        }

        /// <summary>
        /// generate R_RFD_DF_END
        /// </summary>
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.Fls, SectionOrder = 18f)]
        protected virtual BaseGenerationItem GenRRFDDfEnd()
        {
            // Order 18 is the highest value in the class, so this is the last Fls entry.
            return FlsX2xUtil.CreateBasicParam("R_RFD_DF_END", FlsResources.R_RFD_DF_END_PRE_COMMENT);
        }
        
        /// <summary>
        /// generate R_RFD_REG_FAEINT_CFAEIE
        /// </summary>
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.Fls, SectionOrder = 3f)]
        protected virtual BaseGenerationItem GenRRFDRegFAEINTCFAEIE()
        {
            // Order 3 is the first FAEINT bit, right after the register comment at order 2. It
            // passes no pre-comment.
            return FlsX2xUtil.CreateBasicParam("R_RFD_REG_FAEINT_CFAEIE");
        }

        /// <summary>
        /// generate FAEINT arguements
        /// </summary>
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.Fls, SectionOrder = 2f)]
        [NewLine(1)]
        protected virtual BaseGenerationItem GenCommendFAEINTRegisterDefine()
        {
            // A pure text item with no macro, acting as the heading for the FAEINT bit parameters
            // at orders 3 to 6.
            return new StringGenerationItem(FlsResources.FAEINTRegisterDefine);
        }
        
        /// <summary>
        /// generate R_RFD_REG_FAEINT_CMDLKIE
        /// </summary>
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.Fls, SectionOrder = 4f)]
        protected virtual BaseGenerationItem GenRRFDRegFAEINTCMDLKIE()
        {
            // Order 4, the second FAEINT bit.
            return FlsX2xUtil.CreateBasicParam("R_RFD_REG_FAEINT_CMDLKIE");
        }

        /// <summary>
        /// generate R_RFD_REG_FAEINT_DFAEIE
        /// </summary>
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.Fls, SectionOrder = 5f)]
        protected virtual BaseGenerationItem GenRRFDRegFAEINTDFAEIE()
        {
            // Order 5, the third FAEINT bit.
            return FlsX2xUtil.CreateBasicParam("R_RFD_REG_FAEINT_DFAEIE");
        }

        /// <summary>
        /// generate R_RFD_REG_FAEINT_ECRCTIE
        /// </summary>
        [ItemGeneration(Section = ItemGenerationAttribute.SectionName.Fls, SectionOrder = 6f)]
        protected virtual BaseGenerationItem GenRRFDRegFAEINTECRCTIE()
        {
            // Order 6, the last FAEINT bit, before R_RFD_NUMBER_OF_FACI at order 7.
            return FlsX2xUtil.CreateBasicParam("R_RFD_REG_FAEINT_ECRCTIE");
        }
    }
}
