using Fence.Engine.Modules;

namespace Fence.Engine.Entities
{
    public class BlackHostList : HostList
    {
        /// <summary>
        /// The filter is updated for the selected policy before the base commit runs, so a filter
        /// failure leaves the base commit undone.
        /// </summary>
        public override void Commit()
        {
            AppData.GetFilter().CommitBlackList(AppData.SelectedPolicy.Id, this);
            base.Commit();
        }
    }
}
