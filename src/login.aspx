<%@ Page %>
<form runat="server"><asp:Login runat="server" /></form>
