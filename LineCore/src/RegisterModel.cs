/*
 * Maps the two JSON fields of decrypted registration data, the bound account and the expiry date.
 */
using Newtonsoft.Json;

namespace LineCore
{
    public class RegisterModel
    {
        [JsonProperty("accont")]
        public string NetAccount { get; set; }
        [JsonProperty("register_date")]
        public string RegisterDate { get; set; }
    }
}
