namespace Fence.Engine.Entities
{
    /// <summary>
    /// How the filter is stopped: not at all, until it is run again, for 30 minutes, for an hour,
    /// or until the next start of the computer.
    /// </summary>
    public enum StopFilterVariant
    {
        None,
        Stop,
        M30,
        H1,
        Shutdown
    }
}
