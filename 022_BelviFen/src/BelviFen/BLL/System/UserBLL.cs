/*
 * Provides the user business layer: every method delegates to one UserDAL instance, either through
 * its generic entity calls or through HQL strings whose named parameters travel in a Hashtable.
 * Create, update and delete first check whether the user exists, by name or by id. They then
 * report an ErrorCode and turn any exception into Fail. Encrypt is a static helper that changes a
 * User in place. The enums give login outcomes, with alias names that share values, and a small
 * internal option set.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;

using BelviFen.Entities.HR;
using BelviFen.Entities.System;
using BelviFen.DAL.System;
using BelviFen.Global.Core;
using BelviFen.Global.Utilities;

namespace BelviFen.BLL.System
{
    public class UserBLL
    {
        /// <summary>
        /// Set once in the constructor and used by every query and write in the class.
        /// </summary>
        private UserDAL userDal = null;

        public UserBLL()
        {
            userDal = new UserDAL();
        }

        /// <summary>
        /// 获取用户列表信息（除密码信息）
        /// </summary>
        /// <returns>用户列表信息</returns>
        public List<BelviFen.Entities.System.User> GetMainFields()
        {
            // The DAL result is copied into a new List, so callers can change the list without
            // touching the DAL's collection; the body is the same as GetAllUser.
            return new List<User>(userDal.FindAll());
        }

        /// <summary>
        /// 获取所有用户信息
        /// </summary>
        /// <returns></returns>
        public List<BelviFen.Entities.System.User> GetAll()
        {
            // The fetch join loads roleList along with each user; distinct removes the repeated
            // User rows the join yields when a user has several roles.
            string hql = "select  distinct a from User as a left join fetch a.roleList ";
            return new List<User>(userDal.GetEntities(hql));
        }

        public List<BelviFen.Entities.System.User> GetAllUser()
        {
            return new List<User>(userDal.FindAll());
        }

        /// <summary>
        /// 创建用户
        /// </summary>
        /// <param name="user"></param>
        public ErrorCode CreateUser(User user)
        {
            try
            {
                // The name lookup comes before the insert, so a taken username gives Repeat and
                // nothing is written; Success needs Create to return a non-null result.
                if (GetUserByName(user.username) != null)
                    return ErrorCode.Repeat;
                return userDal.Create(user) != null ? ErrorCode.Success : ErrorCode.Fail;
            }
            catch
            {
                // Every exception, from either the lookup or the insert, is reported as the same
                // Fail code.
                return ErrorCode.Fail;
            }
        }

        /// <summary>
        /// 批量创建用户
        /// </summary>
        /// <param name="objList"></param>
        /// <returns></returns>
        public bool BatchCreateUser(List<object> objList)
        {
            return userDal.BatchAddEntity(objList);
        }

        /// <summary>
        /// 更新用户
        /// </summary>
        /// <param name="user"></param>
        public ErrorCode UpdateUser(User user)
        {
            try
            {
                // The id lookup lets callers tell NotExist apart from a write that failed.
                if (this.GetUserByID(user.id) == null)
                    return ErrorCode.NotExist;

                return userDal.Update(user) ? ErrorCode.Success : ErrorCode.Fail;
            }
            catch
            {
                return ErrorCode.Fail;
            }
        }

        /// <summary>
        /// 删除用户
        /// </summary>
        /// <param name="user"></param>
        public ErrorCode DeleteUser(User user)
        {
            try
            {
                if (this.GetUserByID(user.id) == null)
                    return ErrorCode.NotExist;
                
                return userDal.Delete(user) ? ErrorCode.Success : ErrorCode.Fail;
            }
            catch
            {
                return ErrorCode.Fail;
            }
        }

        /// <summary>
        /// 根据登录名查找用户 如果不存在返回NULL
        /// </summary>
        /// <param name="userName">登录名</param>
        /// <returns></returns>
        public User GetUserByName(string userName)
        {
            string hql = " from User u where u.username=:username ";
            Hashtable ht = new Hashtable();
            ht.Add("username", userName);
            // FirstOrDefault gives null when no user matches and keeps only the first when several
            // share the name.
            return userDal.GetEntities(hql, ht).FirstOrDefault();
        }

        /// <summary>
        /// 根据登录名查找用户 如果不存在返回NULL
        /// </summary>
        /// <param name="userName">登录名</param>
        /// <returns></returns>
        public User GetLoginUser(string userName)
        {
            // Only roleList is a fetch join; the joins to role_rightsList and menu have no fetch
            // keyword.
            string hql = "select distinct a from User as a left join fetch a.roleList as b left join  b.role_rightsList as c left join c.menu where a.username=:username ";
            Hashtable ht = new Hashtable();
            ht.Add("username", userName);
            return userDal.GetEntities(hql, ht).FirstOrDefault();
        }

        public List<User> GetAdminUsers(int admin_id)
        {
            // The filter is one id, so the list holds at most one user when ids are unique.
            string hql = "select distinct a from User as a left join fetch a.roleList as b where a.id=:admin_id ";
            Hashtable ht = new Hashtable();
            ht.Add("admin_id", admin_id);
            return new List<User>(userDal.GetEntities(hql, ht));
        }

        /// <summary>
        /// 获取除admin外其他用户的登录信息
        /// </summary>
        /// <param name="userId"></param>
        /// <returns></returns>
        public List<User> GetOtherUsers(int userId)
        {
            // Leaves out whichever id is passed in, whatever that user's role.
            string hql = "select distinct a from User as a left join fetch a.roleList as b where a.id<>:userId ";
            Hashtable ht = new Hashtable();
            ht.Add("userId", userId);
            return new List<User>(userDal.GetEntities(hql, ht));
        }
        /// <summary>
        /// 获取用户角色
        /// </summary>
        /// <param name="id">用户ID</param>
        /// <returns>用户角色列表</returns>
        public BelviFen.Entities.System.User GetUserRole(int id)
        {
            string hql = "select  distinct a from User as a left join fetch a.roleList where a.id = :id ";
            Hashtable ht = new Hashtable();
            ht.Add("id", id);
            // Returns the user with roles loaded, or null when the id has no row.
            return userDal.GetEntities(hql, ht).FirstOrDefault();
        }

        public int GetUsersCount()
        {
            string hql = " select Count(a.id) from User a ";
            // The scalar count comes back through the DAL as an int.
            return userDal.CreateQuery(hql, 0);
        }

        /// <summary>
        /// 根据ID查找用户
        /// </summary>
        /// <param name="id">用户Id</param>
        /// <returns>用户</returns>
        private User GetUserByID(int id)
        {
            // Private; UpdateUser and DeleteUser use it for their existence checks.
            return userDal.GetEntity(id);
        }

        /// <summary>
        /// 获取用户权限
        /// </summary>
        /// <param name="loginName">用户登录名</param>
        /// <returns></returns>
        public List<User> GetPrivilegeByUser(string loginName)
        {
            string hql = "select distinct a from User as a left join fetch a.roleList as b left join  b.role_rightsList as c where a.username=:Username";
            Hashtable ht = new Hashtable();
            ht.Add("Username", loginName);
            return new List<User>(userDal.GetEntities(hql, ht));
        }

        /// <summary>
        /// 不能公用nhibernate的connection
        /// </summary>
        /// <param name="sql"></param>
        /// <returns></returns>
        public int ExceqSQL(string sql)
        {
            return userDal.CreateSQLQuery(sql, null);
        }

        /// <summary>
        /// Changes the given object in place and ignores null; each field is replaced only when
        /// TryEncrypt succeeds, otherwise it keeps its old value. Calling it twice encrypts the
        /// already encrypted values a second time.
        /// </summary>
        public static void Encrypt(User user)
        {
            if (user != null)
            {
                string password;
                if (DESEncryption.TryEncrypt(user.user_pwd, GlobaVaribles.UserPwdKey, out password))
                {
                    user.user_pwd = password;
                }
                string username;
                // The username uses its own literal key, not UserPwdKey.
                if (DESEncryption.TryEncrypt(user.username, "CHANGEME", out username))
                {
                    user.username = username;
                }
            }
        }
    }
    /// <summary>
    /// Values run NoneLogin=0, CheckPass=1, AccountNotExists=2, PasswordError=3, NoneRole=4,
    /// LoseRole=5.
    /// </summary>
    public enum LoginType
    {
        NoneLogin = 0,
        CheckPass,
        AccountNotExists,
        PasswordError,
        NoneRole,
        LoseRole,

        // The login form's names.
        LoginSucceed = CheckPass,
        NotExist = AccountNotExists,
        PwdWrong = PasswordError
    }
    /// <summary>
    /// Internal to the assembly; members take 0 to 3 in declared order.
    /// </summary>
    enum hbm2ddl_enum
    {
        none, create, update, validate
    }
}
