// Stand-in for the host generator: the intermediate base whose [IntermediateItem] methods fill the intermediate data.
using System;
using Elmerex.Generator.MCALConfGen.CrossCutting.Logger;
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
using Elmerex.Generator.MCALConfGen.Data.BasicConfiguration;
using Elmerex.Generator.MCALConfGen.Data.CDFData;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData;

namespace Elmerex.Generator.MCALConfGen.Business.Intermediate
{
    public abstract class BaseIntermediate
    {
        protected BaseIntermediate() : this(ObjectFactory.GetInstance<ILogger>(), ObjectFactory.GetInstance<IRepository>(),
            ObjectFactory.GetInstance<IIntermediateData>(), ObjectFactory.GetInstance<IBasicConfiguration>())
        {
        }

        protected BaseIntermediate(ILogger logger, IRepository repo, IIntermediateData intermediateData, IBasicConfiguration basicConfiguration)
        {
            Logger = logger;
            Repo = repo;
            IntermediateData = intermediateData;
            BasicConfiguration = basicConfiguration;
        }

        /// <summary>Prepares what the items read; the start calls it once, before the first item.</summary>
        protected virtual void Init()
        {
        }

        /// <summary>Calls Init; for the start.</summary>
        public void Initialize()
        {
            Init();
        }

        public ILogger Logger { get; set; }
        public IRepository Repo { get; set; }
        public IIntermediateData IntermediateData { get; set; }
        /// <summary>The same store as IntermediateData.</summary>
        public IIntermediateData Interdata { get { return IntermediateData; } set { IntermediateData = value; } }
        public IBasicConfiguration BasicConfiguration { get; set; }
    }
}

namespace Elmerex.Generator.MCALConfGen.Data.IntermediateData
{
    using System;

    [AttributeUsage(AttributeTargets.Method, Inherited = true)]
    public class IntermediateItemAttribute : Attribute
    {
        public IntermediateItemAttribute(int procedureStep)
        {
            ProcedureStep = procedureStep;
        }

        /// <summary>The items run in the order of this number.</summary>
        public int ProcedureStep { get; private set; }
        /// <summary>Where the item is stored; its name when empty or "/".</summary>
        public string DBPath { get; set; }
    }
}
