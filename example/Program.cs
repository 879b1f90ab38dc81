/*
 * Runs every hook of the eomntmodplacadl class once, in a fixed sequence of groups, and prints
 * each call's result to the console. It first builds an HttpContext with an in-process session,
 * makes it HttpContext.Current and stores a SessionManager under the "SessionManager" key, because
 * FillMessageObject at the end reaches its message object only through that ambient session. One
 * hook object is used three ways: as itself for the hook methods, and as IILBO and IContext for
 * the main screen calls those hooks bracket. The ref and out variables declared up front are
 * reused by every call, so whatever one call writes into them is what the next call receives.
 */
using Ramco.VW.RT.Web.Core;
using Ramco.VW.RT.State;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Web;
using System.Web.SessionState;
using System.Xml;

namespace example
{
    /// <summary>
    /// Does the screen runtime's part for one request of the model period screen: gives the
    /// process an HTTP session holding the session manager, then drives the hook class step by step.
    /// </summary>
    public class Program
    {
        public static void Main()
        {
            // The request points at a local URL with an empty file name and query, and the
            // response writes into a StringWriter, so an HttpContext exists without any web
            // server; nothing reads that response afterwards.
            HttpContext oContext = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(new StringWriter()));
            // Attaches a new, writable, in-process session with a 20-minute timeout; without this
            // step HttpContext.Session stays null and the Session indexer below would throw a
            // NullReferenceException.
            SessionStateUtility.AddHttpSessionStateToContext(oContext, new HttpSessionStateContainer("example", new SessionStateItemCollection(), new HttpStaticObjectsCollection(), 20, true, HttpCookieMode.UseCookies, SessionStateMode.InProc, false));
            // HttpContext.Current is process-wide ambient state, and FillMessageObject finds the
            // session manager only through it; the tests show that with it null the call returns
            // without throwing.
            HttpContext.Current = oContext;
            // The key has to be "SessionManager": the messages printed at the end are read from
            // the object stored under this key.
            HttpContext.Current.Session["SessionManager"] = new SessionManager();

            // Read back through the session, this is the same object later passed by ref as
            // ISManager; its GetMessageObject returns one fixed Message field, so IMsg is the very
            // message list printed at the end.
            ISessionManager ISManager = (ISessionManager)HttpContext.Current.Session["SessionManager"];
            IMessage IMsg = ISManager.GetMessageObject();
            // These three start null and are only ever passed by ref, so if any hook assigns one,
            // every later hook taking it receives that value.
            IContext ISMContext = null;
            IScreenObjectLauncher IHandler = null;
            IDataBroker IDBroker = null;
            // The constructor-phase hooks take a Hashtable and all later hooks a Dictionary; the
            // hook class has both overloads, and the tests check that the two give the same
            // results.
            Hashtable htItems = new Hashtable();
            Dictionary<string, object> htContextItems = new Dictionary<string, object>();

            // oHook is used for the hook methods, and oILBO and oHookContext for the main screen
            // calls that each _Start and _End pair brackets.
            eomntmodpl_.eomntmodplacadl oHook = new eomntmodpl_.eomntmodplacadl();
            IILBO oILBO = oHook;
            IContext oHookContext = oHook;

            // Constructor phase, in sequence: Start, the InitializeControls pair,
            // After_InitializeControls, the three AddViewInfo hooks, After_AddViewInfo, then End.
            // The two AddViewInfo hooks that take ISManager and ISMContext get them by ref, so a
            // context set by the first is what the second sees.
            Show("Constructor_Start", oHook.Constructor_Start(ref htItems));
            oHook.InitializeControls_Start(ref htItems);
            Ran("InitializeControls_Start");
            oHook.InitializeControls_End(ref htItems);
            Ran("InitializeControls_End");
            Show("Constructor_After_InitializeControls", oHook.Constructor_After_InitializeControls(ref htItems));
            oHook.AddViewInfo_Start(ref htItems);
            Ran("AddViewInfo_Start");
            oHook.AddViewInfo_After_Context(ref htItems, ref ISManager, ref ISMContext);
            Ran("AddViewInfo_After_Context");
            oHook.AddViewInfo_End(ref htItems, ref ISManager, ref ISMContext);
            Ran("AddViewInfo_End");
            Show("Constructor_After_AddViewInfo", oHook.Constructor_After_AddViewInfo(ref htItems));
            Show("Constructor_End", oHook.Constructor_End(ref htItems));

