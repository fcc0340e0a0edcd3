namespace Fence.Engine.Entities
{
    /// <summary>
    /// What a policy synchronisation does with a policy; None means it is the same on both sides.
    /// </summary>
    public enum SynchPolicyState
    {
        None,
        New,
        Changed,
        Deleted
    }
}
