/*
 * Base message contract whose three headers every derived request inherits: an
 * integrated-credentials flag or a service account name and password.
 */
using System.ServiceModel;

namespace Renlerio.Services.Publisher.Contracts
{
	[MessageContract]
	public class ParametersBase
	{
        [MessageHeader]
        public bool UseIntegratedCredentials { get; set; }

		[MessageHeader]
		public string ServiceAccountUserName { get; set; }

		[MessageHeader]
		public string ServiceAccountPassword { get; set; }
	}
}
