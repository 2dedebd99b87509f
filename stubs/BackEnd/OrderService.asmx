<%-- Stand-in for the remote order service; the class is in OrderService.cs. --%>
<%@ WebService Class="BackEnd.OrderService, BackEnd" %>
