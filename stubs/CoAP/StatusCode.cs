// Part of the replacement for the CoAP client library, which no registry here serves.
namespace CoAP
{
    /// <summary>
    /// Response codes, each valued as CoAP's code byte (class * 32 + detail), so any code read off
    /// the wire casts to this type.
    /// </summary>
    public enum StatusCode
    {
        Content = 2 * 32 + 5,
        Forbidden = 4 * 32 + 3
    }
}
