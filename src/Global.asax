<%@ Application Codebehind="Global.asax.cs" Inherits="mywebproject.MvcApplication" Language="C#" %>
