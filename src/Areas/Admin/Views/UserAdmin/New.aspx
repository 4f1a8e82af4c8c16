<%@ Page Inherits="System.Web.Mvc.ViewPage" %>
<form method="post" action="Save"><input name="UserName"><input name="Password" type="password"><input type="submit"></form>
