/*
 * Request for DeleteFiles, carrying the file names in the message body.
 */
using System.ServiceModel;

namespace Renlerio.Services.Publisher.Contracts
{
    [MessageContract]
    public sealed class DeleteFilesParameters : ParametersBase
    {
        [MessageBodyMember]
        public string[] Files { get; set; }
    }
}
