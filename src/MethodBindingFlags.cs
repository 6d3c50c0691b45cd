/*
 * Single-bit flags for choosing and invoking members, combined with bitwise OR: for example
 * mbfInstance | mbfPublic gives 0x4 | 0x10 = 0x14. mbfDefault sets no bits.
 */
using System.Runtime.InteropServices;

namespace Dorlalix.P5.Interop.ForeNet;

[Guid("ACE46326-23ED-4036-9FF0-064D455EFE48")]
public enum MethodBindingFlags
{
    mbfDefault = 0x0,
    mbfIgnoreCase = 0x1,
    mbfDeclaredOnly = 0x2,
    mbfInstance = 0x4,
    mbfStatic = 0x8,
    mbfPublic = 0x10,
    mbfNonPublic = 0x20,
    mbfFlattenHierarchy = 0x40,
    mbfInvokeMethod = 0x100,
    mbfCreateInstance = 0x200,
    mbfGetField = 0x400,
    mbfSetField = 0x800,
    mbfGetProperty = 0x1000,
    mbfSetProperty = 0x2000,
    mbfPutDispProperty = 0x4000,
    mbfPutRefDispProperty = 0x8000,
    mbfExactBinding = 0x10000,
    mbfSuppressChangeType = 0x20000,
    mbfOptionalParamBinding = 0x40000,
    mbfIgnoreReturn = 0x1000000,
} // MethodBindingFlags
