using System.Collections.ObjectModel;

namespace Fence.Engine.Entities
{
    /// <summary>
    /// Mutable list of accounts, meant to be wrapped by ReadOnlyAccountCollection before it is
    /// handed out.
    /// </summary>
    public class AccountCollection : Collection<PrincipalBase>
    {
    }
}
