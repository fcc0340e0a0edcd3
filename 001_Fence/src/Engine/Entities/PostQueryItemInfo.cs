/*
 * A switch item whose checked state is the inverse of AppData.AllowPostQuery, so checking it turns
 * post queries off. Its state and change flag are read from AppData rather than stored here.
 */
using Fence.Properties;
using Fence.Engine.Modules;

namespace Fence.Engine.Entities
{
    internal class PostQueryItemInfo : SwitchItemInfo
    {
        /// <summary>
        /// Passes -1 and two resource strings to the base constructor.
        /// </summary>
        public PostQueryItemInfo(SwitchItemInfo parent) : 
            base(-1, Resources.S100220, Resources.S100221, parent)
        { }

        /// <summary>
        /// Creates a fresh item under the new parent. Nothing else needs copying, because the
        /// setting lives in AppData.
        /// </summary>
        public override object Clone(SwitchItemInfo parent)
        {
            return new PostQueryItemInfo(parent);
        }

        public override void Check(bool Checked)
        {
            AppData.AllowPostQuery = !Checked;
        }

        /// <summary>
        /// Does exactly what Check does.
        /// </summary>
        public override void CheckWithKids(bool Checked)
        {
            AppData.AllowPostQuery = !Checked;
        }

        public override bool SwitchChanged
        {
            get { return AppData.IsAllowPostQueryOptionChanged; }
        }

        public override SwitchState State
        {
            get { return (AppData.AllowPostQuery ? SwitchState.Off : SwitchState.On); }
        }

        public override bool IsChecked
        {
            get { return !AppData.AllowPostQuery; }
        }
    }
}
