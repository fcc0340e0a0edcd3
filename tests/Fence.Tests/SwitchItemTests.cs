using System;
using System.Linq;
using Fence.Engine.Entities;
using Fence.Engine.Modules;
using Xunit;

namespace Fence.Tests
{
    /// <summary>
    /// The three-way switches of a policy, filled from the engine and saved back by FilterClass.
    /// </summary>
    public class SwitchItemTests
    {
        static SwitchItemTests()
        {
            TestStore.Use();
        }

        private static FilterClass Connect()
        {
            FilterClass filter = new FilterClass();
            filter.Init();
            return filter;
        }

        [Fact]
        public void IllegalCategoriesKeepTheirSwitchesThroughTheEngine()
        {
            FilterClass filter = Connect();
            Guid policyId = filter.GetDefaultPolicyId();
            SwitchItemInfo root = new SwitchItemInfo(SwitchItemType.Illegal, "Запрещённое", string.Empty);
            filter.FillIllegalCategories(policyId, root);

            // The default policy allows every category, so every switch starts off.
            Assert.Equal(7, root.Kids.Count);
            Assert.Equal(SwitchState.Off, root.State);
            Assert.False(root.SwitchChanged);

            root.CheckWithKids(true);
            Assert.Equal(SwitchState.On, root.State);
            Assert.True(root.Kids.TrueForAll(kid => kid.SwitchChanged));
            root.Kids[2].Check(false);
            Assert.Equal(SwitchState.Unset, root.State);
            Assert.False(root.Kids[2].SwitchChanged);

            filter.SaveCategoryItemsState(policyId, root);
            Assert.False(root.SwitchChanged);

            SwitchItemInfo reread = new SwitchItemInfo(SwitchItemType.Illegal, "Запрещённое", string.Empty);
            Connect().FillIllegalCategories(policyId, reread);
            Assert.Equal(SwitchState.Unset, reread.State);
            Assert.Equal(root.Kids.Select(kid => kid.Id + " " + kid.State), reread.Kids.Select(kid => kid.Id + " " + kid.State));
        }

        /// <summary>
        /// File groups are nodes whose state follows their extensions; one undecided group makes
        /// the whole tree undecided even when every other group is on.
        /// </summary>
        [Fact]
        public void FileGroupsFollowTheirExtensionsThroughTheEngine()
        {
            FilterClass filter = Connect();
            Guid policyId = filter.GetDefaultPolicyId();
            SwitchItemInfo root = new SwitchItemInfo(SwitchItemType.DownloadFiles, "Файлы", string.Empty);
            filter.FillFileTypeItems(policyId, root);
            SwitchItemInfo audio = root.Kids[0];

            root.CheckWithKids(true);
            audio.Kids[0].Check(false);
            Assert.Equal(SwitchState.Unset, audio.State);
            Assert.Equal(SwitchState.On, root.Kids[1].State);
            Assert.Equal(SwitchState.Unset, root.State);
            Assert.True(audio.SwitchChanged);
            Assert.False(audio.Kids[0].SwitchChanged);

            filter.SaveFileTypeItemsState(policyId, root);
            Assert.False(root.SwitchChanged);

            SwitchItemInfo reread = new SwitchItemInfo(SwitchItemType.DownloadFiles, "Файлы", string.Empty);
            Connect().FillFileTypeItems(policyId, reread);
            Assert.Equal(SwitchState.Unset, reread.State);
            Assert.Equal(SwitchState.Off, reread.Kids[0].Kids[0].State);
            Assert.Equal(SwitchState.On, reread.Kids[0].Kids[1].State);
            Assert.True(reread.Kids.Skip(1).All(group => group.State == SwitchState.On));

            // A group recorded as saved (as AppData.SaveSwitchItem does) whose extensions are
            // swapped stays undecided, yet it has changed.
            reread.Kids[0].SaveInitialState();
            reread.Kids[0].Kids[0].Check(true);
            reread.Kids[0].Kids[1].Check(false);
            Assert.Equal(SwitchState.Unset, reread.Kids[0].State);
            Assert.True(reread.Kids[0].SwitchChanged);
        }
    }
}
