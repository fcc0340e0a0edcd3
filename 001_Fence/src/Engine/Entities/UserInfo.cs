/*
 * A principal for a user, built only from an account name.
 */
namespace Fence.Engine.Entities
{
    public class UserInfo : PrincipalBase
    {
        public UserInfo(string accountName) : base(accountName) { }
    }
}
