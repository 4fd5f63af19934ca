<%@ Page Language="C#" %>
<%@ Register Assembly="TalvoLio.Web.UI.Controls" Namespace="TalvoLio.Web.UI.Controls" TagPrefix="ui" %>
<%-- The web UI controls (057) in one page, on the portal of Web.config (PortalId 19): a page text
     and a page image by portal, key and language, and a date image. http://127.0.0.1:8080/Controls.aspx --%>
<script runat="server">
  // The page text and image are kept by neutral language, which a Culture attribute can't name.
  protected override void InitializeCulture() { System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en"); }
</script>
<!DOCTYPE html>
<html>
<head><title>Web UI controls</title></head>
<body>
  <p><ui:PortalPageText runat="server" PortalId="19" Key="Welcome" /></p>
  <p><ui:PortalPageImage runat="server" PortalId="19" Key="Banner" /></p>
  <p><ui:DateTimeImage runat="server" PathFormat="img/date/{0}.png" DateFormat="yyyyMMdd" /></p>
</body>
</html>
