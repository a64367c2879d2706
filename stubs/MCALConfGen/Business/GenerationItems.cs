// Stand-in for the host generator: the generation items, each rendering itself as plain C.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Elmerex.Generator.MCALConfGen.Data.BasicConfiguration;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData.Items;

namespace Elmerex.Generator.MCALConfGen.Business.Generation.GenerationItems
{
    public class BaseGenerationItem
    {
        /// <summary>Static-analysis deviations of the item: message number and tag.</summary>
        public Dictionary<string, string> Qac { get; set; }

        public virtual string Render()
        {
            return string.Empty;
        }

        protected string QacComment()
        {
            return Qac == null || Qac.Count == 0 ? string.Empty
                : string.Concat(Qac.Select(q => string.Format("/* QAC Msg({0}): {1} */", q.Key, q.Value) + Environment.NewLine));
        }

        public static string Comment(string text)
        {
            if (string.IsNullOrWhiteSpace(text))
            {
                // A text of blanks or line breaks stands as itself (a caller's separator line).
                return text ?? string.Empty;
            }
            return "/* " + text.Trim() + " */" + Environment.NewLine;
        }
    }

    public class StringGenerationItem : BaseGenerationItem
    {
        public StringGenerationItem(string text, Dictionary<string, string> qac = null)
        {
            Text = text;
            Qac = qac;
        }

        public string Text { get; set; }

        public override string Render()
        {
            return QacComment() + Text;
        }
    }

    public class CommentGenerationItem : BaseGenerationItem
    {
        public CommentGenerationItem(string text)
        {
            Text = text;
        }

        public string Text { get; set; }

        public override string Render()
        {
            return Comment(Text).TrimEnd();
        }
    }

    public class DefineGenerationItem : BaseGenerationItem
    {
        public DefineGenerationItem(string comment, string indent, Dictionary<string, string> qacMessage, string defineText, string value,
            int tabCount, bool appendNewLine, bool isAppendSemiColon, AppendType appendType = AppendType.None)
            : this(comment, string.Empty, qacMessage, defineText, value, tabCount)
        {
        }

        public DefineGenerationItem(string preComment, string postComment, Dictionary<string, string> qac, string name, string value,
            AppendType append, bool hasNameInstanceSetting, bool hasEndComment = false)
            : this(preComment, postComment, qac, name, value)
        {
        }

        /// <summary>A define without a value.</summary>
        public DefineGenerationItem(string preComment, string postComment, Dictionary<string, string> qac, string name)
            : this(preComment, postComment, qac, name, string.Empty, 0, true)
        {
        }

        /// <summary>The five-argument form, also called with the names comment, window, customAttribute, macroName, macroValue.</summary>
        public DefineGenerationItem(string comment, string window, Dictionary<string, string> customAttribute, string macroName, string macroValue)
            : this(comment, window, customAttribute, macroName, macroValue, 0, true)
        {
        }

        public DefineGenerationItem(string preComment, string postComment, Dictionary<string, string> qac, string name, string value,
            int instance = 0, bool multiInstance = true)
        {
            PreComment = preComment;
            PostComment = postComment;
            Qac = qac;
            Name = name;
            Value = value;
        }

        public string PreComment { get; set; }
        public string PostComment { get; set; }
        public string Name { get; set; }
        public string Value { get; set; }

        public override string Render()
        {
            string post = string.IsNullOrEmpty(PostComment) ? string.Empty : " /* " + PostComment + " */";
            return Comment(PreComment) + QacComment() + string.Format("#define {0} {1}{2}", Name, Value, post).TrimEnd();
        }
    }

    /// <summary>Blank lines.</summary>
    public class BreakLineGenerationItem : BaseGenerationItem
    {
        public BreakLineGenerationItem(int lines = 1)
        {
            Lines = lines;
        }

        public int Lines { get; set; }

        public override string Render()
        {
            return string.Concat(Enumerable.Repeat(Environment.NewLine, Math.Max(Lines - 1, 0)));
        }
    }

