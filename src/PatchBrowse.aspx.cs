/*
 * On the first request, copies the user's name, ID, rights and app mode from the forms
 * authentication ticket's user data into hidden fields on the master page. Unauthenticated users,
 * or any exception along the way, are sent to the login page.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

public partial class PatchBrowse : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        try {
            // Runs only on the first request; on postbacks the hidden fields keep the values the
            // browser posts back.
            if (!IsPostBack)
            {
                if (HttpContext.Current.User.Identity.IsAuthenticated)
                {
                    // This cast only works with forms authentication; any other identity type
                    // throws and is caught below.
                    System.Web.Security.FormsIdentity id = (System.Web.Security.FormsIdentity)User.Identity;
                    System.Web.Security.FormsAuthenticationTicket ticket = id.Ticket;
                    URLMessage urlMessage = new URLMessage(ticket.UserData);
                    HiddenField hdfExe = (HiddenField)this.Page.Master.FindControl("hdfExecutive_id");
                    HiddenField hdfTokenRights = (HiddenField)this.Page.Master.FindControl("TokenRights");
                    HiddenField hdfAppmode = (HiddenField)this.Page.Master.FindControl("hdfAppMode");
                    HiddenField hdfUserName = (HiddenField)this.Page.Master.FindControl("hdfUserName");
                    // A missing key gives an empty string rather than failing.
                    hdfUserName.Value = urlMessage.GetParam("ExecutiveUserName", "");
                    hdfExe.Value = urlMessage.GetParam("ExecutiveUserID", "");
                    hdfTokenRights.Value = urlMessage.GetParam("TokenRights", "");
                    hdfAppmode.Value = urlMessage.GetParam("AppMode", "");
                }
                else
                {
                    // Passing false does not end the response, so no ThreadAbortException is
                    // raised into the catch block.
                    HttpContext.Current.Response.Redirect("ExecutiveLogin.aspx", false);
                }
            }
        }catch{
            // Also reached when a master page control is missing and its null reference is used.
            HttpContext.Current.Response.Redirect("ExecutiveLogin.aspx", false);
        }
        
    }
}
