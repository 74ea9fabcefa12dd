<%@ Page Title="User details" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" CodeBehind="details.aspx.cs" Inherits="Belrator.details" %>
<asp:Content ID="HeaderContent" ContentPlaceHolderID="HeadContent" runat="server" />
<asp:Content ID="BodyContent" ContentPlaceHolderID="MainContent" runat="server">
    <h2>User details</h2>
    <asp:FormView ID="FormView1" runat="server" DataSourceID="ObjectDataSource1" DataKeyNames="UserId"
        EmptyDataText="No such user.">
        <ItemTemplate>
            <p>Id: <%# Eval("UserId") %></p>
            <p>User name: <%# Eval("UserName") %></p>
            <p>First name: <%# Eval("FirstName") %></p>
            <p>Middle name: <%# Eval("MiddleName") %></p>
            <p>Last name: <%# Eval("LastName") %></p>
            <p>Email: <%# Eval("Email") %></p>
            <h3>Contacts</h3>
            <asp:Repeater ID="ContactsRepeater" runat="server" DataSource='<%# Eval("Contacts") %>'>
                <ItemTemplate>
                    <p><%# Eval("Address1") %> <%# Eval("Address2") %>, <%# Eval("City") %>, <%# Eval("State") %> <%# Eval("Zip") %>, <%# Eval("Country") %></p>
                </ItemTemplate>
            </asp:Repeater>
            <asp:LinkButton ID="EditButton" runat="server" CommandName="Edit" Text="Edit" />
            <asp:LinkButton ID="NewButton" runat="server" CommandName="New" Text="New" />
        </ItemTemplate>
        <EditItemTemplate>
            <p>Id: <%# Eval("UserId") %></p>
            <p>User name: <asp:TextBox ID="UserName" runat="server" Text='<%# Bind("UserName") %>' /></p>
            <p>First name: <asp:TextBox ID="FirstName" runat="server" Text='<%# Bind("FirstName") %>' /></p>
            <p>Middle name: <asp:TextBox ID="MiddleName" runat="server" Text='<%# Bind("MiddleName") %>' /></p>
            <p>Last name: <asp:TextBox ID="LastName" runat="server" Text='<%# Bind("LastName") %>' /></p>
            <p>Email: <asp:TextBox ID="Email" runat="server" Text='<%# Bind("Email") %>' /></p>
            <p>Password: <asp:TextBox ID="Password" runat="server" Text='<%# Bind("Password") %>' /></p>
            <asp:LinkButton ID="UpdateButton" runat="server" CommandName="Update" Text="Update" />
            <asp:LinkButton ID="CancelButton" runat="server" CommandName="Cancel" Text="Cancel" />
        </EditItemTemplate>
        <InsertItemTemplate>
            <p>Id: <asp:TextBox ID="UserId" runat="server" Text='<%# Bind("UserId") %>' /></p>
            <p>User name: <asp:TextBox ID="UserName" runat="server" Text='<%# Bind("UserName") %>' /></p>
            <p>First name: <asp:TextBox ID="FirstName" runat="server" Text='<%# Bind("FirstName") %>' /></p>
            <p>Middle name: <asp:TextBox ID="MiddleName" runat="server" Text='<%# Bind("MiddleName") %>' /></p>
            <p>Last name: <asp:TextBox ID="LastName" runat="server" Text='<%# Bind("LastName") %>' /></p>
            <p>Email: <asp:TextBox ID="Email" runat="server" Text='<%# Bind("Email") %>' /></p>
            <p>Password: <asp:TextBox ID="Password" runat="server" Text='<%# Bind("Password") %>' /></p>
            <asp:LinkButton ID="InsertButton" runat="server" CommandName="Insert" Text="Insert" />
            <asp:LinkButton ID="CancelButton" runat="server" CommandName="Cancel" Text="Cancel" />
        </InsertItemTemplate>
    </asp:FormView>
    <asp:ObjectDataSource ID="ObjectDataSource1" runat="server" TypeName="Belrator.App_Logics.UserDAO"
        DataObjectTypeName="Belrator.App_Logics.User" SelectMethod="GetByUserId" UpdateMethod="UpdateUser"
        InsertMethod="CreateNewUser" OnSelecting="ObjectDataSource1_Selecting">
        <SelectParameters>
            <asp:QueryStringParameter Name="_UserId" QueryStringField="UserId" Type="Int32" />
        </SelectParameters>
    </asp:ObjectDataSource>
</asp:Content>
