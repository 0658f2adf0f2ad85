/*
 * Request for SaveConfig, carrying one ConfigInfo name and contents pair as a header.
 */
using System.ServiceModel;

namespace Renlerio.Services.Publisher.Contracts
{
    [MessageContract]
    public sealed class SaveConfigParameters : ParametersBase
    {
        [MessageHeader]
        public ConfigInfo Config { get; set; }
    }
}
