/*
 * Request for DownloadFiles; the requested file names go in the message body.
 */
using System.ServiceModel;

namespace Renlerio.Services.Publisher.Contracts
{
    [MessageContract]
    public sealed class DownloadFilesParameters : ParametersBase
    {
        [MessageBodyMember]
        public string[] Files { get; set; }
    }
}
