/*
 * Describes one record of the server's reply to CheckApplicationData. It adds bookkeeping fields
 * and the two permission flags to the request fields it inherits, and Json.NET maps each property
 * by the name given in its JsonProperty attribute.
 */
using Newtonsoft.Json;
using System;

namespace Calmeto
{
    public class ApplicationData : ApplicationDataBase
    {
        [JsonProperty(PropertyName = "Id")]
        public int Id { get; set; }

        [JsonProperty(PropertyName = "CreatedOn")]
        public DateTime CreatedOn { get; set; }

        [JsonProperty(PropertyName = "ChangedOn")]
        public DateTime ChangedOn { get; set; }

        [JsonProperty(PropertyName = "ChangedFrom")]
        public string ChangedFrom { get; set; }

        [JsonProperty(PropertyName = "IsUpdateInstallationAllowed")]
        public bool IsUpdateInstallationAllowed { get; set; }

        [JsonProperty(PropertyName = "IsApplicationRunAllowed")]
        public bool IsApplicationRunAllowed { get; set; }

        [JsonProperty(PropertyName = "Notice")]
        public string Notice { get; set; }

        public ApplicationData()
        {
            this.Id = -1;
            this.CreatedOn = DateTime.MinValue;
            this.ChangedOn = DateTime.MinValue;
            this.ChangedFrom = "";
            
            // Both permissions default to true. Json.NET builds the object with this constructor,
            // so a reply that omits them leaves running and updating allowed once the values are
            // saved.
            this.IsUpdateInstallationAllowed = true;
            this.IsApplicationRunAllowed = true;

            this.Notice = "";
        }
    }
}
