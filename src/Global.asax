<%@ Application Inherits="MvcApplication" %>
