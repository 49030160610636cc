/*
 * Builds a multipart MIME message from the collected recipients and attachment paths, writes it to
 * a temporary .eml file and hands that file to the system's mail program, returning the file's
 * path. The user sends it from the mail program; this code does not.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text;

namespace POS.Expert.Code
{
    /// <summary>
    /// Pripravi e-mail k odeslani: zapise neodeslanou zpravu (.eml s prilohami) a otevre ji
    /// ve vychozim postovnim programu, kde ji uzivatel zkontroluje a odesle.
    /// </summary>
    public class MAPI
    {
        private readonly List<string> _recipients = new List<string>();
        private readonly List<string> _attachments = new List<string>();

        public void AddRecipientTo(string email)
        {
            _recipients.Add(email);
        }

        /// <summary>
        /// Only the path is stored, and the file is read when SendMailPopup runs, so a missing file
        /// throws there.
        /// </summary>
        public void AddAttachment(string fileName)
        {
            _attachments.Add(fileName);
        }

        public string SendMailPopup(string subject, string body)
        {
            // Every part is base64, whose alphabet has no dot, so this fixed boundary cannot
            // appear inside the content.
            const string boundary = "POS.Expert.Boundary";
            var mail = new StringBuilder();
            // Mail programs that honour X-Unsent open the file as an editable draft rather than as
            // a received message.
            mail.AppendLine("X-Unsent: 1");
            mail.AppendLine("To: " + string.Join(", ", _recipients));
            // Wrapping the subject as a UTF-8 base64 encoded word keeps non-ASCII characters
            // intact in the header.
            mail.AppendLine("Subject: =?utf-8?B?" + Convert.ToBase64String(Encoding.UTF8.GetBytes(subject)) + "?=");
            mail.AppendLine("MIME-Version: 1.0");
            mail.AppendLine("Content-Type: multipart/mixed; boundary=\"" + boundary + "\"");
            mail.AppendLine();
            mail.AppendLine("--" + boundary);
            mail.AppendLine("Content-Type: text/plain; charset=utf-8");
            mail.AppendLine("Content-Transfer-Encoding: base64");
            mail.AppendLine();
            mail.AppendLine(Convert.ToBase64String(Encoding.UTF8.GetBytes(body), Base64FormattingOptions.InsertLineBreaks));
            foreach (string file in _attachments)
            {
                mail.AppendLine("--" + boundary);
                mail.AppendLine("Content-Type: application/octet-stream; name=\"" + Path.GetFileName(file) + "\"");
                mail.AppendLine("Content-Disposition: attachment; filename=\"" + Path.GetFileName(file) + "\"");
                mail.AppendLine("Content-Transfer-Encoding: base64");
                mail.AppendLine();
                mail.AppendLine(Convert.ToBase64String(File.ReadAllBytes(file), Base64FormattingOptions.InsertLineBreaks));
            }
            mail.AppendLine("--" + boundary + "--");
            // Ticks give each call a unique file name, and the file stays in the temp folder after
            // it is opened.
            string eml = Path.Combine(Path.GetTempPath(), "Mail_" + DateTime.Now.Ticks + ".eml");
            File.WriteAllText(eml, mail.ToString());
            // Mono (6.8) u souboru, ktery neni program, xdg-open jen vyhleda a nespusti: na Linuxu mu zpravu preda sam.
            if (Environment.OSVersion.Platform == PlatformID.Unix)
                Process.Start("xdg-open", "\"" + eml + "\"");
            else
                Process.Start(eml);
            return eml;
        }
    }
}
