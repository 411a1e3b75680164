/*
 * Writes an object of type T to a stream with a new BinaryFormatter for each call, and reads one
 * back by casting the result to T. That cast throws if the stream held another type.
 */
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;

namespace cyraVel.Library
{
    public class BinarySerializer<T>
    {
        public void Serialize(T pInfo, Stream pStream)
        {
            BinaryFormatter bf = new BinaryFormatter();
            bf.Serialize(pStream, pInfo);
        }

        public T Deserialize(Stream pStream)
        {
            BinaryFormatter bf = new BinaryFormatter();
            return (T)bf.Deserialize(pStream);
        }
    }    
}
