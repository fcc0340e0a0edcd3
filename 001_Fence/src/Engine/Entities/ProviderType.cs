namespace Fence.Engine.Entities
{
    /// <summary>
    /// Where a users provider takes its accounts from.
    /// </summary>
    public enum ProviderType
    {
        LocalAccounts,
        DomainAccounts
    }
}
