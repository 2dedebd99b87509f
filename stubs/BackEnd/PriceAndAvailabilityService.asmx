<%-- Stand-in for the remote price-and-availability service; the class is in PriceAndAvailabilityService.cs. --%>
<%@ WebService Class="BackEnd.PriceAndAvailabilityService, BackEnd" %>
