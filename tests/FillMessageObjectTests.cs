using eomntmodpl_;
using Ramco.VW.RT.Web.Core;
using System.IO;
using System.Web;
using System.Web.SessionState;
using Xunit;

namespace tests
{
    /// <summary>
    /// FillMessageObject with a session manager in the HTTP session and with none. Both set or clear
    /// HttpContext.Current, which the process shares, so they stand in one class and do not run at once.
    /// </summary>
    public class FillMessageObjectTests
    {
        [Fact]
        public void AddsOneEntryToTheSessionManagersMessageObject()
        {
            HttpContext oContext = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(new StringWriter()));
            SessionStateUtility.AddHttpSessionStateToContext(oContext, new HttpSessionStateContainer("tests", new SessionStateItemCollection(), new HttpStaticObjectsCollection(), 20, true, HttpCookieMode.UseCookies, SessionStateMode.InProc, false));
            HttpContext.Current = oContext;
            SessionManager oSessionManager = new SessionManager();
            HttpContext.Current.Session["SessionManager"] = oSessionManager;
            try
            {
                new eomntmodplacadl().FillMessageObject("eomntmodplacadl : PreProcess2()", "ILBO0012", "failed");
                Assert.Equal(new[] { "ILBO0012", "failed", "eomntmodplacadl : PreProcess2()", "", "5" }, Assert.Single(((Message)oSessionManager.GetMessageObject()).Messages));
            }
            finally
            {
                HttpContext.Current = null;
            }
        }

        [Fact]
        public void ReturnsQuietlyWithNoHttpContext()
        {
            HttpContext.Current = null;
            new eomntmodplacadl().FillMessageObject("eomntmodplacadl : PreProcess1()", "ILBO0011", "failed");
        }
    }
}
