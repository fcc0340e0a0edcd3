using System;
using System.Collections.Generic;
using System.Linq;
using Fence.Engine.Entities;
using Fence.Engine.Modules;
using Xunit;

namespace Fence.Tests
{
    /// <summary>
    /// The week grid of a policy, saved as periods to the engine and read back.
    /// </summary>
    public class TimeTableTests
    {
        static TimeTableTests()
        {
            TestStore.Use();
        }

        private static TimeTableInfo Load(Guid policyId)
        {
            FilterClass filter = new FilterClass();
            filter.Init();
            return new TimeTableInfo(filter.GetFilterWorkTime(policyId));
        }

        private static IEnumerable<string> Grid(TimeTableInfo table)
        {
            return table.GetDetailTimeTable().Select(cell => cell.Day + " " + cell.Number + " " + cell.Selected);
        }

        [Fact]
        public void TheGridComesBackFromTheEngineAndIsSimpleOnlyWhenEveryDayAgrees()
        {
            FilterClass filter = new FilterClass();
            filter.Init();
            Guid policyId = filter.GetDefaultPolicyId();
            TimeTableInfo table = Load(policyId);
            foreach (int hour in new[] { 8, 9, 10, 22, 23 })
            {
                table.SetSimpleCell(new TimeTableCellInfo(hour, true, 3600));
            }
            Assert.True(table.Changed);
            Assert.True(table.IsSimple);
            Assert.Equal(14, table.GetPeriods().Count);

            filter.SaveTimeTable(policyId, table.GetPeriods());
            TimeTableInfo reread = Load(policyId);
            Assert.False(reread.Changed);
            Assert.True(reread.IsSimple);
            Assert.Equal(Grid(table), Grid(reread));

            // Sunday alone gets the first hour too; the engine numbers it last.
            table.SetDetailedCell(new TimeTableCellInfo(0, true, 3600, DayOfWeek.Sunday));
            Assert.False(table.IsSimple);
            Assert.Null(table.GetSimpleTimeTable()[0].Selected);

            filter.SaveTimeTable(policyId, table.GetPeriods());
            reread = Load(policyId);
            Assert.False(reread.IsSimple);
            Assert.Equal(Grid(table), Grid(reread));
        }
    }
}
