namespace Fence.Controls
{
    /// <summary>
    /// Journal periods in the order of the cbPeriods items, since the selected index is cast to
    /// this type.
    /// </summary>
    public enum JournalPeriods
    {
        Today,
        Yesterday,
        CurrentWeek,
        LastWeek,
        CurrentMonth,
        LastMonth
    }
}