            // sTabName and nodeScreenInfo are reused through GetScreenData, UpdateScreenData and
            // GetTaskData; the hooks take them by ref, so a hook that rewrites either changes what
            // the main call and every later hook receive.
            string sTabName = "mainscreen";
            XmlDocument oDoc = new XmlDocument();
            // A one-tab screen whose modelperiod data item holds 1; DocumentElement is the screen
            // element itself, not the tab.
            oDoc.LoadXml("<screen name=\"eomntmodpl\"><tab name=\"mainscreen\"><dataitem name=\"modelperiod\">1</dataitem></tab></screen>");
            XmlNode nodeScreenInfo = oDoc.DocumentElement;
            oHook.GetScreenData_Start(ref sTabName, ref nodeScreenInfo, ref htContextItems);
            Ran("GetScreenData_Start");
            oILBO.GetScreenData(sTabName, nodeScreenInfo);
            Ran("GetScreenData");
            oHook.GetScreenData_End(ref sTabName, ref nodeScreenInfo, ref htContextItems);
            Ran("GetScreenData_End");

            // Data items are read before they are written, so each Get below runs before
            // SetDataItem stores "2" into instance 1 of modelperiod.
            string sLinkID = "";
            string sDataItemName = "modelperiod";
            long nInstance = 1;
            string sValue = "2";
            Show("GetDataItem_Start", oHook.GetDataItem_Start(ref sLinkID, ref sDataItemName, ref nInstance, ref htContextItems));
            Show("GetDataItem", oILBO.GetDataItem(sLinkID, sDataItemName, nInstance));
            Show("GetDataItem_End", oHook.GetDataItem_End(ref sLinkID, ref sDataItemName, ref nInstance, ref htContextItems));
            Show("GetDataItemInstances_Start", oHook.GetDataItemInstances_Start(ref sLinkID, ref sDataItemName, ref htContextItems));
            Show("GetDataItemInstances", oILBO.GetDataItemInstances(sLinkID, sDataItemName));
            Show("GetDataItemInstances_End", oHook.GetDataItemInstances_End(ref sLinkID, ref sDataItemName, ref htContextItems));
            oHook.SetDataItem_Start(ref sLinkID, ref sDataItemName, ref nInstance, ref sValue, ref htContextItems);
            Ran("SetDataItem_Start");
            oILBO.SetDataItem(sLinkID, sDataItemName, nInstance, sValue);
            Ran("SetDataItem");
            oHook.SetDataItem_End(ref sLinkID, ref sDataItemName, ref nInstance, ref sValue, ref htContextItems);
            Ran("SetDataItem_End");

            string sControlID = "modelperiodgrid";
            Show("GetControl_Start", oHook.GetControl_Start(ref htContextItems, ref sControlID));
            Show("GetControl", oILBO.GetControl(sControlID));
            Show("GetControl_End", oHook.GetControl_End(ref htContextItems, ref sControlID));
            string sVariable = "modelperiod";
            // The label of the hook overload of GetVariable carries its arguments so its printed
            // line can be told apart from the IILBO call of the same name right after.
            Show("GetVariable(ref sVariable, ref htContextItems)", oHook.GetVariable(ref sVariable, ref htContextItems));
            Show("GetVariable", oILBO.GetVariable(sVariable));

            // The value is set before it is read, so the GetContextValue calls run after
            // SetContextValue has been given "1".
            string sContextName = "ICT_PARENTOU";
            object sContextValue = "1";
            oHook.SetContextValue_Start(ref sContextName, ref sContextValue, ref htContextItems);
            Ran("SetContextValue_Start");
            oHookContext.SetContextValue(sContextName, sContextValue);
            Ran("SetContextValue");
            oHook.SetContextValue_End(ref sContextName, ref sContextValue, ref htContextItems);
            Ran("SetContextValue_End");
            Show("GetContextValue_Start", oHook.GetContextValue_Start(ref sContextName, ref htContextItems));
            Show("GetContextValue", oHookContext.GetContextValue(sContextName));
            Show("GetContextValue_End", oHook.GetContextValue_End(ref sContextName, ref htContextItems));

