/*
 * Provides the U2x variant of the intermediate-data builder and adds nothing to FrX2xIntermediate.
 * The parameterless constructor pulls the logger, repository, intermediate data store and basic
 * configuration from ObjectFactory. The other constructor hands supplied instances to the base
 * unchanged.
 */
using Elmerex.Generator.FrCommon.Intermediate;
using Elmerex.Generator.MCALConfGen.CrossCutting.Logger;
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
using Elmerex.Generator.MCALConfGen.Data.BasicConfiguration;
using Elmerex.Generator.MCALConfGen.Data.CDFData;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData;

namespace Elmerex.Generator.FrCommon.Common.Intermediate
{
    public class FrU2xIntermediate : FrX2xIntermediate
    {
        protected FrU2xIntermediate() : this(
            ObjectFactory.GetInstance<ILogger>(),
            ObjectFactory.GetInstance<IRepository>(),
            ObjectFactory.GetInstance<IIntermediateData>(),
            ObjectFactory.GetInstance<IBasicConfiguration>())
        {
        }

        protected FrU2xIntermediate(ILogger logger, IRepository Repo, IIntermediateData Interdata, IBasicConfiguration basicConfig) :
            base(logger, Repo, Interdata, basicConfig)
        {
        }
    }
}
