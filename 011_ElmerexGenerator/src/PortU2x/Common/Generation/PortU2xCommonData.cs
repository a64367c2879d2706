/*
 * Holds the PortU2x memory section table next to the members inherited from CommonData. The PbCfg
 * generator hands MemorySectionMapping to each StructGenerationItem it fills for GenStructure, so
 * the arrays it generates are looked up against these section keys. The table is static, so all
 * instances and callers share one copy.
 */
using System.Collections.Generic;
using Elmerex.Generator.MCALConfGen;
using Elmerex.Generator.MCALConfGen.Data;
using Elmerex.Generator.MCALConfGen.Data.BasicConfiguration;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData.Items;
using Elmerex.Generator.MCALConfGen.Business.Generation;
using Elmerex.Generator.MCALConfGen.Business.Generation.GenerationItems;
using Elmerex.Generator.PortCommon;
using Elmerex.Generator.PortCommon.Generation;
using Elmerex.Generator.PortCommon.Properties;


namespace Elmerex.Generator.PortU2x.Common.Generation
{
    public class PortU2xCommonData : CommonData
    {
		/// <summary>
		/// Maps a memory section resource key to the array names placed in it:
		/// Port_GaaConfiguration sits under DBTOC_DATA_UNSPECIFIED, while the pin, DNF, port, JPort
		/// and APort arrays sit under CONFIG_DATA_UNSPECIFIED. An array added to the generator but
		/// left out of both lists has no entry here, so keep the two in step.
		/// </summary>
		public static Dictionary<string, List<string>> MemorySectionMapping = new Dictionary<string, List<string>>
																		{
																			{PortResources.DBTOC_DATA_UNSPECIFIED, 
																				new List<string>
																				{
																					PortResources.Port_GaaConfiguration
                                                                                }
                                                                            },
                                                                            {PortResources.CONFIG_DATA_UNSPECIFIED, 
																				new List<string>
																				{	
                                                                                    PortResources.Port_GaaPinConfig,
                                                                                    PortResources.Port_GblDNFConfig,
                                                                                    PortResources.Port_GaaPortConfig,
                                                                                    PortResources.Port_GaaJPortConfig,
                                                                                    PortResources.Port_GaaAPortConfig
                                                                                }
                                                                            }
        };

        public PortU2xCommonData()
		{
		}
    }
}
