// Stand-in for the host generator: the repository over the user's ECUC value files (ARXML) and the
// device file (a C header of #define lines).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using Elmerex.Generator.MCALConfGen.Data.CDFData.Items;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData.Items;

namespace Elmerex.Generator.MCALConfGen.Data.CDFData
{
    public interface IRepository
    {
        string GetCdfFileName(string moduleName);
        Configuration GetConfiguration(string moduleName);
        ItemValue GetParameterValue(string moduleName, string parameterName);
        T? GetParamValue<T>(string parameterName) where T : struct;
        Container GetContainerByShortNamePath(string configuration_name, string shortNamePath);
        Dictionary<string, IList<Container>> GetAllInstancesContainersByDefName(string moduleName, string defName, int depth = 0);
        BaseIntermediateItem ComputeDemEventParams(Dictionary<string, string> demEventParams);
        string GetStartOfDbToc();
        bool IsExistModuleName(string moduleName);
        IList<Container> GetContainers(string moduleName);
        IList<ItemValue> GetParameterValues(string moduleName, string parameterName);
        ItemValue GetReferenceValue(string moduleName, string referenceName);
        bool IsExistedPath(string path, string moduleName);
        IList<Container> GetContainersByDefName(string moduleName, string defName, int depth = 0);
        Container GetContainerByDefName(string moduleName, string defName, int index = 0);
        Container GetContainerByShortNamePath(string path);
        BaseIntermediateItem ComputeOnOffParams(Dictionary<string, string> onOffParams);
        BaseIntermediateItem GetVersionInformation();
        string GetMacroLabelValue(string macroName);
        string GetMacroAddressValue(string macroLabel);
        string GetAddressByMacroDefinition(string macroName);
        bool IsRegisterExist(string macroName);
        string GetAddressTypeByMacroDefinition(string macroName);
    }

    /// <summary>What the inputs say of one module: its id, vendor and versions.</summary>
    public class ModuleDescription
    {
        public string Name;
        public int ModuleId;
        public int VendorId;
        public string VendorApiInfix = string.Empty;
        public string ArVersion = "4.3.1";
        public string SwVersion = "1.0.0";
    }

    public class Repository : IRepository
    {
        private static readonly XNamespace none = XNamespace.None;
        private readonly List<Configuration> modules = new List<Configuration>();
        private readonly Dictionary<string, ModuleDescription> descriptions = new Dictionary<string, ModuleDescription>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<string, string> macros = new Dictionary<string, string>();

        /// <summary>The module being generated (its configuration's short name).</summary>
        public string ModuleName { get; set; }

        public ModuleDescription Describe(string moduleName)
        {
            ModuleDescription description;
            if (!descriptions.TryGetValue(moduleName, out description))
            {
                description = new ModuleDescription { Name = moduleName };
                descriptions[moduleName] = description;
            }
            return description;
        }

        private static string Local(XElement element, string name)
        {
            XElement child = element.Elements().FirstOrDefault(e => e.Name.LocalName == name);
            return child == null ? null : child.Value.Trim();
        }

        private static IEnumerable<XElement> Children(XElement element, string group, string name)
        {
            return element.Elements().Where(e => e.Name.LocalName == group).Elements().Where(e => e.Name.LocalName == name);
        }

        private static string LastPart(string reference)
        {
            reference = reference ?? string.Empty;
            return reference.Substring(reference.LastIndexOf('/') + 1);
        }

