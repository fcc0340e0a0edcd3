namespace Fence.Engine.Entities
{
    /// <summary>
    /// How long a site stays allowed when the user allows it.
    /// </summary>
    public enum UnblockUrlPeriod
    {
        OneTime,
        Forever,
        M30,
        H1,
        M1
    }
}
