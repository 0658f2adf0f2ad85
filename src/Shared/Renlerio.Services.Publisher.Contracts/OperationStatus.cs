/*
 * Reply from queued operations, giving a queue position and the item currently being processed.
 */
using System.ServiceModel;

namespace Renlerio.Services.Publisher.Contracts
{
    [MessageContract]
    public sealed class OperationStatus
    {
        [MessageBodyMember]
        public int QueuePosition { get; set; }

        [MessageBodyMember]
        public QueuedItem RequestBeingProcessed { get; set; }
    }
}
