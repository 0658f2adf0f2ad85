/*
 * Request for GetDirectoryEntry naming a root directory and a string-to-string filter map, both
 * sent as headers.
 */
using System.Collections.Generic;
using System.ServiceModel;

namespace Renlerio.Services.Publisher.Contracts
{
    [MessageContract]
    public sealed class GetDirectoryEntryParameters : ParametersBase
    {
        [MessageHeader]
        public string RootDirectory { get; set; }

        [MessageHeader]
        public Dictionary<string, string> Filters { get; set; }
    }
}