        /// <summary>Reads one ECUC value file: its module configurations and module descriptions.</summary>
        public void LoadConfiguration(string fileName)
        {
            XDocument document = XDocument.Load(fileName);
            string file = Path.GetFullPath(fileName);
            foreach (XElement element in document.Descendants().Where(e => e.Name.LocalName == "BSW-MODULE-DESCRIPTION"))
            {
                string moduleId = Local(element, "MODULE-ID");
                if (moduleId != null)
                {
                    Describe(Local(element, "SHORT-NAME")).ModuleId = int.Parse(moduleId, CultureInfo.InvariantCulture);
                }
            }
            foreach (XElement element in document.Descendants().Where(e => e.Name.LocalName == "BSW-IMPLEMENTATION"))
            {
                string name = Local(element, "SHORT-NAME") ?? string.Empty;
                ModuleDescription description = Describe(name.Split('_')[0]);
                description.SwVersion = Local(element, "SW-VERSION") ?? description.SwVersion;
                description.ArVersion = Local(element, "AR-RELEASE-VERSION") ?? description.ArVersion;
                description.VendorApiInfix = Local(element, "VENDOR-API-INFIX") ?? description.VendorApiInfix;
                string vendorId = Local(element, "VENDOR-ID");
                if (vendorId != null)
                {
                    description.VendorId = int.Parse(vendorId, CultureInfo.InvariantCulture);
                }
            }
            foreach (XElement element in document.Descendants().Where(e => e.Name.LocalName == "ECUC-MODULE-CONFIGURATION-VALUES"))
            {
                string packagePath = string.Concat(element.Ancestors().Where(e => e.Name.LocalName == "AR-PACKAGE")
                    .Reverse().Select(e => "/" + Local(e, "SHORT-NAME")));
                Configuration module = new Configuration(Local(element, "SHORT-NAME"), LastPart(Local(element, "DEFINITION-REF")), file);
                module.Path = packagePath + module.Path;
                foreach (XElement child in Children(element, "CONTAINERS", "ECUC-CONTAINER-VALUE"))
                {
                    module.Childs.Add(ReadContainer(child, module, file));
                }
                modules.Add(module);
            }
        }

        private static Container ReadContainer(XElement element, Container parent, string file)
        {
            Container container = new Container(Local(element, "SHORT-NAME"), LastPart(Local(element, "DEFINITION-REF")), parent, file);
            container.DefinitionRef = Local(element, "DEFINITION-REF");
            foreach (XElement value in element.Elements().Where(e => e.Name.LocalName == "PARAMETER-VALUES").Elements())
            {
                container.Parameters.Add(new ItemValue(LastPart(Local(value, "DEFINITION-REF")), Local(value, "VALUE")) { DefinitionPath = Local(value, "DEFINITION-REF") });
            }
            foreach (XElement value in element.Elements().Where(e => e.Name.LocalName == "REFERENCE-VALUES").Elements())
            {
                container.References.Add(new ItemValue(LastPart(Local(value, "DEFINITION-REF")), Local(value, "VALUE-REF")) { DefinitionPath = Local(value, "DEFINITION-REF") });
            }
            foreach (XElement child in Children(element, "SUB-CONTAINERS", "ECUC-CONTAINER-VALUE"))
            {
                container.Childs.Add(ReadContainer(child, container, file));
            }
            return container;
        }

        /// <summary>Reads the device file: each "#define NAME VALUE" line.</summary>
        public void LoadDeviceFile(string fileName)
        {
            Regex define = new Regex(@"^\s*#\s*define\s+(\w+)\s*(.*?)\s*(/[/*].*)?$");
            foreach (string line in File.ReadAllLines(fileName))
            {
                Match match = define.Match(line);
                if (match.Success)
                {
                    macros[match.Groups[1].Value] = match.Groups[2].Value.Trim();
                }
            }
        }

