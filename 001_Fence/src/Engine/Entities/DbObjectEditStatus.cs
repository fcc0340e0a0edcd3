namespace Fence.Engine.Entities
{
    /// <summary>
    /// What Commit has to do with an object edited in memory.
    /// </summary>
    public enum DbObjectEditStatus
    {
        None,
        New,
        Changed,
        Deleted
    }
}
