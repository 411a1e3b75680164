/*
 * Button flags for a message form, where OkEMail, OkDetails and OkEMailDetails are the Ok bit ORed
 * with the EMail and Details bits.
 */
using System;

namespace cyraVel.Common
{
    [Flags()]
    public enum MessageFormButtons
    {
        Ok = 1 << 0,
        EMail = 1 << 1,
        OkEMail = Ok | EMail,
        Details = 1 << 2,
        OkDetails = Ok | Details,
        OkEMailDetails = Ok | EMail | Details
    }
}
