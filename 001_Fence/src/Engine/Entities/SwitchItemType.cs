namespace Fence.Engine.Entities
{
    /// <summary>
    /// The kind of setting a switch item stands for; AppData.SaveSwitchItem picks the filter call
    /// by it.
    /// </summary>
    public enum SwitchItemType
    {
        Illegal,
        Social,
        Dating,
        Chats,
        Forums,
        MailSites,
        Mail,
        Messaging,
        RosReestr,
        Federal,
        Swear,
        Albanian,
        Casino,
        DownloadFiles,
        SystemTools,
        Games,
        Referats,
        NonEducational,
        Other
    }
}
