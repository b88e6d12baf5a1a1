<%@ Application Codebehind="Global.asax.cs" Inherits="Zaltevan.Evolution.ScriptServer.Global" Language="C#" %>
