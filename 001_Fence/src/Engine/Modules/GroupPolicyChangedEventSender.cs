/*
 * Adds nothing to the base sender; it sends the EventId and Message that callers set.
 */
namespace Fence.Engine.Modules
{
    class GroupPolicyChangedEventSender : BaseEventSender
    {

    }
}
