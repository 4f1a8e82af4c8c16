<%@ Page Inherits="System.Web.Mvc.ViewPage" %>
<%@ Import Namespace="System.Web.Security" %>
<% foreach (MembershipUser user in (MembershipUserCollection)Model) { %>
<p><%: user.UserName %> <a href="Remove?UserName=<%: user.UserName %>">Remove</a></p>
<% } %>
<a href="New">New</a>
