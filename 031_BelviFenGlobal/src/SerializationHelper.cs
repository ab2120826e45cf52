/*
 * Extension helpers that turn an object into BinaryFormatter bytes and back, make a deep copy by a
 * round trip through those bytes, and compare byte arrays or strings while treating null as empty.
 */
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization.Formatters.Binary;

namespace BelviFen.Global.Utilities
{
    public static class SerializationHelper
    {
        //该方法是把对象(DataTable或数据实体)转化成byte[]类型
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static byte[] SerializeToBytes(this object entity)
        {
            // Null gives null, so CloneObject(null) also returns null without touching the
            // formatter.
            if (entity == null) return null;
            using (MemoryStream ms = new MemoryStream())
            {
                // Every object in the graph must be marked serializable, or the formatter throws
                // SerializationException.
                new BinaryFormatter().Serialize(ms, entity);
                return ms.ToArray();
            }
        }
        // 该方法是用来把byte[]类型数据转换成DataTable或数据实体
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static object DeserializeFromBytes(this byte[] data)
        {
            if (data == null || data.Length == 0) return null;
            using (MemoryStream ms = new MemoryStream(data))
            {
                return new BinaryFormatter().Deserialize(ms);
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static object CloneObject(this object obj){return DeserializeFromBytes(SerializeToBytes(obj));}
        public static object DeepClone(object obj){return CloneObject(obj);}
        /// <summary>
        /// Null and an empty array compare equal here, as do null and "" in CompareString below.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool CompareByteArray(byte[] data1, byte[] data2){return (data1 ?? new byte[0]).SequenceEqual(data2 ?? new byte[0]);}
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool CompareString(string str1, string str2){return (str1 ?? "") == (str2 ?? "");}
    }
}
