using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Net.Mail;
using System.Net;
using System.Web.Configuration;

public partial class Default2 : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        
    }
    /// <summary>
    /// Sends the form contents to the owner when the fields are valid, then thanks the visitor and clears the fields.
    /// </summary>
    protected void Button1_Click(object sender, EventArgs e)
    {
        if (!Page.IsValid) return;
        using MailMessage Msg = new MailMessage();
        Msg.To.Add("site.owner@mailbox.example");
        Msg.From = new MailAddress("contact.form@mailbox.example");
        // Subject and Body of Email
        Msg.Subject = "Message from the contact form";
        // Visitor input is HTML-encoded because the body is sent as HTML, so typed markup shows as
        // text.
        Msg.Body = "Sender Name: " + HttpUtility.HtmlEncode(nameText.Text)+"<br><br>Sender Email: "+ HttpUtility.HtmlEncode(emailText.Text)+ "<br><br>Phone No: "+HttpUtility.HtmlEncode(teleText.Text)+"<br><br>Message: " + HttpUtility.HtmlEncode(msgText.Text);
        // Must stay true, or the <br> separators appear literally.
        Msg.IsBodyHtml = true;
        // Your mail server: its host is set in web.config's <system.net><mailSettings>.
        using SmtpClient smtp = new SmtpClient();
        smtp.Port = 587;
        // On port 587 SSL starts after connecting, through STARTTLS.
        smtp.EnableSsl = true;
        // Your mail server username and password
        NetworkCredential NetworkCred = new NetworkCredential();
        // They are set in web.config's <appSettings>.
        NetworkCred.UserName = WebConfigurationManager.AppSettings["SmtpUserName"];
        NetworkCred.Password = WebConfigurationManager.AppSettings["SmtpPassword"];
        smtp.Credentials = NetworkCred;
        // If sending throws, the thanks and clearing below never run, so the visitor keeps their
        // input.
        smtp.Send(Msg);
        Label1.Text = "Thanks for contacting us!!!";
        nameText.Text = "";
        emailText.Text = "";
        msgText.Text = "";
        teleText.Text = "";
    }
    /// <summary>
    /// Clears the fields without sending; Label1 keeps its text.
    /// </summary>
    protected void Button2_Click(object sender, EventArgs e)
    {
        nameText.Text = "";
        emailText.Text = "";
        msgText.Text = "";
        teleText.Text = "";
    }
}
