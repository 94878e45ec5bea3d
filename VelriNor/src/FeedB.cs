/*
 * Checks the sender and text, sends one mail, and closes with OK only after a successful send; any
 * error keeps the form open.
 */
using System;
using System.Net.Mail;
using System.Windows.Forms;

namespace VelriNor
{
    /// <summary>
    /// Send Feedback: mails the user's text to the SMTP server in dFoltvt.SmtpHost ("host" or
    /// "host:port"); OK only once it is sent.
    /// </summary>
    public partial class FeedB : Form
    {
        const string FeedbackTo = "feedback@braleRix.example";

        public FeedB()
        {
            InitializeComponent();
        }

        private void BTSend_Click(object sender, EventArgs e)
        {
            // Whitespace-only entries count as empty, and returning here leaves the dialog open.
            if (TBText.Text.Trim() == "" || TBFrom.Text.Trim() == "")
            {
                MessageBox.Show("Enter your e-mail and your feedback.", "Send Feedback");
                return;
            }
            try
            {
                string[] host = dFoltvt.Default.SmtpHost.Split(':');
                // "mail:587" splits into two parts and uses port 587; a plain host uses port 25,
                // and a non-numeric port throws into the catch below.
                SmtpClient smtp = new SmtpClient(host[0], host.Length > 1 ? Convert.ToInt32(host[1]) : 25);
                smtp.Send(new MailMessage(TBFrom.Text.Trim(), FeedbackTo, "BraleRix Dispatch feedback", TBText.Text));
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Your feedback could not be sent: " + ex.Message, "Send Feedback");
            }
        }
    }
}
