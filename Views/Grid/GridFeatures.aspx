<%@ Page Inherits="System.Web.Mvc.ViewPage" %>
<form method="post" action="/Grid/ExportToExcel">
<input type="hidden" name="GridModel" value='{"Columns":[{"Field":"OrderID","HeaderText":"Order"},{"Field":"CustomerID","HeaderText":"Customer"},{"Field":"ShipCity","HeaderText":"City"}]}' />
<button>Excel</button> <button formaction="/Grid/ExportToWord">Word</button>
</form>
<table>
<tr><th>Order</th><th>Customer</th><th>City</th></tr>
<% foreach (var order in ViewBag.datasource) { %>
<tr><td><%: order.OrderID %></td><td><%: order.CustomerID %></td><td><%: order.ShipCity %></td></tr>
<% } %>
</table>
