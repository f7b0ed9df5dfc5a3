<%@ Application Inherits="Sample142103.MvcApplication" %>
