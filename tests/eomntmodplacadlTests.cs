/*
 * Calls every hook of eomntmodplacadl with fixed inputs and pins the results: true from the bool
 * hooks, null from the control, variable and context-value hook methods, an empty or null string
 * for data items and display URLs, 1 for instance counts, and true with an empty target URL for
 * each PerformTask form. Where both overloads exist each call is made with the Dictionary and then
 * with the Hashtable. xUnit creates the class anew for each test, so the fields give every test a
 * fresh hook and empty collections. Each test ends with AssertPassedThrough, which checks that the
 * by-ref collections and exception came back as they went in.
 */
using eomntmodpl_;
using Ramco.VW.RT.Web.Core;
using Ramco.VW.RT.State;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using Xunit;

namespace tests
{
    /// <summary>
    /// One test a group of screen steps, driving the hook class as the runtime does. Where a hook
    /// has a Dictionary form and a Hashtable form, both are asserted to give the same result.
    /// </summary>
    public class eomntmodplacadlTests
    {
        /// <summary>
        /// The same hook object receives the Dictionary call and then the Hashtable call, so any
        /// state the first leaves in it reaches the second.
        /// </summary>
        private readonly eomntmodplacadl oHook = new eomntmodplacadl();
        /// <summary>
        /// Both collections start empty and go in by ref; AssertPassedThrough requires them still
        /// empty at the end, which catches a hook that adds items or swaps in a non-empty
        /// collection.
        /// </summary>
        private Dictionary<string, object> htDict = new Dictionary<string, object>();
        private Hashtable htTable = new Hashtable();
        /// <summary>
        /// A working SessionManager, so hooks receiving ISManager get a real object; the four
        /// interface fields below default to null and are passed by ref.
        /// </summary>
        private ISessionManager ISManager = new SessionManager();
        private IContext ISMContext;
        private IMessage IMsg;
        private IScreenObjectLauncher IHandler;
        private IDataBroker IDBroker;
        /// <summary>
        /// Given by ref to every ErrHdlr hook; the final check compares only the message, so a
        /// replacement exception whose message is also "failed" still passes.
        /// </summary>
        private Exception ex = new Exception("failed");
        private bool bServiceResult = true;
        /// <summary>
        /// Fields rather than locals so ScreenData can check, after all the ref calls, that the tab
        /// name and the node's name are unchanged.
        /// </summary>
        private string sTabName = "mainscreen";
        private XmlNode nodeScreenInfo = new XmlDocument().CreateElement("screen");

        [Fact]
        public void ScreenConstruction()
        {
            // && short-circuits: if the Dictionary form returns false the Hashtable form is
            // skipped, but the assertion fails either way.
            Assert.True(oHook.Constructor_Start(ref htDict) && oHook.Constructor_Start(ref htTable));
            Assert.True(oHook.Constructor_After_AddViewInfo(ref htDict) && oHook.Constructor_After_AddViewInfo(ref htTable));
            Assert.True(oHook.Constructor_After_InitializeControls(ref htDict) && oHook.Constructor_After_InitializeControls(ref htTable));
            Assert.True(oHook.Constructor_End(ref htDict) && oHook.Constructor_End(ref htTable));
            oHook.InitializeControls_Start(ref htDict); oHook.InitializeControls_Start(ref htTable);
            oHook.InitializeControls_End(ref htDict); oHook.InitializeControls_End(ref htTable);
            // ErrHdlr hooks are called directly with ex; nothing is thrown in these tests.
            oHook.InitializeControls_ErrHdlr(ref htDict, ref ex); oHook.InitializeControls_ErrHdlr(ref htTable, ref ex);
            oHook.AddViewInfo_Start(ref htDict); oHook.AddViewInfo_Start(ref htTable);
            oHook.AddViewInfo_After_Context(ref htDict, ref ISManager, ref ISMContext); oHook.AddViewInfo_After_Context(ref htTable, ref ISManager, ref ISMContext);
            oHook.AddViewInfo_End(ref htDict, ref ISManager, ref ISMContext); oHook.AddViewInfo_End(ref htTable, ref ISManager, ref ISMContext);
            oHook.AddViewInfo_ErrHdlr(ref htDict, ref ISManager, ref ISMContext, ref ex); oHook.AddViewInfo_ErrHdlr(ref htTable, ref ISManager, ref ISMContext, ref ex);
            AssertPassedThrough();
        }

