/*
 * Holds the description of one terminal as a plain data card: its identity, online status and
 * connection details (a P2P flag with its UID, or a domain), its current record counts, its area
 * and its capacities. Each public property reads and writes one private backing field directly,
 * with no checks and no side effects, so values can be set in any order. Only the capacity
 * properties are virtual.
 */
using BelviFen.Global.Core;

namespace BelviFen.Entities.Terminals
{
    public class TerminalCard
    {
#pragma warning disable SA1401 // Fields must be private
        /// <summary>
        /// Each property below maps to exactly one of these fields, so renaming or reusing a field
        /// changes the value that the matching property reports.
        /// </summary>
        int _terminalId;
        string _terminalName;
        TerminalStatus _status;
        /// <summary>
        /// Nothing ties _uid to this flag: both are set independently, and _uid keeps whatever
        /// value it is given even when _isP2P is false.
        /// </summary>
        bool _isP2P;

        string _uid;
        string _domain;
        /// <summary>
        /// These four counts start at zero, so a new card reports no users, fingerprints, faces or
        /// attendance logs until a caller sets them.
        /// </summary>
        int _userCount = 0;
        int _fingerCount = 0;
        int _faceCount = 0;
        int _attLogCount = 0;

        string _area;

        /// <summary>
        /// The capacity fields have no initializer, so they hold 0 until assigned, and no setter
        /// compares them with the counts above.
        /// </summary>
        int _user_capacity;
        int _fp_capacity;
        int _face_capacity;
        int _pwd_capacity;
        int _attlog_capacity;
#pragma warning restore SA1401 // Fields must be private

        /// <summary>
        /// 终端唯一标识
        /// </summary>
        public int terminal_id
        {
            get { return _terminalId; }
            set { _terminalId = value; }
        }

        /// <summary>
        /// 终端名称
        /// </summary>
        public string terminal_name
        {
            get { return _terminalName; }
            set { _terminalName = value; }
        }

        /// <summary>
        /// 终端在线状态
        /// </summary>
        public TerminalStatus status
        {
            get { return _status; }
            set { _status = value; }
        }

        /// <summary>
        /// 是否P2P穿透模式
        /// </summary>
        public bool IsP2PConnection
        {
            get { return _isP2P; }
            set { _isP2P = value; }
        }

        /// <summary>
        /// P2P的UID
        /// </summary>
        public string P2PUID
        {
            get { return _uid; }
            set { _uid = value; }
        }

        /// <summary>
        /// 域格式：域名[端口]
        /// </summary>
        public string domain
        {
            get { return _domain; }
            set { _domain = value; }
        }

        /// <summary>
        /// 用户量
        /// </summary>
        public int users
        {
            get { return _userCount; }
            set { _userCount = value; }
        }

        /// <summary>
        /// 指纹量
        /// </summary>
        public int fingerPrints
        {
            get { return _fingerCount; }
            set { _fingerCount = value; }
        }

        /// <summary>
        /// 人脸量
        /// </summary>
        public int faces
        {
            get { return _faceCount; }
            set { _faceCount = value; }
        }

        /// <summary>
        /// 考勤记录量
        /// </summary>
        public int attLogs
        {
            get { return _attLogCount; }
            set { _attLogCount = value; }
        }

        /// <summary>
        /// 终端区域
        /// </summary>
        public string area
        {
            get { return _area; }
            set { _area = value; }
        }

        /// <summary>
        /// 用户容量
        /// </summary>
        public virtual int user_capacity
        {
            // The capacity properties are virtual, so a derived card can override them to compute
            // or validate capacity instead of using the stored field.
            get { return _user_capacity; }
            set { _user_capacity = value; }
        }

        /// <summary>
        /// 指纹容量
        /// </summary>
        public virtual int fp_capacity
        {
            get { return _fp_capacity; }
            set { _fp_capacity = value; }
        }

        /// <summary>
        /// 人脸容量
        /// </summary>
        public virtual int face_capacity
        {
            get { return _face_capacity; }
            set { _face_capacity = value; }
        }

        /// <summary>
        /// 密码容量
        /// </summary>
        public virtual int pwd_capacity
        {
            get { return _pwd_capacity; }
            set { _pwd_capacity = value; }
        }

        /// <summary>
        /// 考勤记录容量
        /// </summary>
        public virtual int attlog_capacity
        {
            get { return _attlog_capacity; }
            set { _attlog_capacity = value; }
        }
    }
}
