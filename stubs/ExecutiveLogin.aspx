<%-- Stand-in for the product's sign-in page, which is not in this code. It signs in whoever asks:
     the query string becomes the forms ticket's user data, and the visitor goes on to PatchBrowse.aspx. --%>
<%@ Page Language="C#" %>
<script runat="server">
void Page_Load(object sender, EventArgs e)
{
    string message = Request.Url.Query.TrimStart('?');
    if (message == "") return;
    FormsAuthenticationTicket ticket = new FormsAuthenticationTicket(1, Request.QueryString["ExecutiveUserName"],
        DateTime.Now, DateTime.Now.AddMinutes(30), false, message);
    Response.Cookies.Add(new HttpCookie(FormsAuthentication.FormsCookieName, FormsAuthentication.Encrypt(ticket)));
    Response.Redirect("PatchBrowse.aspx");
}
</script>
