<%@ Application Codebehind="Global.asax.cs" Inherits="FakeElasticSearch.WebApi.WebApiApplication" Language="C#" %>
