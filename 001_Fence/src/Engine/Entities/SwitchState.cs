namespace Fence.Engine.Entities
{
    /// <summary>
    /// Position of a three-way switch: On (blocked), Off (allowed), or Unset when the items under
    /// it disagree.
    /// </summary>
    public enum SwitchState
    {
        On,
        Off,
        Unset
    }
}
