namespace Fence.Controls
{
    /// <summary>
    /// Caption set of the two FenceSwitch buttons. Other keeps the captions set in the designer.
    /// </summary>
    public enum FenceSwitchButtonNames
    {
        Other,
        OnOff,
        AllowDanie
    }
}
