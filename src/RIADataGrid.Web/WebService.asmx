<%@ WebService Language="C#" CodeBehind="WebService.asmx.cs" Class="RIADataGrid.Web.WebService" %>
