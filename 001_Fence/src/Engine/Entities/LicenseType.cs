namespace Fence.Engine.Entities
{
    /// <summary>
    /// The kind of a licence, as the server's number for it; the client names no value.
    /// </summary>
    public enum LicenseType
    {
    }
}