    /// <summary>A variable declaration: type, name, and an initial value when given.</summary>
    public class VariableGenerationItem : BaseGenerationItem
    {
        public VariableGenerationItem(string comment, string postComment, Dictionary<string, string> qacMessage, string typeName, string variableName)
            : this(comment, string.Empty, qacMessage, typeName, variableName, null, false, true, AppendType.None)
        {
        }

        public VariableGenerationItem(string comment, string indent, Dictionary<string, string> qacMessage, string typeName, string variableName,
            string value, bool appendNewLine, bool isAppendSemiColon, AppendType appendType)
        {
            Comment = comment;
            Indent = indent ?? string.Empty;
            Qac = qacMessage;
            TypeName = typeName;
            VariableName = variableName;
            Value = value;
        }

        public new string Comment { get; set; }
        public string Indent { get; set; }
        public string TypeName { get; set; }
        public string VariableName { get; set; }
        public string Value { get; set; }

        public override string Render()
        {
            string init = string.IsNullOrEmpty(Value) ? string.Empty : " = " + Value;
            return BaseGenerationItem.Comment(Comment) + QacComment() + Indent + TypeName + " " + VariableName + init + ";";
        }
    }

    /// <summary>One member (element) of a structure or array: its value, with its name as a comment.</summary>
    public class StructMemberGenerationItem : BaseGenerationItem
    {
        public StructMemberGenerationItem(string name = "", string indent = "", Dictionary<string, string> qac = null, string value = "",
            bool hasInstanceSetting = false, AppendType indentLevel = AppendType.Instance)
        {
            Name = name;
            Indent = indent ?? string.Empty;
            Qac = qac;
            Value = value;
        }

        public string Name { get; set; }
        public string Indent { get; set; }
        public string Value { get; set; }

        /// <summary>"/* name */ value," (a trailing comma after the last member is valid C).</summary>
        public override string Render()
        {
            string name = string.IsNullOrEmpty(Name) ? string.Empty : "/* " + Name + " */ ";
            return QacComment() + Indent + "  " + name + Value + ",";
        }
    }

    /// <summary>
    /// An array of structures (or of values) from an intermediate item: the item's value is the
    /// element type, each child an element, each child's children the element's members.
    /// </summary>
    public class StructGenerationItem : BaseGenerationItem
    {
        public BaseIntermediateItem data;
        public IBasicConfiguration basicConfig;
        public Dictionary<string, Dictionary<string, string>> qacMapping;
        public Dictionary<string, List<string>> memorySectionMapping;
        public string includeMemMap;
        /// <summary>The memory class of the array; CONFIG_DATA when empty.</summary>
        public string memClass;
        /// <summary>The memory class of the array under its other name (e.g. "VAR_INIT"); wins over memClass.</summary>
        public string structClass;
        /// <summary>Array name to the #if line that guards it.</summary>
        public Dictionary<string, string> preCompileMapping = new Dictionary<string, string>();

        public StructGenerationItem()
        {
        }

        /// <summary>A generator of arrays from intermediate items (GenStructure).</summary>
        public StructGenerationItem(AppendType indentLevel)
        {
        }

        /// <summary>A structure built item by item, written as "type name = { ... };".</summary>
        public StructGenerationItem(string preComment, string postComment, Dictionary<string, string> qacData, string name, string type, AppendType indentLevel)
            : this(preComment, postComment, qacData, name, type, 0, false, indentLevel)
        {
        }

        public StructGenerationItem(string preComment, string postComment, Dictionary<string, string> qac, string name, string type,
            int size, bool isPointer)
            : this(preComment, postComment, qac, name, type, size, isPointer, AppendType.None)
        {
        }

        public StructGenerationItem(string preComment, string postComment, Dictionary<string, string> qac, string name, string type)
            : this(preComment, postComment, qac, name, type, 0, false, AppendType.None)
        {
        }

