/*
 * Regular-expression source strings; REGEX_PIC_TSEL and REGEX_TSEL use doubled backslashes instead
 * of the @ prefix, giving the same \d escapes. REGEX_TSEL_ADTEN and the two TSEL patterns anchor
 * at the start, while the TEN patterns anchor at the end.
 */
namespace Elmerex.Generator.AdcCommon.MapName
{
    public class RegexPattern
    {
        public const string REGEX_TSEL_ADTEN =  @"^((?:PIC\d+_)?TSEL\d+_(?:TEN\d|TAUD[01]))(?:.j|I)(\d+)";
        public const string REGEX_PIC_TEN5TO8 = @"PIC2(\d)_TSEL(\d+)_TEN([5-8])$";
        public const string REGEX_TEN5TO8 = @"TSEL(\d+)_TEN([5-8])$";
        public const string REGEX_PIC_TEN4 = @"_TEN4$";
        public const string REGEX_TEN4 = @"_(TEN4|TAUD[01])$";
        public const string REGEX_PIC_TSEL = "^(PIC\\d+)_TSEL(\\d+)_";
        public const string REGEX_TSEL = "^TSEL(\\d+)_";

    }
}
