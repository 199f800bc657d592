/*
 * Carries settings for automatic account provisioning: an on/off switch, the policy, status and
 * provider ids, and the client id, secret and tenant id strings that go with the chosen provider.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration
{
    public class AccountProvisioningModel
    {
        public bool EnableAccountProvisioning { get; set; }
        public int AccountNamePolicyId { get; set; }
        public int ProvisionStatusId { get; set; }
        public int ProviderId { get; set; }
        public string ClientId { get; set; }
        public string ClientSecret { get; set; }
        public string ClientTenantId { get; set; }
    }
}
