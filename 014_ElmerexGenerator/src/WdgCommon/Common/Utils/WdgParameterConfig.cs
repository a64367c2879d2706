using Elmerex.Generator.WdgCommon.Properties;

namespace Elmerex.Generator.WdgCommon.Common.Utils
{
    /// <summary>
    /// Class of parameter config
    /// </summary>
    public class WdgParameterConfig
    {
        /// <summary>
        /// Get path
        /// </summary>
        /// <returns>Value of path</returns>
        public string GetPath()
        {
            // Leading slash is always added; an empty ParentPath gives "/Macro", otherwise
            // "/Parent/Macro".
            string path = string.IsNullOrEmpty(this.ParentPath) ? "/" + this.MacroName : "/" + this.ParentPath + "/" + this.MacroName;
            
            return path;
        }

        /// <summary>
        /// Get pre-comment
        /// </summary>
        /// <returns>Value of pre-comment</returns>
        public string GetPreComment()
        {
            string preComment = string.Empty;
            if (this.HasPreComment)
            {
                // Formats MacroName with an empty argument, so a "{0}" placeholder in the name is
                // removed before building the resource key; a name with other braces throws
                // FormatException.
                string preCommentKey = string.Format(this.MacroName, string.Empty);
                // ResourceManager returns null when no "<key>_PRE_COMMENT" resource exists, so the
                // pre-comment can be null rather than empty.
                preComment = CommonResources.ResourceManager.GetString(string.Format("{0}_PRE_COMMENT", preCommentKey));
            }
            else
            {
                // Nothing
            }

            return preComment;
        }

        /// <summary>
        /// Gets or sets parent path.
        /// </summary>
        public string ParentPath { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets macro name
        /// </summary>
        public string MacroName { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets has comment
        /// </summary>
        public bool HasPreComment { get; set; } = true;

        /// <summary>
        /// Gets or sets has name instance setting
        /// </summary>
        public bool HasNameInstanceSetting { get; set; } = true;
    }
}
