<%-- Stand-in for the remote quote service; the class is in QuoteService.cs. --%>
<%@ WebService Class="BackEnd.QuoteService, BackEnd" %>
