namespace Fence.Pages
{
    /// <summary>
    /// Icon shown by MessageForm; None hides it.
    /// </summary>
    public enum MessageFormIcon
    {
        None,
        Information,
        Question,
        Warning,
        Error
    }
}
