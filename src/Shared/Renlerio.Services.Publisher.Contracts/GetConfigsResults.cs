/*
 * Reply to GetConfigs, listing configs as name and contents pairs; the same ConfigInfo type goes
 * back through SaveConfigParameters to store one.
 */
using System.Runtime.Serialization;
using System.ServiceModel;

namespace Renlerio.Services.Publisher.Contracts
{
    [MessageContract]
    public sealed class GetConfigsResults
    {
        [MessageHeader]
        public ConfigInfo[] Configs { get; set; }
    }

    [DataContract]
    public sealed class ConfigInfo
    {
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Contents { get; set; }
    }
}