        public StructGenerationItem(string preComment, string postComment, Dictionary<string, string> qac, string name, string type,
            int size, bool isSTRUCTWithLEVEL4, AppendType layout)
        {
            PreComment = preComment;
            Qac = qac;
            Name = name;
            Type = type;
        }

        public string PreComment { get; set; }
        public string Name { get; set; }
        public string Type { get; set; }
        public List<BaseGenerationItem> Children { get; } = new List<BaseGenerationItem>();

        public void AddChild(BaseGenerationItem child)
        {
            Children.Add(child);
        }

        /// <summary>A structure built item by item: "type name = { children };", or "{ children }," when nested (no type and name).</summary>
        public override string Render()
        {
            StringBuilder text = new StringBuilder();
            text.Append(Comment(PreComment)).Append(QacComment());
            string head = string.Join(" ", new[] { Type, Name }.Where(h => !string.IsNullOrEmpty(h)));
            if (head.Length > 0)
            {
                text.AppendLine(head + " =");
            }
            text.AppendLine("{");
            foreach (BaseGenerationItem child in Children.Where(c => c != null))
            {
                string rendered = child.Render();
                if (rendered.Length > 0)
                {
                    text.AppendLine("  " + rendered.Replace(Environment.NewLine, Environment.NewLine + "  "));
                }
            }
            text.Append(head.Length > 0 ? "};" : "},");
            return text.ToString();
        }

        private string Section(string name, string startOrStop)
        {
            if (memorySectionMapping == null)
            {
                return string.Empty;
            }
            string section = memorySectionMapping.Where(m => m.Value.Contains(name)).Select(m => m.Key).FirstOrDefault();
            if (section == null)
            {
                return string.Empty;
            }
            string module = basicConfig == null ? string.Empty : basicConfig.ModuleName.ToUpperInvariant() + "_";
            return string.Format("#define {0}{1}_SEC_{2}", module, startOrStop, section) + Environment.NewLine
                + (string.IsNullOrEmpty(includeMemMap) ? string.Empty : includeMemMap + Environment.NewLine);
        }

        private static void Element(StringBuilder text, BaseIntermediateItem item, string indent)
        {
            if (item.Childs.Count == 0)
            {
                text.AppendLine(indent + item.Value + ",");
                return;
            }
            text.AppendLine(indent + "/* " + item.Name + " */");
            text.AppendLine(indent + "{");
            foreach (BaseIntermediateItem member in item.Childs)
            {
                if (member.Childs.Count == 0)
                {
                    // A member with no value and no elements is written as a zero-initialised aggregate.
                    text.AppendLine(string.Format("{0}  /* {1} */ {2},", indent, member.Name, string.IsNullOrEmpty(member.Value) ? "{ 0 }" : member.Value));
                }
                else
                {
                    Element(text, member, indent + "  ");
                }
            }
            text.AppendLine(indent + "},");
        }

        /// <summary>Renders the array named name with the qualifier; the items returned are the ones to write.</summary>
        public List<BaseGenerationItem> GenStructure(string name, string qualifier, string comment, string QualifierName = "", bool skipArraySize = false)
        {
            if (data == null)
            {
                // Nothing to write for a name with no intermediate data.
                return new List<BaseGenerationItem>();
            }
            StringBuilder text = new StringBuilder();
            string guard;
            preCompileMapping.TryGetValue(name, out guard);
            text.Append(Comment(comment));
            text.Append(Section(name, "START"));
            Qac = qacMapping != null && qacMapping.ContainsKey(name) ? qacMapping[name] : null;
            text.Append(QacComment());
            if (!string.IsNullOrEmpty(guard))
            {
                text.AppendLine(guard);
            }
            string module = basicConfig == null ? string.Empty : basicConfig.ModuleName.ToUpperInvariant() + "_";
            string type = data.Value;
            int count = data.Childs.Count;
            string memoryClass = !string.IsNullOrEmpty(structClass) ? structClass : !string.IsNullOrEmpty(memClass) ? memClass : "CONFIG_DATA";
            // Without its size, the array takes the bound the caller gives (e.g. "A][B" for [A][B]), else none.
            string bound = skipArraySize && !string.IsNullOrEmpty(QualifierName) ? "[" + QualifierName + "]" : skipArraySize ? "[]" : "[" + count + "]";
            text.AppendLine(string.Format("{0}({1}, {2}{3}) {4}{5} =", qualifier, type, module, memoryClass, name, bound));
            text.AppendLine("{");
            foreach (BaseIntermediateItem element in data.Childs)
            {
                Element(text, element, "  ");
            }
            text.AppendLine("};");
            if (!string.IsNullOrEmpty(guard))
            {
                text.AppendLine("#endif");
            }
            text.Append(Section(name, "STOP"));
            // A new item per call: a caller may reuse this generator for several arrays.
            return new List<BaseGenerationItem> { new StringGenerationItem(text.ToString().TrimEnd()) };
        }
    }
}

