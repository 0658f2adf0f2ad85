/*
 * Reply to GetLogs: the logs stream is the only body member, as WCF streaming requires, while
 * count and length travel as headers.
 */
using System.IO;
using System.ServiceModel;

namespace Renlerio.Services.Publisher.Contracts
{
    [MessageContract]
    public sealed class GetLogsResults
    {
        [MessageHeader]
        public int LogFileCount { get; set; }

        [MessageHeader]
        public int Length { get; set; }

        [MessageBodyMember]
        public Stream Logs { get; set; }
    }
}
