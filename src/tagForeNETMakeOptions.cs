/*
 * Declares single-bit make options that are combined with bitwise OR into one int value.
 */
namespace Dorlalix.P5.Interop.ForeNet
{
	public enum tagForeNETMakeOptions: int
	{
		/// <summary>
		/// Zero means no options are set, and each option is tested by ANDing the combined value
		/// with its bit.
		/// </summary>
		fonemaopNone = 0,
		fonemaopLoad = 1,
		fonemaopAst = 2,
		fonemaopNoUpToDate = 4,
		fonemaopStopSemantic = 8,
		fonemaopNoMetabaseReferences = 16,
		fonemaopNoResources = 32,
		fonemaopParserSyntax = 64,
		fonemaopIsUtilCall = 128,
		fonemaopParserSyntaxMember = 256,
		fonemaopNoCodesources = 512,
		fonemaopGetInfoOnly = 1024,
		fonemaopResourceNameByLocale = 2048
	}
}
