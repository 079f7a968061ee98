<%@ Page CodeFile="Configuration.aspx.cs" Inherits="Configurations_Configuration" %>
<%@ Register Assembly="Program" Namespace="DevExpress.Web" TagPrefix="dx" %>
<script>
    function showPanelInfo()
    {
        panelInfo.hidden = false;
    }

    function UploadFile(fileUpload)
    {
        fileUpload.form.submit();
    }
</script>
<form id="panelInfo" runat="server" hidden="hidden">
    <asp:ScriptManager runat="server" />
    <asp:FileUpload ID="FileUpload1" runat="server" />
    <dx:ASPxComboBox ID="ASPxComboBoxColor" runat="server" />
    <dx:ASPxComboBox ID="ASPxComboBoxTextColor" runat="server" />
    <dx:ASPxComboBox ID="ASPxComboBoxCorFeriados" runat="server" />
    <dx:ASPxComboBox ID="ASPxComboBoxTextoFeriados" runat="server" />
    <dx:ASPxComboBox ID="ASPxComboBoxExceptionsBackColor" runat="server" />
    <dx:ASPxComboBox ID="ASPxComboBoxExceptionsTextColor" runat="server" />
    <dx:ASPxComboBox ID="ASPxComboBoxApprovalsBackColor" runat="server" />
    <dx:ASPxComboBox ID="ASPxComboBoxApprovalsTextColor" runat="server" />
</form>
