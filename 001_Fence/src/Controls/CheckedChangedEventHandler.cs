namespace Fence.Controls
{
    using System;

    /// <summary>
    /// Handler of the CheckedChanged event of FenceSwitch and SwitchItem.
    /// </summary>
    public delegate void CheckedChangedEventHandler(object sender, EventArgs e);
}
