namespace Fence.Pages
{
    /// <summary>
    /// Button set shown by MessageForm.
    /// </summary>
    public enum MessageFormButtons
    {
        OK,
        YesNo
    }
}
