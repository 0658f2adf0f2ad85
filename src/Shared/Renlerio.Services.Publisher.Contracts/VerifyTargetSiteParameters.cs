/*
 * Request for VerifyTargetSite, carrying only the inherited credential headers.
 */
using System.ServiceModel;

namespace Renlerio.Services.Publisher.Contracts
{
    [MessageContract]
    public sealed class VerifyTargetSiteParameters : ParametersBase
    {
    }
}
