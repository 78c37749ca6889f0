/*
 * Contract for writing an item of type T to a stream and reading one back.
 */
using System.IO;

namespace Base.DAL
{
    public interface IDALSerializer<T>
    {
        void Serialize(T item, Stream stream);
        T Deserialize(Stream stream);
    }
}
