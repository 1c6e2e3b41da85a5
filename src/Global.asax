<%@ Application Inherits="studentshub.MvcApplication" Language="C#" %>