        [Fact]
        public void ControlsAndDataItems()
        {
            IILBO oILBO = oHook;
            string sControlID = "modelperiodgrid", sLinkID = "", sName = "modelperiod", sValue = "2", sVariable = "modelperiod";
            long nInstance = 1;
            Assert.Null(oILBO.GetControl(sControlID));
            // Assert.Null(a ?? b) passes only when both are null: a non-null Dictionary result
            // fails at once without the Hashtable form running, and a null one lets the Hashtable
            // result decide.
            Assert.Null(oHook.GetControl_Start(ref htDict, ref sControlID) ?? oHook.GetControl_Start(ref htTable, ref sControlID));
            Assert.Null(oHook.GetControl_End(ref htDict, ref sControlID) ?? oHook.GetControl_End(ref htTable, ref sControlID));
            Assert.Null(oHook.GetControl_ErrHdlr(ref htDict, ref sControlID, ref ex) ?? oHook.GetControl_ErrHdlr(ref htTable, ref sControlID, ref ex));
            Assert.Equal("", oILBO.GetDataItem(sLinkID, sName, nInstance));
            // String concatenation treats null as empty, so this passes when each form returns ""
            // or null; a non-empty result from either form fails it.
            Assert.Equal("", oHook.GetDataItem_Start(ref sLinkID, ref sName, ref nInstance, ref htDict) + oHook.GetDataItem_Start(ref sLinkID, ref sName, ref nInstance, ref htTable));
            Assert.Equal("", oHook.GetDataItem_End(ref sLinkID, ref sName, ref nInstance, ref htDict) + oHook.GetDataItem_End(ref sLinkID, ref sName, ref nInstance, ref htTable));
            Assert.Equal("", oHook.GetDataItem_ErrHdlr(ref sLinkID, ref sName, ref nInstance, ref htDict, ref ex) + oHook.GetDataItem_ErrHdlr(ref sLinkID, ref sName, ref nInstance, ref htTable, ref ex));
            Assert.Equal(1, oILBO.GetDataItemInstances(sLinkID, sName));
            // Both forms must give an instance count of 1, the same as the IILBO call checked just
            // above.
            Assert.Equal(new[] { 1L, 1L }, new[] { oHook.GetDataItemInstances_Start(ref sLinkID, ref sName, ref htDict), oHook.GetDataItemInstances_Start(ref sLinkID, ref sName, ref htTable) });
            Assert.Equal(new[] { 1L, 1L }, new[] { oHook.GetDataItemInstances_End(ref sLinkID, ref sName, ref htDict), oHook.GetDataItemInstances_End(ref sLinkID, ref sName, ref htTable) });
            Assert.Equal(new[] { 1L, 1L }, new[] { oHook.GetDataItemInstances_ErrHdlr(ref sLinkID, ref sName, ref htDict, ref ex), oHook.GetDataItemInstances_ErrHdlr(ref sLinkID, ref sName, ref htTable, ref ex) });
            oILBO.SetDataItem(sLinkID, sName, nInstance, sValue);
            oHook.SetDataItem_Start(ref sLinkID, ref sName, ref nInstance, ref sValue, ref htDict); oHook.SetDataItem_Start(ref sLinkID, ref sName, ref nInstance, ref sValue, ref htTable);
            oHook.SetDataItem_End(ref sLinkID, ref sName, ref nInstance, ref sValue, ref htDict); oHook.SetDataItem_End(ref sLinkID, ref sName, ref nInstance, ref sValue, ref htTable);
            oHook.SetDataItem_ErrHdlr(ref sLinkID, ref sName, ref nInstance, ref sValue, ref htDict, ref ex); oHook.SetDataItem_ErrHdlr(ref sLinkID, ref sName, ref nInstance, ref sValue, ref htTable, ref ex);
            Assert.Null(oILBO.GetVariable(sVariable));
            Assert.Null(oHook.GetVariable(ref sVariable, ref htDict) ?? oHook.GetVariable(ref sVariable, ref htTable));
            AssertPassedThrough();
        }

