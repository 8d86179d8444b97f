/*
 * Represents a tyre type as a plain text label. GetAlleReifenarten builds a new list holding the
 * two fixed types, summer then winter, and ToString returns the label, so the object shows as its
 * label wherever it is turned into text.
 */
using System;
using System.Collections.Generic;

namespace Calmeto.Reifenlager
{
    public class Reifenart
    {
        public string Bezeichnung { get; set; }

        public Reifenart()
        {
            Bezeichnung = "";
        }

        public Reifenart(string bezeichnung)
        {
            Bezeichnung = bezeichnung;
        }

        /// <summary>
        /// The method ignores the instance it is called on and builds a new two-item list on every
        /// call; it returns null only after a logged exception.
        /// </summary>
        public List<Reifenart> GetAlleReifenarten()
        {
            List<Reifenart> reifenArten = new List<Reifenart>();

            try
            {
               reifenArten.Add(new Reifenart("Sommerreifen"));
               reifenArten.Add(new Reifenart("Winterreifen"));
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("Reifenart::GetAlleReifenarten():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                reifenArten = null;
            }

            return reifenArten;
        }

        public override string ToString()
        {
            return Bezeichnung;
        }
    }
}
