<%@ Page Inherits="System.Web.Mvc.ViewPage" %>
<%@ Import Namespace="System.Web.Security" %>
<% foreach (MembershipUser user in (MembershipUserCollection)Model) { %>
<form method="post" action="Remove"><%: user.UserName %> <%: Html.AntiForgeryToken() %><button name="UserName" value="<%: user.UserName %>">Remove</button></form>
<% } %>
<a href="New">New</a>
