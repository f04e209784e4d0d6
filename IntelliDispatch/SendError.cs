/*
 * Builds the Report Issue dialog in code and sends its contents by SMTP. The constructor lays out
 * a read-only box holding the error passed in, an editable box for the user's own account, and a
 * Send button. Clicking Send reads SupportAddress, SmtpHost and SmtpPort from appSettings and
 * mails both texts. The dialog closes only when sending succeeds.
 */
using System;
using System.Configuration;
using System.Drawing;
using System.Net.Mail;
using System.Windows.Forms;

namespace IntelliDispatch
{
    /// <summary>
    /// Report Issue: mails the error text and the user's account of what happened to the support
    /// address, through the SMTP server named in App.config.
    /// </summary>
    public class SendError : Form
    {
        private TextBox errorText = new TextBox();
        /// <summary>
        /// This is the only text box that is not read-only, and MainWindowTests finds it that way,
        /// so adding another editable box would break that lookup.
        /// </summary>
        private TextBox descriptionText = new TextBox();

        public SendError(string error)
        {
            Label errorLabel = new Label();
            errorLabel.Text = "Error:";
            errorLabel.Location = new Point(10, 10);
            errorText.Text = error;
            errorText.Multiline = true;
            errorText.ReadOnly = true;
            errorText.ScrollBars = ScrollBars.Vertical;
            errorText.Location = new Point(10, 30);
            errorText.Size = new Size(400, 80);
            Label descriptionLabel = new Label();
            descriptionLabel.Text = "What happened?";
            descriptionLabel.Location = new Point(10, 120);
            descriptionText.Multiline = true;
            descriptionText.ScrollBars = ScrollBars.Vertical;
            descriptionText.Location = new Point(10, 140);
            descriptionText.Size = new Size(400, 120);
            Button send = new Button();
            send.Text = "Send";
            send.Location = new Point(335, 270);
            send.Click += new EventHandler(this.Send_Click);
            this.Controls.AddRange(new Control[] { errorLabel, errorText, descriptionLabel, descriptionText, send });
            this.ClientSize = new Size(420, 305);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Report Issue";
        }

        /// <summary>
        /// Any failure inside the try is shown to the user, such as int.Parse throwing on a missing
        /// or non-numeric SmtpPort, or an unreachable host. The dialog then stays open so the
        /// report can be sent again.
        /// </summary>
        private void Send_Click(object sender, EventArgs e)
        {
            string address = ConfigurationManager.AppSettings["SupportAddress"];
            try
            {
                SmtpClient smtp = new SmtpClient(ConfigurationManager.AppSettings["SmtpHost"], int.Parse(ConfigurationManager.AppSettings["SmtpPort"]));
                // The support address is both sender and recipient. The body is the error, a blank
                // line, then the description, e.g. "Timeout\r\n\r\nThe map froze".
                smtp.Send(new MailMessage(address, address, "IntelliDispatch issue report", errorText.Text + "\r\n\r\n" + descriptionText.Text));
                MessageBox.Show("The report was sent.");
                this.Close();
            }
            catch (Exception exc)
            {
                MessageBox.Show("The report could not be sent: " + exc.Message);
            }
        }
    }
}
