/*
 * Declares single-bit method binding flags that are combined with bitwise OR into one int value.
 */
namespace Dorlalix.P5.Interop.ForeNet
{
	public enum tagMethodBindingFlags: int
	{
		mbfDefault = 0,
		mbfIgnoreCase = 1,
		mbfDeclaredOnly = 2,
		mbfInstance = 4,
		mbfStatic = 8,
		mbfPublic = 16,
		mbfNonPublic = 32,
		mbfFlattenHierarchy = 64,
		/// <summary>
		/// The value 128 is skipped, so this member is bit 8.
		/// </summary>
		mbfInvokeMethod = 256,
		mbfCreateInstance = 512,
		mbfGetField = 1024,
		mbfSetField = 2048,
		mbfGetProperty = 4096,
		mbfSetProperty = 8192,
		mbfPutDispProperty = 16384,
		mbfPutRefDispProperty = 32768,
		mbfExactBinding = 65536,
		mbfSuppressChangeType = 131072,
		mbfOptionalParamBinding = 262144,
		/// <summary>
		/// This is bit 24, and bits 19 through 23 have no member.
		/// </summary>
		mbfIgnoreReturn = 16777216
	}
}
