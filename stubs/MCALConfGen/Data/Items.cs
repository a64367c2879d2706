// Stand-in for the host generator: the configuration items (containers and their values) and the
// intermediate data items that the plug-ins compute and read back.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Elmerex.Generator.MCALConfGen.Data.CDFData.Items
{
    /// <summary>One parameter or reference value of a container, as written in the configuration.</summary>
    public class ItemValue
    {
        public ItemValue(string defName, string text)
        {
            DefName = defName;
            Text = text;
        }

        public string DefName { get; private set; }
        public string Text { get; private set; }
        public string DefinitionPath { get; set; }

        /// <summary>The whole DEFINITION-REF of the value.</summary>
        public string DefinitionRef()
        {
            return DefinitionPath ?? DefName;
        }

        public T Value<T>()
        {
            return (T)Convert(Text, typeof(T));
        }

        public override string ToString()
        {
            return Text;
        }

        public static object Convert(string text, Type type)
        {
            text = (text ?? string.Empty).Trim();
            if (type == typeof(object))
            {
                bool flag;
                if (bool.TryParse(text, out flag))
                {
                    return flag;
                }
                long whole;
                double real;
                if (long.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out whole))
                {
                    return whole;
                }
                if (double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out real))
                {
                    return real;
                }
                return text;
            }
            if (type == typeof(string))
            {
                return text;
            }
            Type underlying = Nullable.GetUnderlyingType(type);
            if (underlying != null)
            {
                return text.Length == 0 ? null : Convert(text, underlying);
            }
            if (type == typeof(bool))
            {
                return text == "1" || text.Equals("true", StringComparison.OrdinalIgnoreCase);
            }
            if (type == typeof(double) || type == typeof(float) || type == typeof(decimal))
            {
                return System.Convert.ChangeType(double.Parse(text, CultureInfo.InvariantCulture), type, CultureInfo.InvariantCulture);
            }
            Type target = Nullable.GetUnderlyingType(type) ?? type;
            if (text.StartsWith("0x", StringComparison.OrdinalIgnoreCase))
            {
                return System.Convert.ChangeType(ulong.Parse(text.Substring(2), NumberStyles.HexNumber), target, CultureInfo.InvariantCulture);
            }
            return System.Convert.ChangeType(decimal.Parse(text, NumberStyles.Float, CultureInfo.InvariantCulture), target, CultureInfo.InvariantCulture);
        }
    }

    /// <summary>A module's configuration (ECUC-MODULE-CONFIGURATION-VALUES).</summary>
    public class Configuration : Container
    {
        public Configuration(string shortName, string defName, string fileName) : base(shortName, defName, null, fileName)
        {
        }
    }

    /// <summary>An ECUC container value: its short name, definition, values and sub-containers.</summary>
    public class Container
    {
        public Container()
        {
        }

        public Container(string shortName, string defName, Container parent, string fileName)
        {
            ShortName = shortName;
            DefName = defName;
            Parent = parent;
            FileName = fileName;
            DefinitionRef = defName;
            Path = (parent == null ? string.Empty : parent.Path) + "/" + shortName;
        }

        public string ShortName { get; private set; }
        public string DefName { get; private set; }
        public string Path { get; set; }
        public Container Parent { get; private set; }
        public string FileName { get; private set; }
        public List<Container> Childs { get; } = new List<Container>();
        public List<ItemValue> Parameters { get; } = new List<ItemValue>();
        public List<ItemValue> References { get; } = new List<ItemValue>();
        public IList<ItemValue> ParameterValues { get { return Parameters; } }
        public IList<ItemValue> ReferenceValues { get { return References; } }

        /// <summary>The definition of the container (its last part is the def name).</summary>
        public string DefinitionRef { get; set; }

        /// <summary>The text of the parameter, else null.</summary>
        public string GetStringValue(string defName)
        {
            ItemValue value = GetParameterValue(defName);
            return value == null ? null : value.Value<string>();
        }

        /// <summary>The value of the parameter, else null.</summary>
        public T? GetParamValue<T>(string defName) where T : struct
        {
            ItemValue value = GetParameterValue(defName);
            return value == null ? (T?)null : value.Value<T>();
        }

        /// <summary>The first reference of that definition name, else null.</summary>
        public ItemValue GetReferenceValue(string defName)
        {
            return References.FirstOrDefault(r => r.DefName == defName);
        }

        /// <summary>The index-th direct sub-container of that definition name, else null.</summary>
        public Container GetChildByDefName(string defName, int index = 0)
        {
            return Childs.Where(c => c.DefName == defName).ElementAtOrDefault(index);
        }

        /// <summary>The first value of the parameter (or reference) of that definition name, else null.</summary>
        public ItemValue GetParameterValue(string defName)
        {
            return GetParameterValues(defName).FirstOrDefault();
        }

        public IList<ItemValue> GetParameterValues(string defName)
        {
            return Parameters.Concat(References).Where(p => p.DefName == defName).ToList();
        }

        /// <summary>Every reference of that definition name, in file order.</summary>
        public IList<ItemValue> GetReferenceValues(string defName)
        {
            return References.Where(r => r.DefName == defName).ToList();
        }

        /// <summary>The containers of that definition name: at any depth below this one when recursive, else the direct sub-containers.</summary>
        public IList<Container> GetChildsByDefName(string defName, bool recursive)
        {
            return (recursive ? Descendants() : Childs).Where(c => c.DefName == defName).ToList();
        }

        /// <summary>The containers of that definition name below this one, at any depth.</summary>
        public IList<Container> GetChildsByDefName(string defName, int depth = 0)
        {
            return Descendants().Where(c => c.DefName == defName).ToList();
        }

        public IEnumerable<Container> Descendants()
        {
            foreach (Container child in Childs)
            {
                yield return child;
                foreach (Container grandChild in child.Descendants())
                {
                    yield return grandChild;
                }
            }
        }
    }
}

namespace Elmerex.Generator.MCALConfGen.Data.IntermediateData.Items
{
    /// <summary>A named value of the intermediate data, with its children.</summary>
    public class BaseIntermediateItem
    {
        public BaseIntermediateItem(string absolutePath, string containValue)
        {
            Name = absolutePath;
            Value = containValue;
        }

        public BaseIntermediateItem(string name) : this(name, string.Empty)
        {
        }

        public string Name { get; set; }
        public string Value { get; set; }
        public BaseIntermediateItem Parent { get; private set; }
        public List<BaseIntermediateItem> Childs { get; set; } = new List<BaseIntermediateItem>();

        public void AddChild(BaseIntermediateItem child)
        {
            if (child != null)
            {
                child.Parent = this;
                Childs.Add(child);
            }
        }

        /// <summary>The value of the descendant at the path, else null.</summary>
        public string GetStringDataByPath(string path)
        {
            BaseIntermediateItem item = GetItemByPath(path);
            return item == null ? null : item.Value;
        }

        /// <summary>Finds a descendant by a path of names separated by "/", with or without a leading "/".</summary>
        public BaseIntermediateItem GetItemByPath(string path)
        {
            BaseIntermediateItem item = this;
            foreach (string name in (path ?? string.Empty).Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries))
            {
                item = item.Childs.LastOrDefault(c => c.Name == name);
                if (item == null)
                {
                    return null;
                }
            }
            return item;
        }
    }
}
