namespace BelviFen.UI.AttAlgorithm.EmailNotify
{
    /// <summary>
    /// 消息体
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class NotificationInfo<T>
    {
        /// <summary>
        /// Holds the department or employee the message is for.
        /// </summary>
        public T t;                         //部门或者员工类型的信息
        public string eMailTo;              //收件人地址
        public string eMailCC;              //抄送
        public string content;              //外围邮件内容
    }
}
