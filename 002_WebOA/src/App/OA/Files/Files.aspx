<%@ Page Language="C#" AutoEventWireup="true" Inherits="WebOA.App.OA.Files.Files" %>
