<%@ Application Codebehind="Global.asax.cs" Inherits="kendoBatchHeaderTest.MvcApplication" Language="C#" %>
