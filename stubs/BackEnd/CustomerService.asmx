<%-- Stand-in for the remote customer service; the class is in CustomerService.cs. --%>
<%@ WebService Class="BackEnd.CustomerService, BackEnd" %>