namespace Elmerex.Generator.MCALConfGen.CrossCutting.Util
{
    /// <summary>Numbers named for reading; modules may derive their own constants from it.</summary>
    public class Constant
    {
        public const int INT_ZERO = 0;
        public const int INT_ONE = 1;
        public const int INT_TWO = 2;
        public const int INT_FIVE = 5;
        public const int INDEX_NUM_1 = 1;
        public const int INDEX_NUM_2 = 2;
    }

    public static class StringUtils
    {
        /// <summary>The value of a hexadecimal text ("0xFFFC0004UL", "1F"), as a 32-bit integer (values above 0x7FFFFFFF wrap).</summary>
        public static int ParseHexToInt(string text)
        {
            string hex = (text ?? string.Empty).Trim().TrimEnd('u', 'U', 'l', 'L');
            if (hex.StartsWith("0x", StringComparison.OrdinalIgnoreCase))
            {
                hex = hex.Substring(2);
            }
            return unchecked((int)uint.Parse(hex, System.Globalization.NumberStyles.HexNumber));
        }

        /// <summary>The number in the text (invariant culture); 0 when the text holds none.</summary>
        public static double StringToDouble(string text, System.Globalization.NumberStyles styles)
        {
            double value;
            return double.TryParse(text, styles, System.Globalization.CultureInfo.InvariantCulture, out value) ? value : 0.0;
        }

        /// <summary>The number in plain decimal notation, without exponent (100000000.0 gives "100000000").</summary>
        public static string DoubleToString(this double value)
        {
            return value.ToString("0.###############", System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>The part after the last separator (the whole text when there is none).</summary>
        public static string GetElementLastInArray(this string text, char separator)
        {
            return text == null ? null : text.Substring(text.LastIndexOf(separator) + 1);
        }

        /// <summary>True when the text names no function: empty, or the null pointer.</summary>
        public static bool IsNullPointer(this string text)
        {
            return string.IsNullOrWhiteSpace(text) || text.Trim() == "NULL_PTR" || text.Trim() == "NULL";
        }

        /// <summary>True when the text is a C identifier.</summary>
        public static bool IsNameSyntaxAsC(string text)
        {
            return text != null && System.Text.RegularExpressions.Regex.IsMatch(text, "^[A-Za-z_][A-Za-z0-9_]*$");
        }

        /// <summary>Gives each name the static-analysis deviations (message number to tag) that apply to it.</summary>
        public static Dictionary<string, Dictionary<string, string>> GetQacSignChar(List<string> names, Dictionary<string, string> qacMessages)
        {
            Dictionary<string, Dictionary<string, string>> result = new Dictionary<string, Dictionary<string, string>>();
            foreach (string name in names.Distinct())
            {
                result[name] = new Dictionary<string, string>(qacMessages);
            }
            return result;
        }
    }
}

namespace Elmerex.Generator.MCALConfGen.Source.Utility
{
    /// <summary>The host's utility base class; the plug-ins call none of its members.</summary>
    public class McalConfGenUtility
    {
    }
}
