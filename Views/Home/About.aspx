<%@ Page Inherits="System.Web.Mvc.ViewPage" %><%: ViewBag.Message %>
