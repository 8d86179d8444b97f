/*
 * Builds a read-only SecureString from a fixed literal when the object is constructed and exposes
 * it through a getter. Any exception while the string is being filled is passed to the error log
 * instead of being thrown to the caller.
 */
using System;
using System.Security;

namespace Calmeto
{
    public class ClsLicensingReadKey
    {
        private SecureString readKey;
        public ClsLicensingReadKey()
        {
            readKey = new SecureString();
            InitReadKey();
        }

        public SecureString ReadKey
        {
            get
            {
                return readKey;
            }
        }

        private void InitReadKey()
        {
            try
            {
                foreach (char keyChar in "LICENSE_READ_KEY_PLACEHOLDER")
                {
                    readKey.AppendChar(keyChar);
                }
                // After this call, further AppendChar or Clear calls on the key throw. If an
                // exception stops the loop early, the key stays partly filled and still writable.
                readKey.MakeReadOnly();
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("ClsLicensingReadKey::InitReadKey():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }
    }
}
