using System.Runtime.CompilerServices;

namespace BelviFen.Global
{
    /// <summary>
    /// Every member is static and the class keeps no state, so these helpers can be called from any
    /// screen without an instance.
    /// </summary>
    public class SerializationHelper
    {
        //该方法是把对象(DataTable或数据实体)转化成byte[]类型
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static byte[] SerializeToBytes(object entity) { return null; }
        // 该方法是用来把byte[]类型数据转换成DataTable或数据实体
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static object DeserializeFromBytes(byte[] data) { return null; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static object CloneObject(object obj){return null;}
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool CompareByteArray(byte[] data1, byte[] data2){return true;}
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool CompareString(string str1, string str2){return true;}
    }
}
