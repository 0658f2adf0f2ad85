/*
 * Final outcome of a synchronous publish or unpublish: a status and a message.
 */
using System;
using System.ServiceModel;

namespace Renlerio.Services.Publisher.Contracts
{
    [MessageContract]
    public class PublishResult
    {
        [MessageBodyMember]
        public PublishStatus PublishStatus { get; set; }

        [MessageBodyMember]
        public string Message { get; set; }

        /// <summary>
        /// Parses ignoring case, so "success" sets Success and numeric text like "2" also gives
        /// Success; null or unmatched text keeps the current status.
        /// </summary>
        public void SetPublishStatusFromString(string value)
        {
            PublishStatus status;
            if (Enum.TryParse(value, true, out status))
            {
                PublishStatus = status;
            }
        }
    }
}
