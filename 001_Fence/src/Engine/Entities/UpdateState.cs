namespace Fence.Engine.Entities
{
    /// <summary>
    /// Where the handling of a program update stands. The numbers are stored in the local
    /// database (row UpdateState), so they must not change; Cancelled (0) means no update is
    /// pending.
    /// </summary>
    public enum UpdateState
    {
        Cancelled = 0,
        Recommended = 1,
        Confirmation = 2,
        Downloading = 3,
        Downloaded = 4,
        DownloadError = 5,
        Error = 6
    }
}
