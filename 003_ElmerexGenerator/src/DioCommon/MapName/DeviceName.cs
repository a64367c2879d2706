/*
 * Defines string constants that name devices by part code. A family constant holds a list of codes
 * separated by a comma and a space. Each constant with an added numeric suffix holds a subset of
 * that list, and a family's suffixed subsets together give exactly its codes. These are const
 * fields, so their values are copied into calling code when it compiles, and edits reach other
 * assemblies only after those are rebuilt.
 */
namespace Elmerex.Generator.DioCommon.MapName
{
	public class DeviceName
	{
		public const string DEVICE_NAME_E2H = "R7F702011EABG, R7F702011EABA";
		public const string DEVICE_NAME_E2H_468 = "R7F702011EABG";
		public const string DEVICE_NAME_E2H_373 = "R7F702011EABA";
		public const string DEVICE_NAME_E2H_E2xFCC2 = "R7F702Z11AEDBG, R7F702Z11AEDBA";
		public const string DEVICE_NAME_E2H_E2xFCC2_468 = "R7F702Z11AEDBG";
		public const string DEVICE_NAME_E2H_E2xFCC2_373 = "R7F702Z11AEDBA";
		public const string DEVICE_NAME_E2UH = "R7F702012AEABG, R7F702012AEABA";
		public const string DEVICE_NAME_E2UH_E2xFCC2 = "R7F702Z12AEDBG, R7F702Z12AEDBA";
		public const string DEVICE_NAME_E2UH_468 = "R7F702012AEABG";
		public const string DEVICE_NAME_E2UH_373 = "R7F702012AEABA";
		public const string DEVICE_NAME_E2UH_E2xFCC2_468 = "R7F702Z12AEDBG";
		public const string DEVICE_NAME_E2UH_E2xFCC2_373 = "R7F702Z12AEDBA";
		/// <summary>
		/// Holds only an asterisk and no part code, unlike every other DEVICE_NAME constant.
		/// </summary>
		public const string DEVICE_NAME_ALL = "*";
		/// <summary>
		/// E2M lists its 373 code before its 292 one, while E2H puts 468 before 373, so two lists
		/// with the same codes need not match as strings.
		/// </summary>
		public const string DEVICE_NAME_E2M = "R7F702002AEABA, R7F702002AEABG";
		public const string DEVICE_NAME_E2M_373 = "R7F702002AEABA";
		public const string DEVICE_NAME_E2M_292 = "R7F702002AEABG";
		/// <summary>
		/// The first two codes form E2xFCC1_373, and the last forms E2xFCC1_292 alone.
		/// </summary>
		public const string DEVICE_NAME_E2M_E2xFCC1 = "R7F702Z04CEDBA, R7F702Z04BEDBA, R7F702Z02CEDBG";
        public const string DEVICE_NAME_E2M_E2xFCC1_373 = "R7F702Z04CEDBA, R7F702Z04BEDBA";
		public const string DEVICE_NAME_E2M_E2xFCC1_292 = "R7F702Z02CEDBG";
		/// <summary>
		/// The 292, 373 and 516 lists below take three of these nine codes each, interleaved in a
		/// different order.
		/// </summary>
		public const string DEVICE_NAME_U2A16 = "R7F702300EABA, R7F702300EBBB, R7F702300EBBG, R7F702300AFABA, R7F702300AEBBB, R7F702300AEBBC, R7F702300BFABA, R7F702300BEBBB, R7F702300BEBBC";
		public const string DEVICE_NAME_U2A16_292 = "R7F702300EABA, R7F702300AFABA, R7F702300BFABA";
		public const string DEVICE_NAME_U2A16_373 = "R7F702300EBBB, R7F702300AEBBB, R7F702300BEBBB";
		public const string DEVICE_NAME_U2A16_516 = "R7F702300EBBG, R7F702300AEBBC, R7F702300BEBBC";
		public const string DEVICE_NAME_U2A8 = "R7F702301EABG, R7F702301EBBA, R7F702301AFABG, R7F702301AEBBA, R7F702301BFABG, R7F702301BEBBA";
		public const string DEVICE_NAME_U2A8_292 = "R7F702301EABG, R7F702301AFABG, R7F702301BFABG";
		public const string DEVICE_NAME_U2A8_373 = "R7F702301EBBA, R7F702301AEBBA, R7F702301BEBBA";
		public const string DEVICE_NAME_U2A6 = "R7F702302FABB, R7F702302FAFK, R7F702302FABD, R7F702302FAFM";
		public const string DEVICE_NAME_U2A6_292 = "R7F702302FABB";
		public const string DEVICE_NAME_U2A6_176 = "R7F702302FAFK";
		public const string DEVICE_NAME_U2A6_156 = "R7F702302FABD";
		public const string DEVICE_NAME_U2A6_144 = "R7F702302FAFM";
		/// <summary>
		/// These hold short family labels, not part codes or lists.
		/// </summary>
		public const string DEVICE_VARIANT_E2x = "E2x";
		public const string DEVICE_VARIANT_U2x = "U2x";
		public const string DEVICE_VARIANT_U2Bx = "U2Bx";
		/// <summary>
		/// U2B codes keep a literal x where other families hold a digit, and the text is stored as
		/// written.
		/// </summary>
		public const string DEVICE_NAME_U2B24 = "R7F70251xEABG, R7F70251xEABA";
		public const string DEVICE_NAME_U2B20 = "R7F70252xEABG, R7F70252xEABA";
		public const string DEVICE_NAME_U2B10 = "R7F70254xEABG, R7F70254xEABA, R7F70254xEABB";
		/// <summary>
		/// Holds a single code, identical to U2B6_292.
		/// </summary>
		public const string DEVICE_NAME_U2B6 = "R7F70255xEABB";
		public const string DEVICE_NAME_U2B24_468 = "R7F70251xEABG";
		public const string DEVICE_NAME_U2B24_373 = "R7F70251xEABA";
		public const string DEVICE_NAME_U2B20_468 = "R7F70252xEABG";
		public const string DEVICE_NAME_U2B20_373 = "R7F70252xEABA";
		public const string DEVICE_NAME_U2B10_468 = "R7F70254xEABG";
		public const string DEVICE_NAME_U2B10_373 = "R7F70254xEABA";
		public const string DEVICE_NAME_U2B10_292 = "R7F70254xEABB";
		public const string DEVICE_NAME_U2B6_292 = "R7F70255xEABB";
	}
}