            // PreProcess1 has no After_ExecuteService hook; for PreProcess2 and PreProcess3 that
            // hook is called after the main call and before End.
            Show("PreProcess1_Start", oHook.PreProcess1_Start(ref htContextItems));
            Show("PreProcess1", oILBO.PreProcess1());
            Show("PreProcess1_End", oHook.PreProcess1_End(ref htContextItems));
            Show("PreProcess2_Start", oHook.PreProcess2_Start(ref htContextItems));
            Show("PreProcess2", oILBO.PreProcess2());
            Show("PreProcess2_After_ExecuteService", oHook.PreProcess2_After_ExecuteService(ref htContextItems));
            Show("PreProcess2_End", oHook.PreProcess2_End(ref htContextItems));
            Show("PreProcess3_Start", oHook.PreProcess3_Start(ref htContextItems));
            Show("PreProcess3", oILBO.PreProcess3());
            Show("PreProcess3_After_ExecuteService", oHook.PreProcess3_After_ExecuteService(ref htContextItems));
            Show("PreProcess3_End", oHook.PreProcess3_End(ref htContextItems));

            string sEventName = "click";
            string sEventDetails = "";
            // Declared without a value because every PerformTask method below assigns it through
            // out.
            string sTargetURL;
            string sServiceName = "eomntmodplsrsave";
            bool bServiceResult = true;
            // C# evaluates arguments left to right, so in each Show call the hook runs first and
            // the third argument then reads the URL that same hook just produced.
            Show("PerformTask_Start", oHook.PerformTask_Start(sControlID, sEventName, sEventDetails, out sTargetURL, ref htContextItems), sTargetURL);
            Show("PerformTask_After_Context", oHook.PerformTask_After_Context(sControlID, sEventName, sEventDetails, out sTargetURL, ref htContextItems, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker), sTargetURL);
            Show("PerformTask_Before_ExecuteService", oHook.PerformTask_Before_ExecuteService(sControlID, sEventName, sEventDetails, out sTargetURL, ref htContextItems, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker), sTargetURL);
            // The service hooks sit between Before_ExecuteService and After_ExecuteService and
            // take the service name by ref; bServiceResult, passed by ref to the hooks after them,
            // is true here.
            Show("ExecuteService_Start", oHook.ExecuteService_Start(ref sServiceName));
            Show("ExecuteService_End", oHook.ExecuteService_End(ref sServiceName));
            Show("PerformTask_After_ExecuteService", oHook.PerformTask_After_ExecuteService(sControlID, sEventName, sEventDetails, out sTargetURL, ref htContextItems, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker, ref bServiceResult), sTargetURL);
            Show("PerformTask", oILBO.PerformTask(sControlID, sEventName, sEventDetails, out sTargetURL), sTargetURL);
            Show("PerformTask_End", oHook.PerformTask_End(sControlID, sEventName, sEventDetails, out sTargetURL, ref htContextItems, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker, ref bServiceResult), sTargetURL);

            // The request state is an empty object and the first argument of each Begin hook is
            // null; ar is never set here, so the End hooks before EndExecuteService_End, the only
            // call taking it by ref, all receive null.
            VWRequestState reqState = new VWRequestState();
            IAsyncResult ar = null;
            Show("BeginPerformTask_Start", oHook.BeginPerformTask_Start(null, reqState, ref htContextItems));
            Show("BeginPerformTask_After_Context", oHook.BeginPerformTask_After_Context(null, reqState, ref htContextItems, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker));
            Show("BeginPerformTask_Before_ExecuteService", oHook.BeginPerformTask_Before_ExecuteService(null, reqState, ref htContextItems, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker));
            Show("BeginExecuteService_Start", oHook.BeginExecuteService_Start(null, reqState));
            Show("BeginPerformTask_After_ExecuteService", oHook.BeginPerformTask_After_ExecuteService(null, reqState, ref htContextItems, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker, ref bServiceResult));
            Show("BeginPerformTask_End", oHook.BeginPerformTask_End(null, reqState, ref htContextItems));
            Show("EndPerformTask_Start", oHook.EndPerformTask_Start(ar));
            Show("EndPerformTask_After_Context", oHook.EndPerformTask_After_Context(ar, ref htContextItems, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker));
            Show("EndExecuteService_End", oHook.EndExecuteService_End(ref ar));
            Show("EndPerformTask_After_ExecuteService", oHook.EndPerformTask_After_ExecuteService(ar, ref htContextItems, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker, ref bServiceResult));
            Show("EndPerformTask_End", oHook.EndPerformTask_End(ar, ref htContextItems, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker, ref bServiceResult));

