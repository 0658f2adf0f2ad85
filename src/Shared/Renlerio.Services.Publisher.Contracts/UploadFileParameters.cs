/*
 * Request for UploadFile, carrying one NewFileInfo in the message body.
 */
using System.ServiceModel;

namespace Renlerio.Services.Publisher.Contracts
{
    [MessageContract]
    public sealed class UploadFileParameters : ParametersBase
    {
        [MessageBodyMember]
        public NewFileInfo FileInfo { get; set; }
    }
}
