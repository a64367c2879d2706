// Stand-in for the host generator's start: reads the options and inputs, registers the services,
// then validates, computes the intermediate data and writes the files of one module for one device.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Loader;
using Elmerex.Generator.MCALConfGen.Business.Generation;
using Elmerex.Generator.MCALConfGen.Business.Generation.GenerationItems;
using Elmerex.Generator.MCALConfGen.Business.Intermediate;
using Elmerex.Generator.MCALConfGen.Business.Validation;
using Elmerex.Generator.MCALConfGen.CrossCutting.Logger;
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
using Elmerex.Generator.MCALConfGen.CrossCutting.UserInterface;
using Elmerex.Generator.MCALConfGen.Data.BasicConfiguration;
using Elmerex.Generator.MCALConfGen.Data.CDFData;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData.Items;
using Elmerex.Generator.MCALConfGen.Data.RuntimeConfiguration;

namespace Elmerex.Generator.Start
{
    public static class Program
    {
        private const string Usage = "usage: --module <Module> --device <Device> --config <file.arxml> [--config ...] --device-file <device.h> --out <folder>";

        public static int Main(string[] args)
        {
            return Run(args, Console.Out);
        }

        /// <summary>A fresh load of the module for each run, so its static fields start anew.</summary>
        private class PlugInContext : AssemblyLoadContext
        {
            public PlugInContext() : base(true)
            {
            }

            protected override Assembly Load(AssemblyName name)
            {
                string path = Path.Combine(AppContext.BaseDirectory, name.Name + ".dll");
                return name.Name.StartsWith("Elmerex.Generator.") && name.Name != typeof(ObjectFactory).Assembly.GetName().Name && File.Exists(path)
                    ? LoadFromAssemblyPath(path) : null;
            }
        }

        private static readonly object OneRunAtATime = new object();

        /// <summary>Runs one module for one device; the host's services are process-wide, so runs take turns.</summary>
        public static int Run(string[] args, TextWriter log)
        {
            lock (OneRunAtATime)
            {
                return RunOnce(args, log);
            }
        }

        private static int RunOnce(string[] args, TextWriter log)
        {
            Dictionary<string, List<string>> options = new Dictionary<string, List<string>>();
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                if (!options.ContainsKey(args[i]))
                {
                    options[args[i]] = new List<string>();
                }
                options[args[i]].Add(args[i + 1]);
            }
            string[] required = { "--module", "--device", "--config", "--device-file", "--out" };
            if (args.Length % 2 != 0 || required.Any(o => !options.ContainsKey(o)))
            {
                log.WriteLine(Usage);
                return 2;
            }
            string module = options["--module"][0];
            string device = options["--device"][0];
            string output = options["--out"][0];

            Repository repository = new Repository { ModuleName = module };
            foreach (string config in options["--config"])
            {
                repository.LoadConfiguration(config);
            }
            foreach (string deviceFile in options["--device-file"])
            {
                repository.LoadDeviceFile(deviceFile);
            }
            if (repository.GetConfiguration(module) == null)
            {
                log.WriteLine("The configuration holds no module {0}.", module);
                return 2;
            }
            ModuleDescription description = repository.Describe(module);
            BasicConfiguration basic = new BasicConfiguration { ModuleName = module, ModuleId = description.ModuleId, DeviceName = device,
                VendorId = description.VendorId, VendorApiInfix = description.VendorApiInfix };
            RuntimeConfiguration runtime = new RuntimeConfiguration
            {
                IncOutputDirectory = Path.Combine(output, "include"),
                SrcOutputDirectory = Path.Combine(output, "src"),
            };
            IntermediateDataStore data = new IntermediateDataStore();
            // The host's version data that the modules read at <MODULE>_AR_VERSION: the AUTOSAR release as digits.
            data.Store(new BaseIntermediateItem(module.ToUpperInvariant() + "_AR_VERSION", description.ArVersion.Replace(".", string.Empty) + "U"), null);

            string plugInPath = Path.Combine(AppContext.BaseDirectory, string.Format("Elmerex.Generator.{0}U2x.dll", module));
            if (!File.Exists(plugInPath))
            {
                log.WriteLine("No generator for module {0}.", module);
                return 2;
            }
            PlugInContext context = new PlugInContext();
            try
            {
                ObjectFactory.Reset(device, context.LoadFromAssemblyPath(plugInPath));
                ObjectFactory.Register<ILogger>(new TextLogger(log));
                ObjectFactory.Register<IUserInterface>(new ConsoleUserInterface(log));
                ObjectFactory.Register<IRepository>(repository);
                ObjectFactory.Register<IBasicConfiguration>(basic);
                ObjectFactory.Register<IRuntimeConfiguration>(runtime);
                ObjectFactory.Register<IIntermediateData>(data);
                return Generate(device, data, log);
            }
            catch (Exception exception)
            {
                while (exception is TargetInvocationException || exception is TypeInitializationException)
                {
                    exception = exception.InnerException;
                }
                log.WriteLine("The generation stopped: {0}", exception);
                return 3;
            }
            finally
            {
                ObjectFactory.Reset(null, null);
                context.Unload();
            }
        }

