<%@ Application CodeBehind="Global.asax.cs" Inherits="Belrator.Global" Language="C#" %>
