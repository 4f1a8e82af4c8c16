<%@ Application Inherits="Quickie.MvcApplication" %>
