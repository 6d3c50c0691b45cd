/*
 * Three sequential values, not flags, so each value names exactly one category.
 */
namespace Dorlalix.P5.Interop.ForeNet;

public enum tagForeNETAppDomainCategory
{
    foneapdocaRuntime = 0x0,
    foneapdocaCompile = 0x1,
    foneapdocaIntellisense = 0x2,
} // tagForeNETAppDomainCategory
