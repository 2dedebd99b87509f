<%-- Stand-in for the remote project service; the class is in ProjectService.cs. --%>
<%@ WebService Class="BackEnd.ProjectService, BackEnd" %>
