/*
 * A host list whose commit first saves it as the selected policy's white list, then runs the base
 * commit.
 */
using Fence.Engine.Entities;
using Fence.Engine.Modules;

namespace Fence.Engine.Entities
{
    public class WhiteHostList : HostList
    {
        public override void Commit()
        {
            AppData.GetFilter().CommitWhiteList(AppData.SelectedPolicy.Id, this);
            base.Commit();
        }
    }
}
