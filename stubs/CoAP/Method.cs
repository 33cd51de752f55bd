// Part of the replacement for the CoAP client library, which no registry here serves.
namespace CoAP
{
    /// <summary>
    /// Request methods, valued as CoAP's method codes (0.01, 0.02).
    /// </summary>
    public enum Method
    {
        GET = 1,
        POST = 2
    }
}
