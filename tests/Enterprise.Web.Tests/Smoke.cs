namespace Enterprise.Web.Tests;
public class Smoke { [Xunit.Fact] public void Ok() { } }
