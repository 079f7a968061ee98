<%-- stand-in for the portal's sign-in --%>
<%@ Page Language="C#" %>
<script runat="server">
    protected void Page_Load(object sender, EventArgs e)
    {
        Session["TimeTrackLogic"] = new time.track.logic.TimeTrackLogic();
        Session["UserFunctions"] = new[] { int.Parse(Request["function"]) };
        Session["loggedIdUser"] = 1;
        Session["AccountID"] = 1;
        Session["loggedUsername"] = Request["user"];
        Session["language"] = Request["language"];
        Response.Redirect(Request["ReturnUrl"]);
    }
</script>
