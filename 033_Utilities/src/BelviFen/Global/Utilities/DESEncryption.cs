/*
 * Encrypts text with DES into an uppercase hex string and decrypts such strings back. TryEncrypt
 * runs a trial decryption to decide whether a value still needs encrypting. Both directions use
 * the same ASCII key bytes as key and IV and convert text through Encoding.Default, so a value
 * round-trips only with the same key and the same default code page.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace BelviFen.Global.Utilities
{
    public class DESEncryption
    {
        /// <summary>
        /// 加密方法
        /// </summary>
        /// <param name="pToEncrypt">需要加密的字符串</param>
        /// <param name="sKey">密钥</param>
        /// <returns>加密后的字符串</returns>
        public static string Encrypt(string pToEncrypt, string sKey)
        {
            // Null or empty text or key comes back unchanged.
            if (string.IsNullOrEmpty(pToEncrypt) || string.IsNullOrEmpty(sKey))
            {
                return pToEncrypt;
            }

            DESCryptoServiceProvider des = new DESCryptoServiceProvider();

            byte[] inputByteArray = Encoding.Default.GetBytes(pToEncrypt);//把字符串放到byte数组中
            //建立加密对象的密钥和偏移量
            //使得输入密码必须输入英文文本
            des.Key = Encoding.ASCII.GetBytes(sKey);
            // sKey must yield 8 ASCII bytes, the DES size for both Key and IV, or these
            // assignments throw.
            des.IV = Encoding.ASCII.GetBytes(sKey);
            MemoryStream ms = new MemoryStream();//创建内存流对象
            CryptoStream cs = new CryptoStream(ms, des.CreateEncryptor(), CryptoStreamMode.Write);
            //实例化加密流对象
            //将加密后的数据写入内存流
            //清空缓冲区，把数据压入基础流
            cs.Write(inputByteArray, 0, inputByteArray.Length);
            // Writes the padded final block; for example, 5 input bytes become 8 cipher bytes,
            // shown as 16 hex characters.
            cs.FlushFinalBlock();
            StringBuilder ret = new StringBuilder();
            foreach (byte b in ms.ToArray())
            {
                ret.AppendFormat("{0:X2}", b);
            }
            return ret.ToString();
        }
        //解密方法
        public static string Decrypt(string pToDecrypt, string sKey)
        {
            if (string.IsNullOrEmpty(pToDecrypt) || string.IsNullOrEmpty(sKey))
                return pToDecrypt;
            DESCryptoServiceProvider des = new DESCryptoServiceProvider();

            // Each hex pair becomes one byte; an odd trailing character is dropped, and a non-hex
            // pair throws FormatException.
            byte[] inputByteArray = new byte[pToDecrypt.Length / 2];
            for (int x = 0; x < pToDecrypt.Length / 2; x++)
            {
                int i = (Convert.ToInt32(pToDecrypt.Substring(x * 2, 2), 16));
                inputByteArray[x] = (byte)i;
            }

            //建立加密对象的密钥和偏移量，此值重要，不能修改     
            des.Key = Encoding.ASCII.GetBytes(sKey);//建立加密对象的密钥和偏移量
            des.IV = Encoding.ASCII.GetBytes(sKey);
            //MemoryStream是内存流对象  
            MemoryStream ms = new MemoryStream();
            CryptoStream cs = new CryptoStream(ms, des.CreateDecryptor(), CryptoStreamMode.Write);
            //CryptoStream数据流连接到数据源、数据目标或者是另一个数据流，并以此类数据流作为自己的基础数据流

            cs.Write(inputByteArray, 0, inputByteArray.Length);

            // A wrong key or altered cipher text usually fails the padding check here and throws.
            cs.FlushFinalBlock();

            return Encoding.Default.GetString(ms.ToArray());
        }

        /// <summary>
        /// 对没有加密过的源密文字符串进行加密
        /// </summary>
        /// <param name="str">源密文</param>
        /// <param name="key">指定的key</param>
        /// <param name="output">处理后的字符串</param>
        /// <returns>是否进行了加密</returns>
        public static bool TryEncrypt(string str, string key, out string output)
        {
            output = str;

            try
            {
                // If this succeeds, the value counts as already encrypted and output keeps it.
                // Empty text or an empty key also ends here, since Decrypt returns them without
                // throwing.
                DESEncryption.Decrypt(str, key);
                return false;
            }
            catch
            {

            }

            // Reached only after Decrypt threw; exceptions from Encrypt itself propagate to the
            // caller.
            output = DESEncryption.Encrypt(str, key);
            return true;
        }
    }

}
