/*
 * Runs a parameters page that lets an authorised user pick colors from drop-down lists. A missing
 * logic object sends the user to login, and a user without the parameters function gets an alert.
 * On the first request it writes an audit entry in four languages, clears companyPhoto, saves an
 * access log and fills the form's combo boxes with color names. On every request, eight of those
 * boxes are shaded with the color they currently show.
 */
using DevExpress.Web;
using ExcelDataReader;
using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using time.track.utils;
using time.track.logic;
using time.track.logic.Resources.Localization;

public partial class Configurations_Configuration : BasePage
{
    #region Properties
    /// <summary>
    /// Kept in the user's session under "dtColors", so its value survives postbacks.
    /// </summary>
    private DataTable dtColors
    {
        get
        {
            return (DataTable)Session["dtColors"];
        }

        set
        {
            Session.Add("dtColors", value);
        }
    }

    #endregion

    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {
            if (TimeTrackLogic == null)
            {
                // A missing logic object counts as an expired session, and the current local path
                // is passed along with the reason key.
                RedirectToLoginN("SessionExpired", Request.Url.LocalPath);
            }
            else
            {
                // Choosing a file calls the browser function UploadFile with the input element.
                FileUpload1.Attributes["onchange"] = "UploadFile(this)";

                ScriptManager.RegisterStartupScript(this, GetType(), "showPanelInfo", "showPanelInfo();", true);

                //set the language
                loadLanguageResources();

                //Check the access of the user to the described page
                if (!UserFunctions.Contains(Oids.oidFunctionstimetrackPortalConfigurationsParameters))
                {
                    // Returning here skips the audit, the list binding and the color shading for
                    // users without the function.
                    ShowAlertBox(Resx.YouAreNotAllowedToAccessThisPage, "Warning", HomeUrl);
                    return;
                }

                // Only the first request writes the audit and binds the lists, so postbacks from
                // the combo boxes add no audit entries.
                if (!IsCallback && !IsPostBack)
                {
                    //Form Loaded
                    string descriptionPT = string.Format(time.track.logic.Shared.Rm_GetString("ViewPage", "PT"), time.track.logic.Shared.Rm_GetString("Parameters", "PT"));
                    // The "ViewPage" template is filled with the "Parameters" text once per
                    // language, giving four strings for one audit record.
                    string descriptionEN = string.Format(time.track.logic.Shared.Rm_GetString("ViewPage", "EN"), time.track.logic.Shared.Rm_GetString("Parameters", "EN"));
                    string descriptionFR = string.Format(time.track.logic.Shared.Rm_GetString("ViewPage", "FR"), time.track.logic.Shared.Rm_GetString("Parameters", "FR"));
                    string descriptionES = string.Format(time.track.logic.Shared.Rm_GetString("ViewPage", "ES"), time.track.logic.Shared.Rm_GetString("Parameters", "ES"));
            
                    TimeTrackLogic.Logic.Core.addSystemAudit(Oids.oidSystemAuditTypeAction, descriptionPT, descriptionEN, descriptionFR, descriptionES, loggedIdUser, "Portal");
                    
                    companyPhoto = null;

                    //SaveLog
                    SaveLog(loggedIdUser, loggedUsername, AccountID, Request.Url.AbsolutePath);
                    
                    loadData();
                }

                //ColorMenu
                ASPxComboBoxColor.BackColor = Color.FromName(ASPxComboBoxColor.SelectedItem.Text.ToString());
                // Each box takes the color named by its selected text, e.g. "Red" gives a red
                // background. This runs on every request, so the shade follows each new selection.
                ASPxComboBoxTextColor.BackColor = Color.FromName(ASPxComboBoxTextColor.SelectedItem.Text.ToString());
                //Feriados
                ASPxComboBoxCorFeriados.BackColor = Color.FromName(ASPxComboBoxCorFeriados.SelectedItem.Text.ToString());
                ASPxComboBoxTextoFeriados.BackColor = Color.FromName(ASPxComboBoxTextoFeriados.SelectedItem.Text.ToString());
                //Alertas Planning - Exceptions
                ASPxComboBoxExceptionsBackColor.BackColor = Color.FromName(ASPxComboBoxExceptionsBackColor.SelectedItem.Text.ToString());
                ASPxComboBoxExceptionsTextColor.BackColor = Color.FromName(ASPxComboBoxExceptionsTextColor.SelectedItem.Text.ToString());
                //Alertas Planning - Approvals
                ASPxComboBoxApprovalsBackColor.BackColor = Color.FromName(ASPxComboBoxApprovalsBackColor.SelectedItem.Text.ToString());
                ASPxComboBoxApprovalsTextColor.BackColor = Color.FromName(ASPxComboBoxApprovalsTextColor.SelectedItem.Text.ToString());
            }
        }
        catch(Exception ex)
        {
            time.track.utils.Shared.Log.Error("Page load configuration: ", ex);
            // Any error is logged and sends the user to the session-end page.
            Page.Response.Redirect("../SessionEnd.aspx");
        }
    }

    private void loadLanguageResources()
    {
        // This is set before the access check, so the alert text comes from the user's language.
        Thread.CurrentThread.CurrentUICulture = new CultureInfo((string)Session["language"]);
    }

    private void loadData()
    {
        // Only direct children of the form are found; combo boxes nested inside other controls are
        // not bound.
        foreach (ASPxComboBox comboBox in Form.Controls.OfType<ASPxComboBox>())
        {
            // Each selection posts back, so Page_Load shades the box again.
            comboBox.AutoPostBack = true;
            // System colors such as Control or WindowText are dropped, leaving named colors like
            // AliceBlue or Red.
            comboBox.DataSource = Enum.GetNames(typeof(KnownColor)).Where(name => !Color.FromName(name).IsSystemColor);
            comboBox.DataBind();
        }
    }
}
