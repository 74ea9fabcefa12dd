<%@ Page Title="Users" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" CodeBehind="default.aspx.cs" Inherits="Belrator._Default" %>
<asp:Content ID="HeaderContent" ContentPlaceHolderID="HeadContent" runat="server" />
<asp:Content ID="BodyContent" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Users</h2>
    <asp:GridView ID="GridView1" runat="server" DataSourceID="ObjectDataSource1" DataKeyNames="UserId"
        AutoGenerateColumns="False" OnRowDeleting="GridView1_RowDeleting">
        <Columns>
            <asp:BoundField DataField="UserId" HeaderText="Id" />
            <asp:BoundField DataField="UserName" HeaderText="User name" />
            <asp:BoundField DataField="FirstName" HeaderText="First name" />
            <asp:BoundField DataField="MiddleName" HeaderText="Middle name" />
            <asp:BoundField DataField="LastName" HeaderText="Last name" />
            <asp:BoundField DataField="Email" HeaderText="Email" />
            <asp:HyperLinkField Text="Details" DataNavigateUrlFields="UserId" DataNavigateUrlFormatString="details.aspx?UserId={0}" />
            <asp:CommandField ShowDeleteButton="True" />
        </Columns>
    </asp:GridView>
    <%-- The grid hands its key UserId to the delete as _UserId, the name DeleteByUserId takes. --%>
    <asp:ObjectDataSource ID="ObjectDataSource1" runat="server" TypeName="Belrator.App_Logics.UserDAO"
        SelectMethod="GetAllUsers" DeleteMethod="DeleteByUserId" OldValuesParameterFormatString="_{0}">
        <DeleteParameters>
            <asp:Parameter Name="_UserId" Type="Int32" />
        </DeleteParameters>
    </asp:ObjectDataSource>
</asp:Content>
