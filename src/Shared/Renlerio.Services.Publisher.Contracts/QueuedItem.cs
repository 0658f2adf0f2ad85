/*
 * Timestamps of the item an OperationStatus reports as being processed: when it was queued and
 * when processing began.
 */
using System;
using System.Runtime.Serialization;

namespace Renlerio.Services.Publisher.Contracts
{
    [DataContract]
    public class QueuedItem
    {
        [DataMember]
        public DateTime QueuedDateTime { get; set; }

        [DataMember]
        public DateTime BeginProcessingDateTime { get; set; }
    }
}
