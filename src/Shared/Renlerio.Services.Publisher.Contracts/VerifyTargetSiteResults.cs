/*
 * Reply to VerifyTargetSite: a boolean result and a message, both sent as headers.
 */
using System.ServiceModel;

namespace Renlerio.Services.Publisher.Contracts
{
    [MessageContract]
    public sealed class VerifyTargetSiteResults
    {
        [MessageHeader]
        public bool Result { get; set; }

        [MessageHeader]
        public string Message { get; set; }
    }
}
