/*
 * Builds the configuration-file generation step for this PWM variant on top of the PwmX2x base,
 * overriding which items go into the parameter, ISR and map sections. Resource switches come from
 * a fixed table of map names. Each name is looked up in the intermediate data, and an item is
 * emitted only when a value exists. ISR switches and map tables are built from the child nodes
 * under named parents. The two map generators carry section orders 2 and 3, which places the
 * timer-unit map ahead of the diagnostic channel handles.
 */
using System.Collections.Generic;
using Elmerex.Generator.MCALConfGen.Business.Generation;
using Elmerex.Generator.MCALConfGen.Business.Generation.GenerationItems;
using Elmerex.Generator.MCALConfGen.CrossCutting.Logger;
using Elmerex.Generator.MCALConfGen.Data.BasicConfiguration;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData;
using Elmerex.Generator.MCALConfGen.Data.RuntimeConfiguration;
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
using Elmerex.Generator.PwmU2x.Properties;
using PwmX2x_MapName = Elmerex.Generator.PwmX2x.Common.MapName;


namespace Elmerex.Generator.PwmU2x.Common.Generation
{
    public class PwmU2xCfgFileGeneration : PwmX2x.Common.Generation.PwmX2xCfgFileGeneration
    {
            protected PwmU2xCfgFileGeneration()
            : this(ObjectFactory.GetInstance<ILogger>(),
            ObjectFactory.GetInstance<IBasicConfiguration>(),
            ObjectFactory.GetInstance<IRuntimeConfiguration>(),
            ObjectFactory.GetInstance<IIntermediateData>())
        { 
        }
        protected PwmU2xCfgFileGeneration(ILogger logger,
            IBasicConfiguration basicConfiguration,
            IRuntimeConfiguration runtimeConfiguration,
            IIntermediateData intermediateData)
           : base(logger, basicConfiguration, runtimeConfiguration, intermediateData)
        {
            // As with the callback step, output goes to the include directory and the description
            // comes from the project resources.
            OutputDirectory = RuntimeConfiguration.IncOutputDirectory;
            Description = Elmerex.Generator.PwmU2x.Properties.Resources.CfgDescription;
        }


        /// <summary>
        /// Produces one item per table entry whose intermediate-data value is non-empty, in the
        /// order the dictionary enumerates its keys. When no entry has a value, the result is an
        /// empty array.
        /// </summary>
        protected override BaseGenerationItem[] PwmParamResourceOnOff()
        {
            List<BaseGenerationItem> resourceOnListGen = new List<BaseGenerationItem>();
            // Maps each pre-compile parameter name to the flag passed to GenerateCommon; only
            // PwmERewriteFailed and PwmEIntInconsistent use true. A name added here produces
            // nothing unless a matching node exists in the intermediate data.
            Dictionary<string, bool> 
                resourceOnMap = new Dictionary<string, bool> {  { PwmX2x_MapName.PreCompileTime.PwmInstanceIdValue, false },
                { PwmX2x_MapName.PreCompileTime.PwmTotalTaudUnitsConfig, false }, { PwmX2x_MapName.PreCompileTime.PwmTotalTaujUnitsConfig, false }, { PwmX2x_MapName.PreCompileTime.PwmTotalChannelsConfig, false }, { PwmX2x_MapName.PreCompileTime.PwmMaxChannelIdConfigured, false },
                { PwmX2x_MapName.PreCompileTime.PwmTaudUnitUsed, false }, { PwmX2x_MapName.PreCompileTime.PwmTaud3UnitUsed, false } , { PwmX2x_MapName.PreCompileTime.PwmTaujUnitUsed, false } , { PwmX2x_MapName.PreCompileTime.PwmTaudPrescaler, false },
                { PwmX2x_MapName.PreCompileTime.PwmTaujPrescaler, false }, { PwmX2x_MapName.PreCompileTime.PwmAtuUnitUsed, false } ,  { PwmX2x_MapName.PreCompileTime.PwmERewriteFailed, true }, { PwmX2x_MapName.PreCompileTime.PwmEIntInconsistent, true },
                { PwmX2x_MapName.PreCompileTime.PwmTotalHwIpConfig, false }, { PwmX2x_MapName.PreCompileTime.PwmTotalHwIpSupported, false } ,
                { PwmX2x_MapName.PreCompileTime.PwmClockSetting, false }, { PwmX2x_MapName.PreCompileTime.PwmDiagUnitUsed, false }, { PwmX2x_MapName.PreCompileTime.PwmDiagTotalPeriod, false }, { PwmX2x_MapName.PreCompileTime.PwmDiagTotalPrescaler, false },
                { PwmX2x_MapName.PreCompileTime.PwmDiagTotalPeriodSelect, false }, { PwmX2x_MapName.PreCompileTime.PwmDiagClkSetting, false }, { PwmX2x_MapName.PreCompileTime.PwmDiagNotiGroup, false }, { PwmX2x_MapName.PreCompileTime.PwmDiagChGroup, false },
                { PwmX2x_MapName.PreCompileTime.PwmERewriteFailedConfigured, false } };

            //Go through the resourceOnMap and check if we have data generated for corresponding Map Name
            //If we get data for now, then only create the param to be generated in Cfg file
            foreach(var resourceName in resourceOnMap.Keys)
            {
                // The map name is read as a root-level path, so a name X is looked up at "/X".
                string resourceOnValue = IntermediateData.GetStringDataByPath
                    ("/" + resourceName);
                // Null and empty strings both count as absent, so a node that holds an empty value
                // yields no item.
                if(!string.IsNullOrEmpty( resourceOnValue) )
                {
                    GenerateCommon(resourceOnListGen, resourceName, resourceOnValue, resourceOnMap[resourceName]);
                }
            }

            return resourceOnListGen.ToArray();
        }

        /// <summary>
        /// Joins the items built from the children of PwmTauChannelIsrApi with those from
        /// PwmPwGcgIsrApi into one array, in that order.
        /// </summary>
        protected override BaseGenerationItem[] PwmParamIsrOnOff()
        {
            List<BaseGenerationItem> isrOnListGen = new List<BaseGenerationItem>();

            isrOnListGen.AddRange(CreateParamFromChilds(PwmX2x_MapName.
                PreCompileTime.PwmTauChannelIsrApi, false));
            isrOnListGen.AddRange(CreateParamFromChilds(PwmX2x_MapName.
                PreCompileTime.PwmPwGcgIsrApi, false));

            return isrOnListGen.ToArray();
        }

        /// <summary>
        /// This is the second generator in the Map section. It replaces the base timer-unit map
        /// with items built from the children of PwmTaUnCHm.
        /// </summary>
        [ItemGenerationAttribute(Section = ItemGenerationAttribute.SectionName.Map, SectionOrder = 2)]
        protected override BaseGenerationItem[] GenTimerUnitMap()
        {
            return CreateParamFromChilds(PwmX2x_MapName.PreCompileTime.
                PwmTaUnCHm, false); ;
        }


        /// <summary>
        /// This is an extra Map-section generator at order 3, declared virtual so later variants
        /// can override it. Its items come from the children of DiagChannelHandles.
        /// </summary>
        [ItemGenerationAttribute(Section = ItemGenerationAttribute.SectionName.Map, SectionOrder = 3)]
        protected virtual BaseGenerationItem[] GenDiagChannelHandles()
        {
            return CreateParamFromChilds(PwmX2x_MapName.PreCompileTime.
                DiagChannelHandles, false); ;
        }
    }
}
