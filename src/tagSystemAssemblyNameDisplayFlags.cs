/*
 * Declares bit flags for the parts of an assembly display name, with no zero member.
 */
namespace Dorlalix.P5.Interop.ForeNet
{
	public enum tagSystemAssemblyNameDisplayFlags: int
	{
		sandfVERSION = 1,
		sandfCULTURE = 2,
		sandfPUBLIC_KEY_TOKEN = 4,
		sandfPUBLIC_KEY = 8,
		sandfCUSTOM = 16,
		sandfPROCESSORARCHITECTURE = 32,
		sandfLANGUAGEID = 64,
		sandfRETARGET = 128,
		sandfCONFIG_MASK = 256,
		sandfMVID = 512,
		/// <summary>
		/// 167 is 1+2+4+32+128, which is version, culture, public key token, processor architecture
		/// and retarget.
		/// </summary>
		sandfFULL = 167
	}
}
