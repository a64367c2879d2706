// Stand-in for the host generator: the validation base that runs a plug-in's [ValidationRule] methods.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Elmerex.Generator.MCALConfGen.CrossCutting.Logger;
using Elmerex.Generator.MCALConfGen.CrossCutting.UserInterface;
using Elmerex.Generator.MCALConfGen.Data.BasicConfiguration;
using Elmerex.Generator.MCALConfGen.Data.CDFData;
using Elmerex.Generator.MCALConfGen.Data.CDFData.Items;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData;

namespace Elmerex.Generator.MCALConfGen.Business.Validation
{
    [AttributeUsage(AttributeTargets.Method, Inherited = true)]
    public class ValidationRuleAttribute : Attribute
    {
        public ValidationRuleAttribute()
        {
        }

        public ValidationRuleAttribute(float genResult)
        {
            Order = genResult;
        }

        public ValidationRuleAttribute(double order)
        {
            Order = (float)order;
        }

        /// <summary>True: the rule runs before the intermediate data is built; else after it.</summary>
        public bool PreIntermediationValidation { get; set; }
        public bool PostIntermediationValidation { get; set; }
        /// <summary>False (the default): no later rule of its phase runs once this one reported an error.</summary>
        public bool ContinueIfFailed { get; set; }
        public float Order { get; set; }
    }

    public class ValidationResult
    {
        [Flags]
        public enum MessageType
        {
            None = 0, NONE = None, OPTIONAL = None, NoMessage = None, Normal = None, OK = None, Ok = None, PASS = None, Success = None,
            Info = 1, INFO = Info, ErrorOrWarning = Info, Information = Info, Notice = Info, Notification = Info,
            Warning = 2, WARNING = Warning, War = Warning,
            Error = 4, ERROR = Error, Err = Error, FAIL = Error,
        }

        public MessageType Type { get; set; }
        public int Code { get; set; }
        public int ModuleId { get; set; }
        public List<string> Message { get; set; } = new List<string>();

        public void AddMessage(string format, params object[] args)
        {
            Message.Add(args == null || args.Length == 0 ? format : string.Format(format, args));
        }

        public bool IsError
        {
            get { return Type.HasFlag(MessageType.Error) && Message.Count > 0; }
        }

        /// <summary>The id printed with a message: ERR/WRN/INF, module id and code, three digits each.</summary>
        public string Id
        {
            get
            {
                string kind = Type.HasFlag(MessageType.Error) ? "ERR" : Type.HasFlag(MessageType.Warning) ? "WRN" : "INF";
                return string.Format("{0}{1:D3}{2:D3}", kind, ModuleId, Code);
            }
        }
    }

    public abstract class BaseValidation
    {
        protected BaseValidation()
        {
        }

        protected BaseValidation(ILogger logger, IUserInterface userInterface, IRepository repo, IBasicConfiguration basicConfiguration, IIntermediateData intermediateData)
        {
            Logger = logger;
            UserInterface = userInterface;
            Repository = repo;
            BasicConfiguration = basicConfiguration;
            IntermediateData = intermediateData;
        }

        public ILogger Logger { get; set; }
        public IUserInterface UserInterface { get; set; }
        public IRepository Repository { get; set; }
        public IBasicConfiguration BasicConfiguration { get; set; }
        public IIntermediateData IntermediateData { get; set; }

        /// <summary>True: every rule runs, even after a rule whose ContinueIfFailed is false reported an error.</summary>
        public bool ForceAllContinueIfFailed { get; set; }
        /// <summary>True: the rules of both phases run (the start always runs both: pre-intermediation, then the others).</summary>
        public bool ForceBothPreAndPostValidation { get; set; }

        /// <summary>The interrupt-consistency check of a module; none unless the module overrides it.</summary>
        protected virtual ValidationResult CheckE_INT_INCONSISTENT()
        {
            return null;
        }

        /// <summary>
        /// For each container definition to check, each of its containers must hold every parameter
        /// that the map lists for that definition; one message per parameter missing.
        /// </summary>
        protected List<string> CheckForMandatoryParameters(string moduleName, Hashtable mandatoryParameters, IList<string> containersToCheck)
        {
            List<string> messages = new List<string>();
            foreach (string defName in containersToCheck)
            {
                IList<string> parameters = mandatoryParameters[defName] as IList<string> ?? new List<string>();
                foreach (Container container in Repository.GetContainersByDefName(moduleName, defName))
                {
                    foreach (string parameter in parameters.Where(p => container.GetParameterValue(p) == null))
                    {
                        messages.Add(string.Format("The mandatory parameter '{0}' is not configured in the container '{1}' of the file '{2}'.",
                            parameter, container.Path, container.FileName));
                    }
                }
            }
            return messages;
        }
    }
}
