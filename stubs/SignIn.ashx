<%@ WebHandler Language="C#" Class="SignIn" %>
// Stand-in for the EMR's sign-in and for CareDesk, which put the doctor's code into Session["DoCode"] and
// Session["CareDeskDoctor"] before they open the page: it stores each query-string value it is given in the session.
using System.Web;
using System.Web.SessionState;

public class SignIn : IHttpHandler, IRequiresSessionState
{
    public bool IsReusable
    {
        get { return false; }
    }

    public void ProcessRequest(HttpContext context)
    {
        foreach (string key in context.Request.QueryString.AllKeys)
            context.Session[key] = context.Request.QueryString[key];
        context.Response.ContentType = "text/plain";
        context.Response.Write("Signed in");
    }
}
