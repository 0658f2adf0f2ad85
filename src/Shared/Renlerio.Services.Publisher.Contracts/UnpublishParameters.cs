/*
 * Request for Unpublish and UnpublishSynchronous: a publish set id, a purge flag and notification
 * recipients, all as headers.
 */
using System;
using System.Diagnostics.Contracts;
using System.ServiceModel;

namespace Renlerio.Services.Publisher.Contracts
{
    [MessageContract]
    public sealed class UnpublishParameters : ParametersBase
    {
        [MessageHeader]
        public Guid PublishSetId { get; set; }

        [MessageHeader]
        public bool PurgeAll { get; set; }

		[MessageHeader]
		public string[] NotificationRecipients { get; set; }
    }
}
