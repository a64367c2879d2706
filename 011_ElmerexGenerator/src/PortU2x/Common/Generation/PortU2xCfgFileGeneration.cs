/*
 * Derives the PortU2x configuration file generator from CommonCfgFileGeneration without adding
 * members, so every generation step comes from the base class.
 */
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
    public class PortU2xCfgFileGeneration : CommonCfgFileGeneration
    {
		/// <summary>
		/// Empty constructor; any setup is left to the base class constructor.
		/// </summary>
		public PortU2xCfgFileGeneration()
		{

		}
    }
}
