/*
 * Request for UploadFiles, the batch form, sending an array of NewFileInfo in the body.
 */
using System.ServiceModel;

namespace Renlerio.Services.Publisher.Contracts
{
    [MessageContract]
    public sealed class UploadFilesParameters : ParametersBase
    {
        [MessageBodyMember]
        public NewFileInfo[] FileInfos { get; set; }
    }
}