        [Fact]
        public void ScreenData()
        {
            IILBO oILBO = oHook;
            string sTaskName = "eomntmodpltrsave";
            // Hooks with a collection parameter run in both forms around a single main IILBO call,
            // which takes no collection.
            oHook.GetScreenData_Start(ref sTabName, ref nodeScreenInfo, ref htDict); oHook.GetScreenData_Start(ref sTabName, ref nodeScreenInfo, ref htTable);
            oILBO.GetScreenData(sTabName, nodeScreenInfo);
            oHook.GetScreenData_End(ref sTabName, ref nodeScreenInfo, ref htDict); oHook.GetScreenData_End(ref sTabName, ref nodeScreenInfo, ref htTable);
            oHook.GetScreenData_ErrHdlr(ref sTabName, ref nodeScreenInfo, ref htDict, ref ex); oHook.GetScreenData_ErrHdlr(ref sTabName, ref nodeScreenInfo, ref htTable, ref ex);
            oHook.UpdateScreenData_Start(ref sTabName, ref nodeScreenInfo, ref htDict); oHook.UpdateScreenData_Start(ref sTabName, ref nodeScreenInfo, ref htTable);
            oILBO.UpdateScreenData(sTabName, nodeScreenInfo);
            oHook.UpdateScreenData_Inside_SelectCase_TabName(ref sTabName, ref nodeScreenInfo, ref htDict); oHook.UpdateScreenData_Inside_SelectCase_TabName(ref sTabName, ref nodeScreenInfo, ref htTable);
            oHook.UpdateScreenData_End(ref sTabName, ref nodeScreenInfo, ref htDict); oHook.UpdateScreenData_End(ref sTabName, ref nodeScreenInfo, ref htTable);
            oHook.UpdateScreenData_ErrHdlr(ref sTabName, ref nodeScreenInfo, ref htDict, ref ex); oHook.UpdateScreenData_ErrHdlr(ref sTabName, ref nodeScreenInfo, ref htTable, ref ex);
            // The GetTaskData hooks have no collection parameter, so each runs once.
            oHook.GetTaskData_Start(ref sTabName, ref sTaskName, ref nodeScreenInfo);
            oILBO.GetTaskData(sTabName, sTaskName, nodeScreenInfo);
            oHook.GetTaskData_End(ref sTabName, ref sTaskName, ref nodeScreenInfo);
            oHook.GetTaskData_ErrHdlr(ref sTabName, ref sTaskName, ref nodeScreenInfo, ref ex);
            // Four string results concatenated: this passes only if each is "" or null, and a
            // failure does not tell which call caused it.
            Assert.Equal("", oILBO.GetDisplayURL(sTabName) + oHook.GetDisplayURL_Start(ref sTabName) + oHook.GetDisplayURL_End(ref sTabName) + oHook.GetDisplayURL_ErrHdlr(ref sTabName, ref ex));
            oHook.ResetControls_Start(ref htDict); oHook.ResetControls_Start(ref htTable);
            oILBO.ResetControls();
            oHook.ResetControls_End(ref htDict); oHook.ResetControls_End(ref htTable);
            oHook.ResetControls_ErrHdlr(ref htDict, ref ex); oHook.ResetControls_ErrHdlr(ref htTable, ref ex);
            // sTabName and nodeScreenInfo went by ref through every hook above; these checks show
            // none changed the tab name or handed back a node with another name.
            Assert.Equal("mainscreen", sTabName);
            Assert.Equal("screen", nodeScreenInfo.Name);
            AssertPassedThrough();
        }

