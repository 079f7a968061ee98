/*
 * Base page that exposes per-user values stored in the ASP.NET session and adds helpers for login
 * redirects, alert-then-navigate scripts and access logging. Each getter casts its session entry
 * directly, so the entry must already be set with that type; a missing int entry throws on
 * unboxing.
 */
using System.Web.UI;
using time.track.logic;

public class BasePage : Page
{
    public const string HomeUrl = "~/Default.aspx";

    public TimeTrackLogic TimeTrackLogic { get { return (TimeTrackLogic)Session["TimeTrackLogic"]; } }

    public int[] UserFunctions { get { return (int[])Session["UserFunctions"]; } }

    public int loggedIdUser { get { return (int)Session["loggedIdUser"]; } }

    public string loggedUsername { get { return (string)Session["loggedUsername"]; } }

    public int AccountID { get { return (int)Session["AccountID"]; } }

    public byte[] companyPhoto
    {
        get { return (byte[])Session["companyPhoto"]; }
        set { Session["companyPhoto"] = value; }
    }

    public void RedirectToLoginN(string message, string returnUrl)
    {
        // Passing false keeps the current request running, so code after this call still executes.
        Response.Redirect("~/Login.aspx?message=" + message + "&ReturnUrl=" + returnUrl, false);
    }

    public void ShowAlertBox(string message, string title, string url)
    {
        ScriptManager.RegisterStartupScript(this, GetType(), title, string.Format("alert(\"{0}\"); location = \"{1}\";", message, ResolveUrl(url)), true);
    }

    public void SaveLog(int idUser, string username, int accountId, string page)
    {
        time.track.utils.Shared.Log.Info(string.Join(" ", "Access", idUser, username, accountId, page));
    }
}
