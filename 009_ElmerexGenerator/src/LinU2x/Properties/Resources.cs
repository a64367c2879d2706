/*
 * Gives typed access to the strings embedded under the resource name
 * Elmerex.Generator.LinU2x.Properties.Resources in this assembly. A ResourceManager is created on
 * first use and kept in a static field. Each string property looks up its key through that
 * manager, using the Culture override when one is set.
 */
namespace Elmerex.Generator.LinU2x.Properties
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0"), global::System.Diagnostics.DebuggerNonUserCodeAttribute(), global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources
    {
        /// <summary>
        /// Starts null and is filled on the first ResourceManager read; later reads reuse the same
        /// manager.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;

        /// <summary>
        /// Null by default, which makes ResourceManager.GetString use the current UI culture.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources()
        {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                // The manager is created on the first read only, so the resource set is not loaded
                // until a string is needed.
                if ((resourceMan == null))
                {
                    // The name must match the embedded resource's base name and the assembly must
                    // contain it, or string lookups find nothing.
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Elmerex.Generator.LinU2x.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        /// <summary>
        /// Returns null when the key is absent from the resources for the chosen culture and its
        /// fallbacks.
        /// </summary>
        internal static string MICROFAMILY_NAME
        {
            get
            {
                return ResourceManager.GetString("MICROFAMILY_NAME", resourceCulture);
            }
        }

        internal static string MODULE_ID
        {
            get
            {
                // Like every property here, it reads the string on each call rather than caching
                // it.
                return ResourceManager.GetString("MODULE_ID", resourceCulture);
            }
        }

        internal static string MODULE_NAME
        {
            get
            {
                return ResourceManager.GetString("MODULE_NAME", resourceCulture);
            }
        }

        internal static string MODULE_REQUIRED
        {
            get
            {
                return ResourceManager.GetString("MODULE_REQUIRED", resourceCulture);
            }
        }
    }
}
