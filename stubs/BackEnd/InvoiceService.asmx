<%-- Stand-in for the remote invoice service; the class is in InvoiceService.cs. --%>
<%@ WebService Class="BackEnd.InvoiceService, BackEnd" %>
