<%-- Stand-in for the remote configuration pricing service; the class is in ConfigPricingService.cs. --%>
<%@ WebService Class="BackEnd.ConfigPricingService, BackEnd" %>
