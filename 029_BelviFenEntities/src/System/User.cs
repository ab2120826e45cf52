/*
 * Holds a login account persisted with its roles. The stored username and user_pwd fields carry
 * encrypted text, while UserName and Password convert to and from plain text through
 * DESEncryption. Equals compares the stored encrypted forms, so two accounts match only when their
 * encrypted values, e-mail and remark agree; id and roleList play no part.
 */
using System;
using System.Collections.Generic;




namespace BelviFen.Entities.System
{
    using BelviFen.Global.Core;
    using BelviFen.Global.Utilities;

	/// <summary>
	/// 用户表
	/// </summary>
    [Serializable]
    public class User
    {
        public virtual int id { get; set; }

        /// <summary>
        /// 登录名
        /// </summary>
        public virtual string username { get; set; }

        public virtual string user_pwd { get; set; }

        public virtual string user_email { get; set; }

        public virtual string remark { get; set; }

        public virtual IList<Role> roleList { get; set; }

        /// <summary>
        /// 比较实体是否一致
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public bool Equals(User entity)
        {
            //如果非所有属性值都一致，则断定为实体不相等
            if ((username ?? string.Empty) != (entity.username ?? string.Empty)
                || (user_pwd ?? string.Empty) != (entity.user_pwd ?? string.Empty)
                || (user_email ?? string.Empty) != (entity.user_email ?? string.Empty)
                || (remark ?? string.Empty) != (entity.remark ?? string.Empty))
                return false;
            //最后判断实体相等
            return true;
        }

        /// <summary>
        /// 登录用户名（解密、加密）
        /// </summary>
        public virtual string UserName
        {
            // Decrypts with a fixed literal key. When decryption throws, the empty catch keeps the
            // stored text, so a value that was never encrypted comes back unchanged.
            get
            {
                string userName = username;
                try
                {
                    userName = DESEncryption.Decrypt(userName, "CHANGEME");
                }
                catch { }
                return userName;
            }
            set
            {
                // Encrypts before storing, so username holds the encrypted form after this setter
                // runs.
                username = DESEncryption.Encrypt(value, "CHANGEME");
            }
        }

        /// <summary>
        /// 用户登录密码 (加密，解密)
        /// </summary>
        public virtual string Password
        {
            get
            {
                string pwd = user_pwd;
                try
                {
                    // Uses the shared GlobaVaribles.UserPwdKey rather than the literal key used by
                    // UserName. A failed decryption returns the stored text as it is.
                    pwd = DESEncryption.Decrypt(pwd, GlobaVaribles.UserPwdKey);
                }
                catch { }
                return pwd;
            }
            set
            {
                user_pwd = DESEncryption.Encrypt(value, GlobaVaribles.UserPwdKey);
            }
        }
     }
}
