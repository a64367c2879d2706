/*
 * Exposes extra resource strings as static properties. Each one looks up its own name through the
 * ResourceManager and Culture that it inherits from the module's Resources class, so these keys
 * and that class's keys are read from one resource set. A property returns whatever GetString
 * yields for its key, which is null when the key is absent. When Culture is null, the current UI
 * culture is used.
 */
namespace Elmerex.Generator.McuCommon.Properties {
    /// <summary>
    ///   The resources that the McuCommon code reads: the module's resources
    ///   (Elmerex.Generator.McuU2x.Properties.Resources), which also hold the keys composed at run time,
    ///   and the keys only the McuCommon code reads.
    /// </summary>
    internal class CommonResource : global::Elmerex.Generator.McuU2x.Properties.Resources {

        /// <summary>
        /// Each getter does a fresh lookup on every read, and nothing is cached here.
        /// </summary>
        internal static string CodingRule_Cbk {
            get {
                return ResourceManager.GetString("CodingRule_Cbk", Culture);
            }
        }

        /// <summary>
        /// The key string must match the property name exactly, since the lookup uses it as
        /// written.
        /// </summary>
        internal static string CodingRule_Cfg {
            get {
                return ResourceManager.GetString("CodingRule_Cfg", Culture);
            }
        }

        /// <summary>
        /// This is read by name from the same resource set as the entries above it.
        /// </summary>
        internal static string DescriptionCallBack {
            get {
                return ResourceManager.GetString("DescriptionCallBack", Culture);
            }
        }

        internal static string DescriptionReg {
            get {
                return ResourceManager.GetString("DescriptionReg", Culture);
            }
        }

        /// <summary>
        /// This is an error message key; its text lives in the resource file and is returned
        /// unformatted.
        /// </summary>
        internal static string ERR101010 {
            get {
                return ResourceManager.GetString("ERR101010", Culture);
            }
        }

        internal static string ERR101011 {
            get {
                return ResourceManager.GetString("ERR101011", Culture);
            }
        }

        internal static string ERR101017 {
            get {
                return ResourceManager.GetString("ERR101017", Culture);
            }
        }

        internal static string ERR101018 {
            get {
                return ResourceManager.GetString("ERR101018", Culture);
            }
        }

        internal static string ERR101019 {
            get {
                return ResourceManager.GetString("ERR101019", Culture);
            }
        }

        /// <summary>
        /// The error entries all follow the same pattern, and any placeholders in the text are
        /// filled in by the caller.
        /// </summary>
        internal static string ERR101020 {
            get {
                return ResourceManager.GetString("ERR101020", Culture);
            }
        }

        internal static string ERR101021 {
            get {
                return ResourceManager.GetString("ERR101021", Culture);
            }
        }

        internal static string ERR101022 {
            get {
                return ResourceManager.GetString("ERR101022", Culture);
            }
        }

        internal static string ERR101024 {
            get {
                return ResourceManager.GetString("ERR101024", Culture);
            }
        }

        internal static string ERR101026 {
            get {
                return ResourceManager.GetString("ERR101026", Culture);
            }
        }

        internal static string ERR101027 {
            get {
                return ResourceManager.GetString("ERR101027", Culture);
            }
        }

        internal static string ERR101029 {
            get {
                return ResourceManager.GetString("ERR101029", Culture);
            }
        }

        internal static string ERR101030 {
            get {
                return ResourceManager.GetString("ERR101030", Culture);
            }
        }

        internal static string ERR101042 {
            get {
                return ResourceManager.GetString("ERR101042", Culture);
            }
        }

        /// <summary>
        /// This returns null rather than throwing when the resource file lacks the key.
        /// </summary>
        internal static string IncludeSec7 {
            get {
                return ResourceManager.GetString("IncludeSec7", Culture);
            }
        }

        /// <summary>
        /// Like the others, this getter follows Culture, so a changed Culture changes the text
        /// returned.
        /// </summary>
        internal static string PBcfgVersionCheck {
            get {
                return ResourceManager.GetString("PBcfgVersionCheck", Culture);
            }
        }

        /// <summary>
        /// This is the last entry; a new key needs a property of this same shape with its name as
        /// the lookup string.
        /// </summary>
        internal static string QACMapping_3449 {
            get {
                return ResourceManager.GetString("QACMapping_3449", Culture);
            }
        }

    }
}
