using System;
using System.Runtime.Serialization;
using cyraVel.Common;

namespace cyraVel.Library
{
    /// <summary>
    /// Thrown by the server when a request fails there; InnerException holds the cause (for
    /// example a SqlException).
    /// </summary>
    [Serializable]
    public class RemoteServerException : CyraVelBaseException
    {
        public RemoteServerException(string pMessage, Exception pInner) : base(pMessage, pInner) { }
        protected RemoteServerException(SerializationInfo pInfo, StreamingContext pCtx) : base(pInfo, pCtx) { }
    }

    /// <summary>
    /// The session key names no live session.
    /// </summary>
    [Serializable]
    public class InvalidSessionException : CyraVelBaseException
    {
        public InvalidSessionException() { }
        protected InvalidSessionException(SerializationInfo pInfo, StreamingContext pCtx) : base(pInfo, pCtx) { }
    }

    /// <summary>
    /// Another session holds the module for the same client.
    /// </summary>
    [Serializable]
    public class ModuleLockedException : CyraVelBaseException
    {
        public ModuleLockedException() { }
        protected ModuleLockedException(SerializationInfo pInfo, StreamingContext pCtx) : base(pInfo, pCtx) { }
    }
}
