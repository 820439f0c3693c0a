<%@ Application Inherits="IxbeDex.MvcApplication" %>
