/*
 * Mails the text of a file as the body of a message over SMTP with SSL, then deletes the file. It
 * returns -2 when the file is absent and -1 when reading or sending throws, in which case the file
 * is kept. It returns 0 after a send, which blocks the calling thread.
 */
using System;
using UnityEngine;
using System.IO;
using System.Net;
using System.Net.Mail;
using Framework;

public class MailSender
{
    public static int SendFile(string path, string dstAddress)
    {
        try
        {
            if (!File.Exists(path)) { return -2; }

            Stream MyFileStream = new FileStream(path, FileMode.Open, FileAccess.Read);
            StreamReader MyStreamReader = new StreamReader(MyFileStream);
            MyStreamReader.BaseStream.Seek(0, SeekOrigin.Begin);
            string fileText = MyStreamReader.ReadToEnd();

            MyStreamReader.Close();
            MyFileStream.Close();


            MailMessage mail = new MailMessage();
            mail.From = new MailAddress("reporter@mail.example");//发送地址  
            mail.To.Add(new MailAddress(dstAddress));//接受地址  
            string deviceName = GameKernel.GetHardwareMgr().GetDeviceName();
            mail.Subject = "Asset leak check info";
            mail.Body = fileText;

            //    SmtpClient class 允许应用程序使用简单邮件传输协议 (SMTP) 将邮件发送到 SMTP 服务器进行投放。  
            SmtpClient client = new SmtpClient();
              client.Host = "smtp.qq.com";
            //指定 SMTP 服务器（用于发送邮件）的主机名或 IP 地址  

            client.EnableSsl = true;

            //指定邮箱账号和密码  
            client.UseDefaultCredentials = false;
            client.Credentials = new NetworkCredential("reporter@mail.example", "YOUR_SMTP_PASSWORD");

            //发送邮件，阻塞  
            client.Send(mail);
        }
        catch (Exception e)
        {
            return -1;
        }
        // Reached only after a send that did not throw, so a report that failed to send stays on
        // disk.
        File.Delete(path);
        return 0;

    }
}
