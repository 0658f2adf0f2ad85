/*
 * Outcome values; Error is 0, so an unset PublishStatus reads as Error.
 */
namespace Renlerio.Services.Publisher.Contracts
{
    public enum PublishStatus
    {
        Error,
        Cancelled,
        Success
    }
}
