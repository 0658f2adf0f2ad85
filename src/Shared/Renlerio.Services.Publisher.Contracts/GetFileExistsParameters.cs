/*
 * Request for FileExists, naming the one file to check in a header.
 */
using System.ServiceModel;

namespace Renlerio.Services.Publisher.Contracts
{
    [MessageContract]
    public sealed class GetFileExistsParameters : ParametersBase
    {
        [MessageHeader]
        public string File { get; set; }
    }
}
