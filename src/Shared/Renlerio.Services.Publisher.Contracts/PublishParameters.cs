/*
 * Request for Publish and PublishSynchronous; the archive stream is the only body member, as WCF
 * streaming requires, so other settings ride in headers.
 */
using System.IO;
using System.ServiceModel;

namespace Renlerio.Services.Publisher.Contracts
{
    [MessageContract]
    public sealed class PublishParameters : ParametersBase
    {
        [MessageHeader]
        public bool PurgeAll { get; set; }

		[MessageHeader]
		public string[] NotificationRecipients { get; set; }

        [MessageBodyMember]
        public Stream PublishArchive { get; set; }
    }
}
