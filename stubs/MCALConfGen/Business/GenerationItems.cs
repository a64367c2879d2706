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
            return string.IsNullOrEmpty(text) ? string.Empty : "/* " + text.Trim() + " */" + Environment.NewLine;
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

        public StructGenerationItem(string preComment, string postComment, Dictionary<string, string> qac, string name, string type,
            int size, bool isPointer, AppendType appendType)
        {
            Qac = qac;
        }

        private string Text { get; set; }

        public override string Render()
        {
            return Text;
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
                    text.AppendLine(string.Format("{0}  /* {1} */ {2},", indent, member.Name, member.Value));
                }
                else
                {
                    Element(text, member, indent + "  ");
                }
            }
            text.AppendLine(indent + "},");
        }

        /// <summary>Renders the array named name with the qualifier; the items returned are the ones to write.</summary>
        public List<BaseGenerationItem> GenStructure(string name, string qualifier, string comment, string postComment, bool isArray)
        {
            StringBuilder text = new StringBuilder();
            text.Append(Comment(comment));
            text.Append(Section(name, "START"));
            if (qacMapping != null && qacMapping.ContainsKey(name))
            {
                Qac = qacMapping[name];
                text.Append(QacComment());
            }
            string module = basicConfig == null ? string.Empty : basicConfig.ModuleName.ToUpperInvariant() + "_";
            string type = data == null ? "void" : data.Value;
            int count = data == null ? 0 : data.Childs.Count;
            text.AppendLine(string.Format("{0}({1}, {2}CONFIG_DATA) {3}{4} =", qualifier, type, module, name, isArray ? "[" + count + "]" : string.Empty));
            text.AppendLine("{");
            if (data != null)
            {
                foreach (BaseIntermediateItem element in data.Childs)
                {
                    Element(text, element, "  ");
                }
            }
            text.AppendLine("};");
            text.Append(Section(name, "STOP"));
            Text = text.ToString().TrimEnd();
            return new List<BaseGenerationItem> { this };
        }
    }
}

namespace Elmerex.Generator.MCALConfGen.CrossCutting.Util
{
    public static class StringUtils
    {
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
