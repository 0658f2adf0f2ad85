/*
 * Request for GetAvailableFiles; a single body flag marks whether the listing is wanted for
 * deleting.
 */
using System.ServiceModel;

namespace Renlerio.Services.Publisher.Contracts
{
    [MessageContract]
    public sealed class GetAvailableFilesParameters : ParametersBase
    {
        [MessageBodyMember]
        public bool RequestingDelete { get; set; }
    }
}
