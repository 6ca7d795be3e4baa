<%@ Application Inherits="WELNONO.Global_asax" Language="C#" %>
