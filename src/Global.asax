<%@ Application Codebehind="Global.asax.cs" Inherits="MedicalAndSurgical.MvcApplication" Language="C#" %>
