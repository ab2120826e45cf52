using System.Collections.Generic;
using System.Threading.Tasks;

/// <summary>
/// In the async overloads, the token comes back through out before the Task completes. Pass it to
/// SendAsyncCancel to stop that send.
/// </summary>
public interface IMail
{
    /// <summary>
    /// 邮件发送
    /// </summary>
    /// <param name="subject">主题</param>
    /// <param name="content">邮件内容</param>
    /// <param name="toName">收件人署名</param>
    /// <param name="toAddress">收件人地址</param>
    void SendMail(string subject, string content, string toName, string toAddress);

    /// <summary>
    /// 邮件发送
    /// </summary>
    /// <param name="subject">主题</param>
    /// <param name="content">邮件内容</param>
    /// <param name="toName">收件人署名</param>
    /// <param name="toAddress">收件人地址</param>
    /// <param name="filePaths">附件</param>
    void SendMail(string subject, string content, string toName, string toAddress, List<string> filePaths);

    /// <summary>
    /// 邮件发送-异步
    /// </summary>
    /// <param name="subject">主题</param>
    /// <param name="content">邮件内容</param>
    /// <param name="toName">收件人署名</param>
    /// <param name="toAddress">收件人地址</param>
    /// <param name="token">状态令牌，可通过这个取消异步操作</param>
    Task SendMailAsync(string subject, string content, string toName, string toAddress,out object token);

    /// <summary>
    /// 邮件发送-异步
    /// </summary>
    /// <param name="subject">主题</param>
    /// <param name="content">邮件内容</param>
    /// <param name="toName">收件人署名</param>
    /// <param name="toAddress">收件人地址</param>
    /// <param name="filePaths">附件</param>
    /// <param name="token">状态令牌，可通过这个取消异步操作</param>
    Task SendMailAsync(string subject, string content, string toName, string toAddress, List<string> filePaths, out object token);

    /// <summary>
    /// 取消异步操作
    /// </summary>
    /// <param name="token">状态令牌</param>
    void SendAsyncCancel(object token);
}

/// <summary>
/// 使用的邮件库
/// </summary>
public enum MailKind
{ 
    /// <summary>
    /// .net自带的SmtpClient
    /// </summary>
    NetMail,
    /// <summary>
    /// This alias equals NetMail (0), so ToString on that value may return either name.
    /// </summary>
    System_Net_Mail = NetMail,
    /// <summary>
    /// 开源的MailKit
    /// </summary>
    MailKit
}

/// <summary>
/// SSL 安全选项
/// </summary>
public enum SecureSocketOptions
{ 
    /// <summary>
    /// 不用SSL
    /// </summary>
    None =0,
    /// <summary>
    /// 自动检测
    /// </summary>
    Auto =1,
    /// <summary>
    /// The numbers are set explicitly so the aliases below resolve to 2 and 3.
    /// </summary>
    SslOnConnect=2,
    /// <summary>
    /// 强制使用ssl，如果服务器端不支持就会出错。
    /// </summary>
    StartTls =3,
    /// <summary>
    /// 强制使用ssl，如果服务器端不支持不会报错。
    /// </summary>
    StartTlsWhenAvailable = 4,
    /// <summary>
    /// SSLSecure equals SslOnConnect and TLSSecure equals StartTls. Formatting either value may
    /// print either of its names.
    /// </summary>
    SSLSecure = SslOnConnect,
    TLSSecure = StartTls
}
