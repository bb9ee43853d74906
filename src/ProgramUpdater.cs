/*
 * Posts the running assembly's version as a "version" form field to the configured update URL and
 * reacts to the reply. The first character of the UTF-8 response picks the outcome. For 'U', the
 * rest of the reply is appended to a fixed site address and opened once the user agrees.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Collections.Specialized;
using System.Reflection;
using System.Diagnostics;
using System.Net;

namespace SharpRenamer
{
    public static class ProgramUpdater
    {
        public static void CheckForUpdate()
        {
            string responcebody;
            using (WebClient webClient = new WebClient())
            {
                webClient.Encoding = Encoding.UTF8;
                string version = Assembly.GetExecutingAssembly().GetName().Version.ToString();

                NameValueCollection reqparm = new NameValueCollection();
                reqparm.Add("version", version);
                // UploadValues sends a form-encoded POST, and the returned bytes are decoded
                // explicitly as UTF-8.
                responcebody = Encoding.UTF8.GetString(webClient.UploadValues(Properties.Settings.Default.UpdateUrl, reqparm));
            }
            // An empty reply shows nothing.
            if (responcebody.Length > 0)
            {
                switch (responcebody[0])
                {
                    // 'W', and any first character not listed here, ends silently without a
                    // message.
                    case 'W':
                        break;
                    case 'U':
                        // For example, the reply "Ufoo" opens the fixed site address followed by
                        // "foo", but only if the user answers Yes.
                        if (MessageBox.Show("A new version is avalible. Would you like to download it now?", "Updater", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            Process.Start("https://www.sharprenamer.example/" + responcebody.Substring(1));
                        break;
                    case 'L':
                        MessageBox.Show("You have the latest Version", "Updater", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        break;
                    case 'X':
                        MessageBox.Show("Error Version Unknown", "Updater", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        break;
                    case 'V':
                        MessageBox.Show("Error Version Not Sent", "Updater", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        break;
                }
            }
        }
    }
}
