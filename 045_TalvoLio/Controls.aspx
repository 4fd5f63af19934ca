<%@ Page Language="C#" Culture="en" UICulture="en" %>
<%@ Register Assembly="TalvoLio.Web.UI.Controls" Namespace="TalvoLio.Web.UI.Controls" TagPrefix="ui" %>
<%-- The web UI controls (057) in one page, on the portal of Web.config (PortalId 19): a page text
     and a page image by portal, key and language, and a date image. http://127.0.0.1:8080/Controls.aspx --%>
<!DOCTYPE html>
<html>
<head><title>Web UI controls</title></head>
<body>
  <p><ui:PortalPageText runat="server" PortalId="19" Key="Welcome" /></p>
  <p><ui:PortalPageImage runat="server" PortalId="19" Key="Banner" /></p>
  <p><ui:DateTimeImage runat="server" PathFormat="img/date/{0}.png" DateFormat="yyyyMMdd" /></p>
</body>
</html>
