<%@ Page Inherits="System.Web.Mvc.ViewPage" %>
<%@ Import Namespace="System.Web.Security" %>
<form method="post" action="Remove"><%: Html.AntiForgeryToken() %>
<% foreach (MembershipUser user in (MembershipUserCollection)Model) { %>
<p><%: user.UserName %> <button name="UserName" value="<%: user.UserName %>">Remove</button>
<% } %>
</form>
<a href="New">New</a>