            // UpdateScreenData_Inside_SelectCase_TabName is called after the main UpdateScreenData
            // call has returned, between it and UpdateScreenData_End.
            oHook.UpdateScreenData_Start(ref sTabName, ref nodeScreenInfo, ref htContextItems);
            Ran("UpdateScreenData_Start");
            oILBO.UpdateScreenData(sTabName, nodeScreenInfo);
            Ran("UpdateScreenData");
            oHook.UpdateScreenData_Inside_SelectCase_TabName(ref sTabName, ref nodeScreenInfo, ref htContextItems);
            Ran("UpdateScreenData_Inside_SelectCase_TabName");
            oHook.UpdateScreenData_End(ref sTabName, ref nodeScreenInfo, ref htContextItems);
            Ran("UpdateScreenData_End");

            string sTaskName = "eomntmodpltrsave";
            // The GetTaskData hooks take no context collection, only the tab, task name and screen
            // node, all by ref.
            oHook.GetTaskData_Start(ref sTabName, ref sTaskName, ref nodeScreenInfo);
            Ran("GetTaskData_Start");
            oILBO.GetTaskData(sTabName, sTaskName, nodeScreenInfo);
            Ran("GetTaskData");
            oHook.GetTaskData_End(ref sTabName, ref sTaskName, ref nodeScreenInfo);
            Ran("GetTaskData_End");
            // GetDisplayURL and its hooks return strings, which Show prints in quotes, or null.
            Show("GetDisplayURL_Start", oHook.GetDisplayURL_Start(ref sTabName));
            Show("GetDisplayURL", oILBO.GetDisplayURL(sTabName));
            Show("GetDisplayURL_End", oHook.GetDisplayURL_End(ref sTabName));
            oHook.ResetControls_Start(ref htContextItems);
            Ran("ResetControls_Start");
            oILBO.ResetControls();
            Ran("ResetControls");
            oHook.ResetControls_End(ref htContextItems);
            Ran("ResetControls_End");

            try
            {
                // The exception is thrown and caught so that FillMessageObject is given the
                // message of a real caught exception.
                throw new Exception("Model period could not be saved.");
            }
            catch (Exception ex)
            {
                // As the tests show, this records one entry of five strings: the code, the
                // message, the method text, an empty source and severity "5".
                oHook.FillMessageObject("eomntmodplacadl : PerformTask(sControlID = \"" + sControlID + "\")", "ILBO0009", ex.Message);
            }
            // The cast to Message is needed because IMessage has no way to read entries back; it
            // throws InvalidCastException if the session holds a manager whose message object is
            // of another type.
            foreach (string[] sEntry in ((Message)((ISessionManager)HttpContext.Current.Session["SessionManager"]).GetMessageObject()).Messages)
            {
                // With the inputs above this prints message: ("ILBO0009", "Model period could not
                // be saved.", "eomntmodplacadl : PerformTask(sControlID = "modelperiodgrid")", "",
                // "5").
                Console.WriteLine("message: (\"" + string.Join("\", \"", sEntry) + "\")");
            }
        }

        /// <summary>
        /// Formats one result: null as null, strings in quotes, anything else through ToString, so
        /// a bool prints as True or False. The URL part is left off only when sTargetURL is null;
        /// an empty URL still prints, as in PerformTask -&gt; True, target URL "".
        /// </summary>
        private static void Show(string sCall, object oResult, string sTargetURL = null)
        {
            Console.WriteLine(sCall + " -> " + (oResult == null ? "null" : oResult is string ? "\"" + oResult + "\"" : oResult) + (sTargetURL == null ? "" : ", target URL \"" + sTargetURL + "\""));
        }

        /// <summary>
        /// For void calls, which have no result to print.
        /// </summary>
        private static void Ran(string sCall)
        {
            Console.WriteLine(sCall + " -> done");
        }
    }
}
