/*
 * Holds a VerlogId string and a list of ApplicationDataBase entries, whose JSON names are fixed by
 * JsonProperty so Newtonsoft.Json reads and writes them under those keys.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Calmeto
{
    public class WebApplicationDataList
    {
        string verlogId = "";
        List<ApplicationDataBase> applicationDataList = null;

        /// <summary>
        /// Starts with an empty id and an empty list so entries can be added at once; the setter
        /// can still replace the list with null.
        /// </summary>
        public WebApplicationDataList()
        {
            verlogId = "";
            applicationDataList = new List<ApplicationDataBase>();
        }

        [JsonProperty(PropertyName = "VerlogId")]
        public string VerlogId
        { 
            get { 
                return verlogId;
            }
            set
            {
                verlogId = value;
            }
        }

        [JsonProperty(PropertyName = "applicationDataList")]
        public List<ApplicationDataBase> ApplicationDataList
        {
            get
            {
                return applicationDataList;
            }
            set
            {
                applicationDataList = value;
            }
        }
    }
}
