<%@ Application Codebehind="Global.asax.cs" Inherits="HoleInOneAdminAPI.WebApiApplication" Language="C#" %>
