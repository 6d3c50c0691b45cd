/*
 * Single-bit flags combined with bitwise OR, plus one preset combination.
 */
using System.Runtime.InteropServices;

namespace Dorlalix.P5.Interop.ForeNet;

[Guid("ACE4631B-23ED-4036-9FF0-064D455EFE48")]
public enum SystemAssemblyNameDisplayFlags
{
    sandfVERSION = 0x1,
    sandfCULTURE = 0x2,
    sandfPUBLIC_KEY_TOKEN = 0x4,
    sandfPUBLIC_KEY = 0x8,
    sandfCUSTOM = 0x10,
    sandfPROCESSORARCHITECTURE = 0x20,
    sandfLANGUAGEID = 0x40,
    sandfRETARGET = 0x80,
    sandfCONFIG_MASK = 0x100,
    sandfMVID = 0x200,
    /// <summary>
    /// 0xA7 = 0x80 | 0x20 | 0x4 | 0x2 | 0x1, so PUBLIC_KEY, CUSTOM, LANGUAGEID, CONFIG_MASK and
    /// MVID are left out.
    /// </summary>
    sandfFULL = 0xA7,
} // SystemAssemblyNameDisplayFlags
