<%@ Page Language="C#" CodeFile="Default.aspx.cs" Inherits="Default2" %>
<form runat="server">
First name <asp:TextBox ID="fname" runat="server" /><br />
Last name <asp:TextBox ID="lname" runat="server" /><br />
Student ID <asp:TextBox ID="studid" runat="server" /><br />
Phone <asp:TextBox ID="phone" runat="server" /><br />
Email <asp:TextBox ID="email" runat="server" /><br />
Major <asp:TextBox ID="major" runat="server" /><br />
Subjects <asp:TextBox ID="subjects" runat="server" /><br />
CRN <asp:TextBox ID="crn" runat="server" /><br />
Section <asp:TextBox ID="section" runat="server" /><br />
Semester <asp:TextBox ID="semester" runat="server" /><br />
Why <asp:TextBox ID="why" runat="server" /><br />
<asp:Button ID="submit" runat="server" Text="Submit" OnClick="submit_Click" />
<asp:Button ID="delete" runat="server" Text="Delete" OnClick="delete_Click" />
</form>