        public Configuration GetConfiguration(string moduleName)
        {
            return modules.FirstOrDefault(m => m.DefName == moduleName) ?? modules.FirstOrDefault(m => m.ShortName == moduleName)
                ?? modules.FirstOrDefault(m => string.Equals(m.DefName, moduleName, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>The first value of that parameter in the module's containers, else null.</summary>
        public ItemValue GetParameterValue(string moduleName, string parameterName)
        {
            Container module = GetConfiguration(moduleName);
            return module == null ? null : module.Descendants().Select(c => c.GetParameterValue(parameterName)).FirstOrDefault(v => v != null);
        }

        /// <summary>Every value of that parameter in the module's containers, in file order.</summary>
        public IList<ItemValue> GetParameterValues(string moduleName, string parameterName)
        {
            Container module = GetConfiguration(moduleName);
            return module == null ? new List<ItemValue>()
                : module.Descendants().SelectMany(c => c.Parameters.Where(p => p.DefName == parameterName)).ToList();
        }

        /// <summary>The first reference of that definition name anywhere in the module, else null.</summary>
        public ItemValue GetReferenceValue(string moduleName, string referenceName)
        {
            Container module = GetConfiguration(moduleName);
            return module == null ? null
                : module.Descendants().SelectMany(c => c.References.Where(r => r.DefName == referenceName)).FirstOrDefault();
        }

        /// <summary>The value of that parameter in the module being generated, else null.</summary>
        public T? GetParamValue<T>(string parameterName) where T : struct
        {
            ItemValue value = GetParameterValue(ModuleName, parameterName);
            return value == null ? (T?)null : value.Value<T>();
        }

        /// <summary>The container of that short-name path, looked for in the configuration of that module.</summary>
        public Container GetContainerByShortNamePath(string configuration_name, string shortNamePath)
        {
            Container module = GetConfiguration(configuration_name);
            string wanted = "/" + (shortNamePath ?? string.Empty).Trim('/');
            return module == null ? null : new[] { module }.Concat(module.Descendants()).FirstOrDefault(c => c.Path == wanted);
        }

        /// <summary>The containers of that definition in the module, keyed by the module's configuration (one instance).</summary>
        public Dictionary<string, IList<Container>> GetAllInstancesContainersByDefName(string moduleName, string defName, int depth = 0)
        {
            Dictionary<string, IList<Container>> result = new Dictionary<string, IList<Container>>();
            IList<Container> containers = GetContainersByDefName(moduleName, defName, depth);
            if (containers.Count > 0)
            {
                result[GetConfiguration(moduleName).Path] = containers;
            }
            return result;
        }

        /// <summary>
        /// For each reference name (key) of the module being generated, a child named by its macro (value)
        /// whose value is the Dem symbolic name of the referenced event: DemConf_DemEventParameter_{short name}.
        /// </summary>
        public BaseIntermediateItem ComputeDemEventParams(Dictionary<string, string> demEventParams)
        {
            BaseIntermediateItem result = new BaseIntermediateItem("DemEventParams", string.Empty);
            Container module = GetConfiguration(ModuleName);
            foreach (KeyValuePair<string, string> pair in demEventParams)
            {
                ItemValue reference = module == null ? null : module.Descendants().Select(c => c.GetReferenceValue(pair.Key)).FirstOrDefault(v => v != null);
                Container evt = reference == null ? null : GetContainerByShortNamePath(reference.Value<string>());
                if (evt != null)
                {
                    result.AddChild(new BaseIntermediateItem(pair.Value, "DemConf_DemEventParameter_" + evt.ShortName));
                }
            }
            return result;
        }

        /// <summary>The start of the database table of contents, as hex digits.</summary>
        public string GetStartOfDbToc()
        {
            return (0x0EF00000 | (Describe(ModuleName).ModuleId << 8)).ToString("X8");
        }

        public string GetCdfFileName(string moduleName)
        {
            Container module = GetConfiguration(moduleName);
            return module == null ? string.Empty : module.FileName;
        }

        public IList<Container> GetContainersByDefName(string moduleName, string defName, int depth = 0)
        {
            Container module = GetConfiguration(moduleName);
            return module == null ? new List<Container>() : module.GetChildsByDefName(defName, depth);
        }

        public Container GetContainerByDefName(string moduleName, string defName, int index = 0)
        {
            return GetContainersByDefName(moduleName, defName).ElementAtOrDefault(index);
        }

        public Container GetContainerByShortNamePath(string path)
        {
            string wanted = "/" + (path ?? string.Empty).Trim('/');
            return modules.SelectMany(m => new[] { m }.Concat(m.Descendants())).FirstOrDefault(c => c.Path == wanted);
        }

        /// <summary>Every container of the module, at any depth, in file order.</summary>
        public IList<Container> GetContainers(string moduleName)
        {
            Container module = GetConfiguration(moduleName);
            return module == null ? new List<Container>() : module.Descendants().ToList();
        }

        public bool IsExistModuleName(string moduleName)
        {
            return GetConfiguration(moduleName) != null;
        }

        /// <summary>True when a container of that module has the short-name path.</summary>
        public bool IsExistedPath(string path, string moduleName)
        {
            return GetContainerByShortNamePath(moduleName, path) != null;
        }

        /// <summary>For each parameter name (key), a child named by its macro (value): STD_ON when the parameter is true, else STD_OFF.</summary>
        public BaseIntermediateItem ComputeOnOffParams(Dictionary<string, string> onOffParams)
        {
            BaseIntermediateItem result = new BaseIntermediateItem("OnOffParams", string.Empty);
            Container module = GetConfiguration(ModuleName);
            foreach (KeyValuePair<string, string> pair in onOffParams)
            {
                ItemValue value = module == null ? null : module.Descendants().Select(c => c.GetParameterValue(pair.Key)).FirstOrDefault(v => v != null);
                result.AddChild(new BaseIntermediateItem(pair.Value, value != null && value.Value<bool>() ? "STD_ON" : "STD_OFF"));
            }
            return result;
        }

        /// <summary>The version macros of each generated file kind and the published information of the module.</summary>
        public BaseIntermediateItem GetVersionInformation()
        {
            ModuleDescription description = Describe(ModuleName);
            string prefix = ModuleName.ToUpperInvariant() + (string.IsNullOrEmpty(description.VendorApiInfix) ? string.Empty : "_" + description.VendorId + "_" + description.VendorApiInfix);
            string[] ar = description.ArVersion.Split('.');
            string[] sw = description.SwVersion.Split('.');
            string[] arNames = { "AR_RELEASE_MAJOR_VERSION", "AR_RELEASE_MINOR_VERSION", "AR_RELEASE_REVISION_VERSION" };
            string[] swNames = { "SW_MAJOR_VERSION", "SW_MINOR_VERSION", "SW_PATCH_VERSION" };
            BaseIntermediateItem data = new BaseIntermediateItem("VERSION_INFORMATION_DATA", string.Empty);
            foreach (string kind in new[] { "CFG", "CBK", "PBCFG", "LT" })
            {
                string file = kind == "PBCFG" ? "PBCFG_C" : kind == "LT" ? "LCFG_C" : kind;
                BaseIntermediateItem item = new BaseIntermediateItem("VERSION_INFORMATION_" + kind, string.Empty);
                for (int i = 0; i < 3; i++)
                {
                    item.AddChild(new BaseIntermediateItem(string.Format("{0}_{1}_{2}", prefix, file, arNames[i]), ar.ElementAtOrDefault(i) + "U"));
                }
                for (int i = 0; i < 3; i++)
                {
                    item.AddChild(new BaseIntermediateItem(string.Format("{0}_{1}_{2}", prefix, file, swNames[i]), sw.ElementAtOrDefault(i) + "U"));
                }
                if (kind == "CFG")
                {
                    for (int i = 0; i < 3; i++)
                    {
                        item.AddChild(new BaseIntermediateItem(string.Format("{0}_{1}_VALUE", prefix, arNames[i]), ar.ElementAtOrDefault(i) + "U"));
                    }
                    for (int i = 0; i < 3; i++)
                    {
                        item.AddChild(new BaseIntermediateItem(string.Format("{0}_{1}_VALUE", prefix, swNames[i]), sw.ElementAtOrDefault(i) + "U"));
                    }
                    item.AddChild(new BaseIntermediateItem(prefix + "_VENDOR_ID_VALUE", description.VendorId + "U"));
                    item.AddChild(new BaseIntermediateItem(prefix + "_MODULE_ID_VALUE", description.ModuleId + "U"));
                }
                data.AddChild(item);
            }
            return data;
        }

        public string GetMacroLabelValue(string macroName)
        {
            string value;
            return macroName != null && macros.TryGetValue(macroName, out value) ? value : string.Empty;
        }

        public string GetMacroAddressValue(string macroLabel)
        {
            return GetMacroLabelValue(macroLabel);
        }

        /// <summary>Follows a chain of #define names to the final value.</summary>
        public string GetAddressByMacroDefinition(string macroName)
        {
            string value = GetMacroLabelValue(macroName);
            for (int i = 0; i < 16 && macros.ContainsKey(value); i++)
            {
                value = macros[value];
            }
            return value;
        }

        /// <summary>The C type of the register: the value of "#define name_TYPE", uint32 when the device file gives none.</summary>
        public string GetAddressTypeByMacroDefinition(string macroName)
        {
            string type = GetMacroLabelValue(macroName + "_TYPE");
            return string.IsNullOrEmpty(type) ? "uint32" : type;
        }

        public bool IsRegisterExist(string macroName)
        {
            return macroName != null && macros.ContainsKey(macroName);
        }
    }
}
