// A controller of the kind an application adds, for tests/run.
using System;
using System.Web.Mvc;

public class ProbeController : Controller
{
    public string Echo(string text) { return text; }

    public ActionResult Fail() { throw new InvalidOperationException(); }
}