        [Fact]
        public void Tasks()
        {
            IILBO oILBO = oHook;
            // One out variable per form; since arguments are evaluated left to right, each URL is
            // read right after the call that set it.
            string sControlID = "modelperiodgrid", sEventName = "click", sEventDetails = "", sServiceName = "eomntmodplsrsave", sDictURL, sTableURL;
            // The main IILBO.PerformTask must return true with an empty target URL, the same
            // result AssertTask requires of every hook form.
            Assert.True(oILBO.PerformTask(sControlID, sEventName, sEventDetails, out sDictURL));
            Assert.Equal("", sDictURL);
            AssertTask(oHook.PerformTask_Start(sControlID, sEventName, sEventDetails, out sDictURL, ref htDict), sDictURL, oHook.PerformTask_Start(sControlID, sEventName, sEventDetails, out sTableURL, ref htTable), sTableURL);
            AssertTask(oHook.PerformTask_After_Context(sControlID, sEventName, sEventDetails, out sDictURL, ref htDict, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker), sDictURL,
                oHook.PerformTask_After_Context(sControlID, sEventName, sEventDetails, out sTableURL, ref htTable, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker), sTableURL);
            AssertTask(oHook.PerformTask_Before_ExecuteService(sControlID, sEventName, sEventDetails, out sDictURL, ref htDict, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker), sDictURL,
                oHook.PerformTask_Before_ExecuteService(sControlID, sEventName, sEventDetails, out sTableURL, ref htTable, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker), sTableURL);
            AssertTask(oHook.PerformTask_After_ExecuteService(sControlID, sEventName, sEventDetails, out sDictURL, ref htDict, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker, ref bServiceResult), sDictURL,
                oHook.PerformTask_After_ExecuteService(sControlID, sEventName, sEventDetails, out sTableURL, ref htTable, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker, ref bServiceResult), sTableURL);
            AssertTask(oHook.PerformTask_End(sControlID, sEventName, sEventDetails, out sDictURL, ref htDict, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker, ref bServiceResult), sDictURL,
                oHook.PerformTask_End(sControlID, sEventName, sEventDetails, out sTableURL, ref htTable, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker, ref bServiceResult), sTableURL);
            AssertTask(oHook.PerformTask_ErrHdlr(sControlID, sEventName, sEventDetails, out sDictURL, ref htDict, ref ex), sDictURL, oHook.PerformTask_ErrHdlr(sControlID, sEventName, sEventDetails, out sTableURL, ref htTable, ref ex), sTableURL);
            // && stops at the first false, so a failing call leaves the later ones unrun; the
            // assertion fails in any case.
            Assert.True(oILBO.PreProcess1() && oILBO.PreProcess2() && oILBO.PreProcess3());
            Assert.True(oHook.PreProcess1_Start(ref htDict) && oHook.PreProcess1_Start(ref htTable) && oHook.PreProcess1_End(ref htDict) && oHook.PreProcess1_End(ref htTable));
            Assert.True(oHook.PreProcess1_ErrHdlr(ref htDict, ref ex) && oHook.PreProcess1_ErrHdlr(ref htTable, ref ex));
            Assert.True(oHook.PreProcess2_Start(ref htDict) && oHook.PreProcess2_Start(ref htTable) && oHook.PreProcess2_End(ref htDict) && oHook.PreProcess2_End(ref htTable));
            Assert.True(oHook.PreProcess2_After_ExecuteService(ref htDict) && oHook.PreProcess2_After_ExecuteService(ref htTable));
            Assert.True(oHook.PreProcess2_ErrHdlr(ref htDict, ref ex) && oHook.PreProcess2_ErrHdlr(ref htTable, ref ex));
            Assert.True(oHook.PreProcess3_Start(ref htDict) && oHook.PreProcess3_Start(ref htTable) && oHook.PreProcess3_End(ref htDict) && oHook.PreProcess3_End(ref htTable));
            Assert.True(oHook.PreProcess3_After_ExecuteService(ref htDict) && oHook.PreProcess3_After_ExecuteService(ref htTable));
            Assert.True(oHook.PreProcess3_ErrHdlr(ref htDict, ref ex) && oHook.PreProcess3_ErrHdlr(ref htTable, ref ex));
            // The ExecuteService hooks take only the service name and the exception, so each has a
            // single form.
            Assert.True(oHook.ExecuteService_Start(ref sServiceName) && oHook.ExecuteService_End(ref sServiceName) && oHook.ExecuteService_ErrHdlr(ref sServiceName, ref ex));
            AssertPassedThrough();
        }

