<%@ Application Codebehind="Global.asax.cs" Inherits="TalvoLio.Web.Rest.MvcApplication" Language="C#" %>
