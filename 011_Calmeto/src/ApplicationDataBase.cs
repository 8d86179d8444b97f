/*
 * Holds the fields sent to the server in both requests, which the reply type also inherits, each
 * mapped to JSON under the same name.
 */
using Newtonsoft.Json;

namespace Calmeto
{
    public class ApplicationDataBase
    {
        [JsonProperty(PropertyName = "ApplicationName")]
        public string ApplicationName { get; set; }

        [JsonProperty(PropertyName = "GlobalIdEncrypted")]
        public string GlobalIdEncrypted { get; set; }

        [JsonProperty(PropertyName = "GlobalId")]
        public string GlobalId { get; set; }

        [JsonProperty(PropertyName = "InstallationCode")]
        public string InstallationCode { get; set; }

        [JsonProperty(PropertyName = "IsRegistered")]
        public int IsRegistered { get; set; }

        /// <summary>
        /// Strings start empty rather than null, so unset fields serialize as empty strings;
        /// IsRegistered stays 0 unless a caller sets 1.
        /// </summary>
        public ApplicationDataBase()
        {
            this.ApplicationName = "";
            this.GlobalIdEncrypted = "";
            this.GlobalId = "";
            this.InstallationCode = "";
            this.IsRegistered = 0;
        }
    }
}