        [Fact]
        public void AsyncTasksAndServices()
        {
            // Only the Dictionary overloads are called here, so htTable stays empty regardless; ar
            // is null for every End hook called before EndExecuteService_End, the one call taking
            // it by ref.
            VWRequestState reqState = new VWRequestState();
            IAsyncResult ar = null;
            Assert.True(oHook.BeginPerformTask_Start(null, reqState, ref htDict));
            Assert.True(oHook.BeginPerformTask_After_Context(null, reqState, ref htDict, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker));
            Assert.True(oHook.BeginPerformTask_Before_ExecuteService(null, reqState, ref htDict, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker));
            Assert.True(oHook.BeginPerformTask_After_ExecuteService(null, reqState, ref htDict, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker, ref bServiceResult));
            Assert.True(oHook.BeginPerformTask_End(null, reqState, ref htDict));
            Assert.True(oHook.BeginPerformTask_ErrHdlr(null, reqState, ref htDict, ref ex));
            Assert.True(oHook.EndPerformTask_Start(ar));
            Assert.True(oHook.EndPerformTask_After_Context(ar, ref htDict, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker));
            Assert.True(oHook.EndPerformTask_After_ExecuteService(ar, ref htDict, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker, ref bServiceResult));
            Assert.True(oHook.EndPerformTask_End(ar, ref htDict, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker, ref bServiceResult));
            Assert.True(oHook.EndPerformTask_ErrHdlr(ar, ref htDict, ref ex));
            Assert.True(oHook.BeginExecuteService_Start(null, reqState) && oHook.BeginExecuteService_ErrHdlr(null, reqState, ref ex));
            Assert.True(oHook.EndExecuteService_End(ref ar) && oHook.EndExecuteService_ErrHdlr(ref ar, ref ex));
            AssertPassedThrough();
        }

        [Fact]
        public void ContextValues()
        {
            IContext oContext = oHook;
            string sContextName = "ICT_PARENTOU";
            object sContextValue = "1";
            // Before any value is set, the IContext read of ICT_PARENTOU must give a boxed true;
            // Assert.Equal compares as objects here, so a string "True" would not pass.
            Assert.Equal(true, oContext.GetContextValue(sContextName));
            Assert.Null(oHook.GetContextValue_Start(ref sContextName, ref htDict) ?? oHook.GetContextValue_Start(ref sContextName, ref htTable));
            Assert.Null(oHook.GetContextValue_End(ref sContextName, ref htDict) ?? oHook.GetContextValue_End(ref sContextName, ref htTable));
            Assert.Null(oHook.GetContextValue_ErrHdlr(ref sContextName, ref htDict, ref ex) ?? oHook.GetContextValue_ErrHdlr(ref sContextName, ref htTable, ref ex));
            oHook.SetContextValue_Start(ref sContextName, ref sContextValue, ref htDict); oHook.SetContextValue_Start(ref sContextName, ref sContextValue, ref htTable);
            oContext.SetContextValue(sContextName, sContextValue);
            oHook.SetContextValue_End(ref sContextName, ref sContextValue, ref htDict); oHook.SetContextValue_End(ref sContextName, ref sContextValue, ref htTable);
            oHook.SetContextValue_ErrHdlr(ref sContextName, ref sContextValue, ref htDict, ref ex); oHook.SetContextValue_ErrHdlr(ref sContextName, ref sContextValue, ref htTable, ref ex);
            // sContextValue went by ref through both forms of the Set hooks and must still be "1".
            Assert.Equal("1", sContextValue);
            AssertPassedThrough();
        }

        /// <summary>
        /// Compared as one object array, so a failure shows all four values together; a null URL
        /// fails here, unlike the concatenated string checks elsewhere.
        /// </summary>
        private static void AssertTask(bool bDictResult, string sDictURL, bool bTableResult, string sTableURL)
        {
            Assert.Equal(new object[] { true, "", true, "" }, new object[] { bDictResult, sDictURL, bTableResult, sTableURL });
        }

        /// <summary>
        /// Run at the end of every test: both collections still empty and the exception still
        /// carrying its message.
        /// </summary>
        private void AssertPassedThrough()
        {
            Assert.Empty(htDict);
            Assert.Empty(htTable);
            Assert.Equal("failed", ex.Message);
        }
    }
}
