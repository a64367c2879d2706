// Stand-in for the host generator: the intermediate data store that the intermediate items fill
// and the generation classes read.
using System;
using System.Collections.Generic;
using System.Linq;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData.Items;

namespace Elmerex.Generator.MCALConfGen.Data.IntermediateData
{
    public interface IIntermediateData
    {
        BaseIntermediateItem GetItemByPath(string path);
        string GetStringDataByPath(string path);
    }

    public class IntermediateDataStore : IIntermediateData
    {
        private readonly BaseIntermediateItem root = new BaseIntermediateItem(string.Empty);
        private readonly Dictionary<string, BaseIntermediateItem> stored = new Dictionary<string, BaseIntermediateItem>();

        /// <summary>Stores an item under its DBPath, else under its name; a later item of the same key replaces the earlier.</summary>
        public void Store(BaseIntermediateItem item, string dbPath)
        {
            if (item == null)
            {
                return;
            }
            string key = (dbPath ?? string.Empty).Trim('/');
            if (key.Length == 0)
            {
                key = item.Name ?? string.Empty;
            }
            BaseIntermediateItem old;
            if (stored.TryGetValue(key, out old))
            {
                root.Childs.Remove(old);
            }
            stored[key] = item;
            root.AddChild(item);
        }

        public BaseIntermediateItem GetItemByPath(string path)
        {
            string key = (path ?? string.Empty).Trim('/');
            BaseIntermediateItem item;
            if (stored.TryGetValue(key, out item))
            {
                return item;
            }
            string[] names = key.Split('/');
            for (int i = names.Length - 1; i > 0; i--)
            {
                if (stored.TryGetValue(string.Join("/", names, 0, i), out item))
                {
                    return item.GetItemByPath(string.Join("/", names, i, names.Length - i));
                }
            }
            return root.GetItemByPath(key);
        }

        public string GetStringDataByPath(string path)
        {
            BaseIntermediateItem item = GetItemByPath(path);
            return item == null ? null : item.Value;
        }
    }
}
