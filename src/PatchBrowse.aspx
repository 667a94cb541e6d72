<%@ Page Language="C#" MasterPageFile="~/MasterPage.master" CodeFile="PatchBrowse.aspx.cs" Inherits="PatchBrowse" %>