        private static int Generate(string device, IntermediateDataStore data, TextWriter log)
        {
            List<Type> types = ObjectFactory.DeviceTypes().ToList();
            if (types.Count == 0)
            {
                log.WriteLine("The module has no class for the device {0}.", device);
                return 2;
            }
            List<BaseValidation> validations = types.Where(t => typeof(BaseValidation).IsAssignableFrom(t))
                .Select(t => (BaseValidation)Activator.CreateInstance(t, true)).ToList();
            if (Validate(validations, true, log))
            {
                return 1;
            }
            // The other classes read the configuration as they are made, so only once it passed the pre-intermediation rules.
            List<object> parts = types.Where(t => !typeof(BaseValidation).IsAssignableFrom(t)).Select(t => Activator.CreateInstance(t, true)).ToList();
            foreach (BaseIntermediate intermediate in parts.OfType<BaseIntermediate>())
            {
                // Init runs once before the items, unless the plug-in made it one of its items.
                MethodInfo init = intermediate.GetType().GetMethod("Init", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
                if (Attribute.GetCustomAttribute(init, typeof(IntermediateItemAttribute), true) == null)
                {
                    intermediate.Initialize();
                }
                foreach (var step in Methods<IntermediateItemAttribute>(intermediate).OrderBy(s => s.Attribute.ProcedureStep))
                {
                    object result = step.Method.Invoke(intermediate, null);
                    // One item is stored under the step's DBPath; each of several under its own name.
                    foreach (BaseIntermediateItem item in Flatten<BaseIntermediateItem>(result))
                    {
                        data.Store(item, result is BaseIntermediateItem ? step.Attribute.DBPath : null);
                    }
                }
            }
            if (Validate(validations, false, log))
            {
                return 1;
            }
            FileGeneration.ItemsOf = generation =>
            {
                List<BaseGenerationItem> items = new List<BaseGenerationItem>();
                foreach (var method in Methods<ItemGenerationAttribute>(generation)
                    .OrderBy(m => m.Attribute.Section).ThenBy(m => m.Attribute.SectionOrder))
                {
                    items.AddRange(Flatten<BaseGenerationItem>(method.Method.Invoke(generation, null)));
                    NewLineAttribute newLine = (NewLineAttribute)Attribute.GetCustomAttribute(method.Method, typeof(NewLineAttribute), true);
                    if (newLine != null)
                    {
                        items.Add(new BreakLineGenerationItem(newLine.Breakline));
                    }
                }
                return items;
            };
            foreach (FileGeneration generation in parts.OfType<FileGeneration>())
            {
                generation.GenerateFile();
                if (generation.WrittenPath != null)
                {
                    log.WriteLine("Generated {0}", generation.WrittenPath);
                }
            }
            return 0;
        }

        private static IEnumerable<T> Flatten<T>(object result) where T : class
        {
            if (result is T)
            {
                return new[] { (T)result };
            }
            return result is IEnumerable ? ((IEnumerable)result).OfType<T>() : Enumerable.Empty<T>();
        }

        /// <summary>Runs the rules of one phase; true when one reported an error.</summary>
        private static bool Validate(List<BaseValidation> validations, bool pre, TextWriter log)
        {
            bool failed = false;
            foreach (BaseValidation validation in validations)
            {
                foreach (var rule in Methods<ValidationRuleAttribute>(validation)
                    .Where(r => r.Attribute.PreIntermediationValidation == pre).OrderBy(r => r.Attribute.Order))
                {
                    foreach (ValidationResult result in Flatten<ValidationResult>(rule.Method.Invoke(validation, null)))
                    {
                        foreach (string message in result.Message)
                        {
                            log.WriteLine("{0}: {1}", result.Id, message);
                        }
                        if (result.IsError)
                        {
                            failed = true;
                            if (!rule.Attribute.ContinueIfFailed && !validation.ForceAllContinueIfFailed)
                            {
                                return true;
                            }
                        }
                    }
                }
            }
            return failed;
        }

        private class Marked<T>
        {
            public MethodInfo Method;
            public T Attribute;
        }

        /// <summary>
        /// The parameterless methods that carry the attribute, base classes first, each in declaration order;
        /// an override runs once, in place of its base, with its own attribute or else its base's.
        /// </summary>
        private static List<Marked<T>> Methods<T>(object part) where T : Attribute
        {
            List<Type> hierarchy = new List<Type>();
            for (Type type = part.GetType(); type != null && type != typeof(object); type = type.BaseType)
            {
                hierarchy.Insert(0, type);
            }
            Dictionary<MethodInfo, Marked<T>> found = new Dictionary<MethodInfo, Marked<T>>();
            List<MethodInfo> order = new List<MethodInfo>();
            foreach (Type type in hierarchy)
            {
                foreach (MethodInfo method in type.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                    .Where(m => m.GetParameters().Length == 0).OrderBy(m => m.MetadataToken))
                {
                    T attribute = (T)Attribute.GetCustomAttribute(method, typeof(T), true);
                    MethodInfo key = method.GetBaseDefinition();
                    if (!found.ContainsKey(key))
                    {
                        order.Add(key);
                    }
                    found[key] = attribute == null ? null : new Marked<T> { Method = method, Attribute = attribute };
                }
            }
            return order.Select(k => found[k]).Where(m => m != null).ToList();
        }
    }
}
