//stand-in for DevExpress's ASPxComboBox
namespace DevExpress.Web
{
    /// <summary>
    /// The empty body leaves every member the page uses as DropDownList's.
    /// </summary>
    public class ASPxComboBox : System.Web.UI.WebControls.DropDownList
    {
    }
}
