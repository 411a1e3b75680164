/*
 * Carries a one-customer restore request: the bytes, an overwrite flag, and the customer id and
 * code. Defaults are empty data, overwrite on, id -1 and an empty code.
 */
using System;
using abstraction.tattva.sql;
using abstraction.tattva;
using cyraVel.Common;
using System.Windows.Forms;

namespace cyraVel.Library
{
    [Serializable]
    public class FileRestoreOptions {
        public byte[] Data = new byte[0];
        public bool Overwrite = true;
        public long CustId = -1;
        public string CustCd = string.Empty;
    }
}
