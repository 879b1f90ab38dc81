/*
 * Implements the IILBO, IContext and IIlboCallOut members that a host screen framework calls on
 * one object. Through them the host fetches controls, data items, context values, variables and
 * screen data, runs tasks and services, and reaches named hooks around each of those steps. Most
 * hooks come in a Dictionary<string, object> overload and a Hashtable overload, both passed by
 * ref. Most method bodies sit in a try/catch that reports a fixed ILBO code through
 * FillMessageObject and then either rethrows a wrapped exception or returns false. The class keeps
 * no fields, and no method calls another except FillMessageObject, so the host alone decides the
 * order of calls.
 */
using Ramco.VW.RT.Web.Core;
using Plf.Ramco.WebCallout.Interface; 
using Ramco.VW.RT.Web.Controls;
using System;
using System.Collections;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Xml;
using System.Xml.XPath;
using Ramco.VW.RT.State;
using System.Collections.Generic;

namespace eomntmodpl_
{
    /// <summary>
    /// Holds no instance state, so any number of calls in any order see the same behaviour. Every
    /// input arrives as a parameter, and the only outside state touched is the HTTP session read in
    /// FillMessageObject. The plain interface members come first, then the suffixed hook variants,
    /// then the message helper and the async Begin/End hooks.
    /// </summary>
    public class eomntmodplacadl : IILBO, IContext, IIlboCallOut 
    {

        /// <summary>
        /// Returns null for every control ID, including null or empty ones, because sControlID is
        /// read only when the error text is built.
        /// </summary>
        public IControl GetControl(string sControlID)
        {
            try 
            {
                

                return null;
            }
            catch(Exception ex)
            { 
                // A null sControlID concatenates as an empty string, so the logged text reads
                // sControlID = "". For "btnSave" it reads GetControl(sControlID = "btnSave"). In
                // the plain members the location label starts with ep_ui_prf, while the hook
                // methods further down use the class name eomntmodplacadl, which matters when
                // searching messages by label.
                FillMessageObject("ep_ui_prf : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", ex.Message);
                // Wrapping copies the message and keeps the original as InnerException. The thrown
                // type is always the base Exception, so a caller's catch for a more specific type
                // will not match and has to inspect InnerException.
                throw new Exception(ex.Message, ex);
            }
        }

        public string GetDataItem(string sLinkID, string sDataItemName, long nInstance) 
        {
            // The lookup arguments are never read here, so any link, item name or instance number
            // gets the same answer.
            try 
            {
                
                // An empty string is the answer for every data item, which matches
                // GetDataItemInstances reporting a single instance.
                return "";
            }
            catch(Exception ex)
            { 
                // nInstance is a long and is turned into text by the concatenation. For example,
                // sLinkID "L1", sDataItemName "qty" and nInstance 2 give GetDataItem(sLinkID =
                // "L1", sDataItemName = "qty", nInstance = 2), logged under ILBO0005.
                FillMessageObject("ep_ui_prf : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Nothing is stored, so a value set here cannot be read back through GetDataItem, which
        /// still returns an empty string.
        /// </summary>
        public void SetDataItem(string sLinkID, string sDataItemName, long nInstance, string sValue ) 
        {
            try 
            {
                
            }
            catch(Exception ex)
            { 
                // The whole sValue is copied into the message text, so the value being set becomes
                // part of the session message entry whenever this path runs.
                FillMessageObject("ep_ui_prf : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Leaves nodeScreenInfo as it arrived, so whatever XML the host hands in is what it still
        /// holds afterwards.
        /// </summary>
        public void UpdateScreenData(string sTabName, XmlNode nodeScreenInfo)
        {
            try
            {
            }
            catch (Exception ex)
            {
                // The text reads nodeScreenInfo.OuterXml. With a null node, this concatenation
                // throws a NullReferenceException inside the catch, before FillMessageObject runs,
                // and that new exception replaces the one being handled.
                FillMessageObject("ep_ui_prf : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Answers null for every variable name, so a caller must check for null before using the
        /// returned IGlobalVariable.
        /// </summary>
        public IGlobalVariable GetVariable(string sVariable  ) 
        {
            try 
            {
                
                return null;
            }
            catch(Exception ex)
            { 
                // Logged under ILBO0008, the same code the GetVariable hook overloads use, so the
                // message alone does not show which entry point failed.
                FillMessageObject("ep_ui_prf : GetVariable(sVariable = \"" + sVariable + "\")", "ILBO0008", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        public bool PerformTask(string sControlID, string sEventName, string sEventDetails, out string sTargetURL) 
        {
            // C# requires an out parameter to be assigned before a normal return. Setting it ahead
            // of the try means both the success return and any code later added to the try leave
            // the caller with an empty target URL.
            sTargetURL = "";
            try 
            {
                
                // Reports success for every control, event name and event details string, so a
                // host that branches on the result always takes the success path.
                return true;
            }
            catch(Exception ex)
            { 
                // This entry point rethrows after logging ILBO0009. The PerformTask_* hooks
                // further down instead return false, so a failure looks different depending on
                // which method raised it.
                FillMessageObject("ep_ui_prf : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
		
		public long GetDataItemInstances(string sLinkID, string sDataItemName) 
        {
            // The count comes from no lookup: both arguments are ignored, and the same figure is
            // returned for any link and item.
            try 
            {
                
                // One instance means a caller that loops over instances runs its body exactly
                // once, reading instance 1 from GetDataItem, which yields an empty string.
                return 1;
            }
            catch(Exception ex)
            { 
                // Logged as ILBO0006 with both names quoted. A null sDataItemName shows as
                // sDataItemName = "" because null concatenates as empty.
                FillMessageObject("ep_ui_prf : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
		
		//method for preprocess1
        public bool PreProcess1()
        {
            // The try holds only the return, so the preprocessing step has no side effect on
            // context or controls.
            try
            { 
				
                // A host that stops on false always moves past this step.
                return true;
            }
            catch (Exception ex)
            {
                // ILBO0011 is the code shared with every PreProcess1 hook variant below.
                FillMessageObject("ep_ui_prf : PreProcess1()", "ILBO0011", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
	
	
		//method for preprocess2
        public bool PreProcess2()
        {
            // As with PreProcess1, the try contains nothing but the success return.
            try
            {
                return true;
            }
            catch (Exception ex)
            {
            
                // Failures in this step go under ILBO0012; the PreProcess2 hooks use the same code
                // and label text apart from the prefix.
                FillMessageObject("ep_ui_prf : PreProcess2()", "ILBO0012", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
	
		//method for preprocess3
        public bool PreProcess3()
        {
            // Always reports success, so callers gating later work on this result never stop here.
            try
            { 
                return true;
            }
            catch (Exception ex)
            {
                // ILBO0013 identifies the third preprocessing step in the session messages.
                FillMessageObject("ep_ui_prf : PreProcess3()", "ILBO0013", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        } 	



		// Method to Reset controls
        public void ResetControls()
        {
            // The try is empty, so no control value is cleared or reset. The ILBO0002 catch only
            // comes into play for code placed inside it.
            try
            {
            }
            catch (Exception ex)
            {
                // The ResetControls_* hooks below share ILBO0002, so a message under that code can
                // come from this method or any of them.
                FillMessageObject("ep_ui_prf : ResetControls()", "ILBO0002", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
	
        /// <summary>
        /// Writes nothing into nodeScreenInfo, so the screen data the host collects from this call
        /// is exactly what the node already held.
        /// </summary>
        public void GetScreenData(string sTabName, XmlNode nodeScreenInfo)
        {
            try
            {
            }
            catch (Exception ex)
            {
                // Logged under ILBO0016. As in UpdateScreenData, a null nodeScreenInfo makes the
                // OuterXml read throw while this text is being built.
                FillMessageObject("ep_ui_prf : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Neither the tab nor the task name selects any work. sTaskName is read only when the
        /// error text is built.
        /// </summary>
        public void GetTaskData(string sTabName, string sTaskName, XmlNode nodeScreenInfo) 
        {
            try 
            {
            }
            catch (Exception ex)
            {
                // ILBO0017 covers task data. The whole node's OuterXml is embedded, so a large
                // node produces a correspondingly large message entry.
                FillMessageObject("ep_ui_prf : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// The URL does not depend on the tab name, since the method answers every tab the same
        /// way.
        /// </summary>
        public string GetDisplayURL(string sTabName )
        {
            try 
            {
                
                // An empty string is returned as the display URL, so a caller that navigates to it
                // gets no target from this object.
                return "";
            }
            catch(Exception ex)
            { 
                FillMessageObject("ep_ui_prf : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// The value is dropped rather than stored, so a later GetContextValue for the same name
        /// does not return it.
        /// </summary>
        public void SetContextValue(string sContextName, object sContextValue)
        {
            try
            {
                
            }
            catch (Exception ex)
            {
                // sContextValue is an object, so concatenation calls its ToString, and null adds
                // nothing. Unlike the string arguments it is not put in quotes, so a value of 42
                // appears as sContextValue = 42).
                FillMessageObject("ep_ui_prf : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Looks up nothing: sContextName is used only in the error text, so every name yields the
        /// same result.
        /// </summary>
        public object GetContextValue(string sContextName)
        {
            try
            {
                
                // Returns a boxed true for every context name, while the GetContextValue_* hooks
                // below return null. A caller casting the result to anything but bool gets an
                // InvalidCastException.
                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("ep_ui_prf : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// Because the dictionary is passed by ref, this hook could replace the caller's instance
        /// outright as well as edit its entries. As shown it does neither and reports success.
        /// </summary>
        public bool Constructor_Start(ref System.Collections.Generic.Dictionary<string, object> htContextItems)
        {


            try
            {

                return true;
            }
            catch (Exception ex)
            {
                // The constructor hooks rethrow without calling FillMessageObject, so a failure
                // here leaves no entry in the session message object and reaches the caller only
                // as the wrapped exception.
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Mirrors the Dictionary overload for callers holding a non-generic Hashtable. Which
        /// overload runs depends on the collection type passed, so a change meant for all callers
        /// has to go into both bodies.
        /// </summary>
        public bool Constructor_Start(ref System.Collections.Hashtable htContextItems)
        {


            try
            {


                // Success is reported whatever the table contains, including when it is empty.
                return true;
            }
            catch (Exception ex)
            {
                // Like the other constructor hooks, this rethrows with no ILBO code attached.
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Receives the same context table by ref as Constructor_Start. The name places it after
        /// view information has been added, but that order is set by the caller, not here.
        /// </summary>
        public bool Constructor_After_AddViewInfo( ref System.Collections.Generic.Dictionary<string, object> htContextItems)
        {
            try
            {

                // Leaves the dictionary untouched and answers true.
                return true;
            }
            catch (Exception ex)
            {
                // No message object entry is made before rethrowing, matching the other
                // constructor hooks.
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Hashtable counterpart of the previous hook; both bodies need to be kept alike.
        /// </summary>
        public bool Constructor_After_AddViewInfo(ref System.Collections.Hashtable htContextItems)
        {
            try
            {

                // Reports success for any table, including an empty one.
                return true;
            }
            catch (Exception ex)
            {
                // The wrapped exception carries the original as InnerException, which is the only
                // place the original type survives.
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Receives the context table after control initialisation, by the hook's name. Being ref,
        /// the table could be swapped for a new instance here.
        /// </summary>
        public bool Constructor_After_InitializeControls(ref System.Collections.Generic.Dictionary<string, object> htContextItems)
        {
            try
            {
                

                // Answers true without reading or changing any context entry.
                return true;
            }
            catch (Exception ex)
            {
                // Constructor failures are not written to the session message object, unlike the
                // InitializeControls hooks below.
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Non-generic overload of the post-initialisation hook with an identical body.
        /// </summary>
        public bool Constructor_After_InitializeControls(ref System.Collections.Hashtable htContextItems)
        {
            try
            {


                // Returns true for any table passed in.
                return true;
            }
            catch (Exception ex)
            {
                // Rethrows a base Exception whose message equals the original's.
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Final constructor hook for the generic table. Any entries added here would be visible to
        /// the caller because the same instance, or a replacement, flows back through ref.
        /// </summary>
        public bool Constructor_End(ref System.Collections.Generic.Dictionary<string, object> htContextItems)
        {
            try
            {


                // Answers success without changing the table.
                return true;
            }
            catch (Exception ex)
            {
                // Rethrows without logging, like the other Constructor_ hooks.
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Hashtable form of the final constructor hook; its behaviour matches the Dictionary form.
        /// </summary>
        public bool Constructor_End(ref System.Collections.Hashtable htContextItems)
        {
            try
            {


                // Reports success for any table.
                return true;
            }
            catch (Exception ex)
            {
                // The only trace of a failure here is the thrown exception, since
                // FillMessageObject is not called.
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// The try is empty, so initialisation leaves every control as the caller set it.
        /// </summary>
        public void InitializeControls_Start(ref System.Collections.Generic.Dictionary<string, object> htContextItems)
        {
            try
            {
            }
            catch (Exception ex)
            {
                // The label reads InitializeControls() and the code is ILBO0001 for the _Start,
                // _End and _ErrHdlr hooks alike, so a message does not show which phase failed.
                FillMessageObject("eomntmodplacadl : InitializeControls()", "ILBO0001", ex.Message);
                // The second semicolon is an empty statement after the throw and has no effect.
                throw new Exception(ex.Message, ex); ;
            }
        }

        /// <summary>
        /// Hashtable counterpart of InitializeControls_Start with the same empty try and ILBO0001
        /// catch.
        /// </summary>
        public void InitializeControls_Start(ref System.Collections.Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception ex)
            {
                FillMessageObject("eomntmodplacadl : InitializeControls()", "ILBO0001", ex.Message);
                throw new Exception(ex.Message, ex); ;
            }
        }

        /// <summary>
        /// Runs nothing on the context table, so the table leaves this hook as it came in.
        /// </summary>
        public void InitializeControls_End(ref System.Collections.Generic.Dictionary<string, object> htContextItems)
        {
            try
            {
            }
            catch (Exception ex)
            {
                // Same label and code as the start hook, so the session message cannot tell start
                // from end.
                FillMessageObject("eomntmodplacadl : InitializeControls()", "ILBO0001", ex.Message);
                throw new Exception(ex.Message, ex); ;
            }
        }

        /// <summary>
        /// Non-generic overload of the end hook; its body matches the Dictionary version.
        /// </summary>
        public void InitializeControls_End(ref System.Collections.Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception ex)
            {
                // Logs ILBO0001 under the shared InitializeControls() label before rethrowing.
                FillMessageObject("eomntmodplacadl : InitializeControls()", "ILBO0001", ex.Message);
                throw new Exception(ex.Message, ex); ;
            }
        }

        /// <summary>
        /// The failing exception arrives as exx by ref, so this hook could replace or clear the
        /// exception the caller holds. It leaves exx as passed. Because the parameter is named exx,
        /// the catch variable can still be called ex.
        /// </summary>
        public void InitializeControls_ErrHdlr(ref System.Collections.Generic.Dictionary<string, object> htContextItems, ref  Exception exx)
        {
            try
            {
            }
            catch (Exception ex)
            {
                // An exception raised while handling an error is logged again under ILBO0001, so
                // one failure can produce more than one message entry.
                FillMessageObject("eomntmodplacadl : InitializeControls()", "ILBO0001", ex.Message);
                throw new Exception(ex.Message, ex); ;
            }
        }

        /// <summary>
        /// Hashtable overload of the error hook; exx likewise passes through unchanged.
        /// </summary>
        public void InitializeControls_ErrHdlr(ref System.Collections.Hashtable htContextItems, ref  Exception exx)
        {
            try
            {
            }
            catch (Exception ex)
            {
                // Reuses ILBO0001 and the InitializeControls() label, as the other overloads do.
                FillMessageObject("eomntmodplacadl : InitializeControls()", "ILBO0001", ex.Message);
                throw new Exception(ex.Message, ex); ;
            }
        }

        /// <summary>
        /// Leaves controls and context entries unchanged at the start of a reset.
        /// </summary>
        public void ResetControls_Start(ref System.Collections.Generic.Dictionary<string, object> htContextItems)
        {
            try
            {
            }
            catch (Exception ex)
            {
                // ILBO0002 ties this hook to the plain ResetControls method above, which logs
                // under the same code but with the ep_ui_prf label prefix.
                FillMessageObject("eomntmodplacadl : ResetControls()", "ILBO0002", ex.Message);
                throw new Exception(ex.Message, ex); ;
            }

        }

        /// <summary>
        /// Hashtable form of the reset start hook with an identical empty try.
        /// </summary>
        public void ResetControls_Start(ref System.Collections.Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception ex)
            {
                // Logs with the class-name prefix eomntmodplacadl, not the ep_ui_prf prefix used
                // by ResetControls itself.
                FillMessageObject("eomntmodplacadl : ResetControls()", "ILBO0002", ex.Message);
                throw new Exception(ex.Message, ex); ;
            }

        }

        /// <summary>
        /// Nothing in the table is read or altered when a reset finishes.
        /// </summary>
        public void ResetControls_End(ref System.Collections.Generic.Dictionary<string, object> htContextItems)
        {
            try
            {
            }
            catch (Exception ex)
            {
                // Shares the ResetControls() label with the start and error hooks.
                FillMessageObject("eomntmodplacadl : ResetControls()", "ILBO0002", ex.Message);
                throw new Exception(ex.Message, ex); ;
            }
        }

        /// <summary>
        /// Non-generic overload of the reset end hook.
        /// </summary>
        public void ResetControls_End(ref System.Collections.Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception ex)
            {
                // The reported message is the original exception's message, passed straight to
                // FillMessageObject.
                FillMessageObject("eomntmodplacadl : ResetControls()", "ILBO0002", ex.Message);
                throw new Exception(ex.Message, ex); ;
            }
        }

        /// <summary>
        /// exx is received by ref but left as passed, so the caller's exception object is unchanged
        /// after this hook.
        /// </summary>
        public void ResetControls_ErrHdlr(ref System.Collections.Generic.Dictionary<string, object> htContextItems, ref  Exception exx)
        {
            try
            {
            }
            catch (Exception ex)
            {
                // A failure inside the error hook is logged under the same ILBO0002 as the reset
                // failure that led here.
                FillMessageObject("eomntmodplacadl : ResetControls()", "ILBO0002", ex.Message);
                throw new Exception(ex.Message, ex); ;
            }
        }

        /// <summary>
        /// Hashtable overload of the reset error hook, identical in behaviour.
        /// </summary>
        public void ResetControls_ErrHdlr(ref System.Collections.Hashtable htContextItems, ref  Exception exx)
        {
            try
            {
            }
            catch (Exception ex)
            {
                // Wraps and rethrows, so an error inside the handler escapes to the caller rather
                // than being absorbed.
                FillMessageObject("eomntmodplacadl : ResetControls()", "ILBO0002", ex.Message);
                throw new Exception(ex.Message, ex); ;
            }
        }

        /// <summary>
        /// Adds no view information to the context, so the view setup sees the table exactly as
        /// passed.
        /// </summary>
        public void AddViewInfo_Start(ref System.Collections.Generic.Dictionary<string, object> htContextItems)
        {
            try
            {
                

            }
            catch (Exception ex)
            {
                // ILBO0003 and the AddViewInfo() label are shared by all eight AddViewInfo hook
                // overloads.
                FillMessageObject("eomntmodplacadl : AddViewInfo()", "ILBO0003", ex.Message);
                throw new Exception(ex.Message, ex); ;
            }
        }

        /// <summary>
        /// Hashtable counterpart of AddViewInfo_Start.
        /// </summary>
        public void AddViewInfo_Start(ref System.Collections.Hashtable htContextItems)
        {
            try
            {


            }
            catch (Exception ex)
            {
                // Same code and label as the generic overload.
                FillMessageObject("eomntmodplacadl : AddViewInfo()", "ILBO0003", ex.Message);
                throw new Exception(ex.Message, ex); ;
            }
        }

        /// <summary>
        /// The session manager and its context arrive by ref, so a hook could swap either instance
        /// for the rest of the caller's view setup. This one leaves both as passed.
        /// </summary>
        public void AddViewInfo_After_Context(ref System.Collections.Generic.Dictionary<string, object> htContextItems, ref ISessionManager ISManager, ref IContext ISMContext)
        {
            try
            {

            }
            catch (Exception ex)
            {
                // Logs before rethrowing; FillMessageObject looks the session manager up again
                // from HttpContext rather than using the ISManager parameter.
                FillMessageObject("eomntmodplacadl : AddViewInfo()", "ILBO0003", ex.Message);
                throw new Exception(ex.Message, ex); ;
            }
        }

        /// <summary>
        /// Hashtable version of the post-context hook with the same three ref parameters.
        /// </summary>
        public void AddViewInfo_After_Context(ref System.Collections.Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext)
        {
            try
            {

            }
            catch (Exception ex)
            {
                // Uses ILBO0003, like every AddViewInfo variant.
                FillMessageObject("eomntmodplacadl : AddViewInfo()", "ILBO0003", ex.Message);
                throw new Exception(ex.Message, ex); ;
            }
        }

        /// <summary>
        /// Receives the same session references as the post-context hook and leaves all of them
        /// untouched.
        /// </summary>
        public void AddViewInfo_End(ref System.Collections.Generic.Dictionary<string, object> htContextItems, ref ISessionManager ISManager, ref IContext ISMContext)
        {
            try
            {
            }
            catch (Exception ex)
            {
                // A null ISManager parameter does not affect logging, since the catch fetches its
                // own session manager.
                FillMessageObject("eomntmodplacadl : AddViewInfo()", "ILBO0003", ex.Message);
                throw new Exception(ex.Message, ex); ;
            }
        }

        /// <summary>
        /// Non-generic overload of the AddViewInfo end hook.
        /// </summary>
        public void AddViewInfo_End(ref System.Collections.Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext)
        {
            try
            {
            }
            catch (Exception ex)
            {
                // Wraps the failure so only its message and inner exception survive.
                FillMessageObject("eomntmodplacadl : AddViewInfo()", "ILBO0003", ex.Message);
                throw new Exception(ex.Message, ex); ;
            }
        }

        /// <summary>
        /// Gets the failing exception plus the session objects by ref. Replacing exx here would
        /// change what the caller sees, but this body leaves it unchanged.
        /// </summary>
        public void AddViewInfo_ErrHdlr(ref System.Collections.Generic.Dictionary<string, object> htContextItems, ref ISessionManager ISManager, ref IContext ISMContext, ref Exception exx)
        {
            try
            {
            }
            catch (Exception ex)
            {
                // Errors raised while handling an AddViewInfo error are logged under the same
                // ILBO0003.
                FillMessageObject("eomntmodplacadl : AddViewInfo()", "ILBO0003", ex.Message);
                throw new Exception(ex.Message, ex); ;
            }
        }

        /// <summary>
        /// Hashtable overload of the AddViewInfo error hook.
        /// </summary>
        public void AddViewInfo_ErrHdlr(ref System.Collections.Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext, ref Exception exx)
        {
            try
            {
            }
            catch (Exception ex)
            {
                // Rethrows after logging, matching the generic overload.
                FillMessageObject("eomntmodplacadl : AddViewInfo()", "ILBO0003", ex.Message);
                throw new Exception(ex.Message, ex); ;
            }
        }

        /// <summary>
        /// sControlID is passed by ref, so a hook could point the caller's lookup at another ID.
        /// The null returned here holds for any ID.
        /// </summary>
        public IControl GetControl_Start(ref System.Collections.Generic.Dictionary<string, object> htContextItems, ref string sControlID)
        {
            try
            {

                return null;
            }
            catch (Exception ex)
            {
                // Quotes the ID in the message; a null ID appears as sControlID = "".
                FillMessageObject("eomntmodplacadl : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Hashtable version of the control-lookup start hook, also answering null.
        /// </summary>
        public IControl GetControl_Start(ref System.Collections.Hashtable htContextItems, ref string sControlID)
        {
            try
            {

                return null;
            }
            catch (Exception ex)
            {
                // Logged as ILBO0004, the same code GetControl uses.
                FillMessageObject("eomntmodplacadl : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Hands back null for every control at the end of the lookup, so a caller that trusts this
        /// result gets no control.
        /// </summary>
        public IControl GetControl_End(ref System.Collections.Generic.Dictionary<string, object> htContextItems, ref string sControlID)
        {
            try
            {

                return null;
            }
            catch (Exception ex)
            {
                // Same text and code as the start hook, so the phase is not distinguishable in the
                // message.
                FillMessageObject("eomntmodplacadl : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Non-generic overload of GetControl_End with a matching body.
        /// </summary>
        public IControl GetControl_End(ref System.Collections.Hashtable htContextItems, ref string sControlID)
        {
            try
            {

                // Returns null regardless of the table contents.
                return null;
            }
            catch (Exception ex)
            {
                FillMessageObject("eomntmodplacadl : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Receives the lookup failure as exx by ref and answers null rather than substituting a
        /// control.
        /// </summary>
        public IControl GetControl_ErrHdlr(ref System.Collections.Generic.Dictionary<string, object> htContextItems, ref string sControlID, ref Exception exx)
        {
            try
            {

                return null;
            }
            catch (Exception ex)
            {
                // Logs ILBO0004 again when the handler itself fails.
                FillMessageObject("eomntmodplacadl : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Hashtable overload of the control error hook.
        /// </summary>
        public IControl GetControl_ErrHdlr(ref System.Collections.Hashtable htContextItems, ref string sControlID, ref Exception exx)
        {
            try
            {

                // Null is the answer here too, so no fallback control is supplied on error.
                return null;
            }
            catch (Exception ex)
            {
                FillMessageObject("eomntmodplacadl : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Here the context table comes after the data item arguments, whereas most other hooks
        /// take it first. All four key arguments are ref, so a hook could rewrite the link, item
        /// name or instance number the caller uses.
        /// </summary>
        public string GetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref System.Collections.Generic.Dictionary<string, object> htContextItems)
        {
            try
            {

                // Yields an empty string for every item and instance.
                return "";
            }
            catch (Exception ex)
            {
                // Uses ILBO0005 with the same text layout as GetDataItem, apart from the
                // eomntmodplacadl prefix.
                FillMessageObject("eomntmodplacadl : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Hashtable overload of the data item start hook.
        /// </summary>
        public string GetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref System.Collections.Hashtable htContextItems)
        {
            try
            {

                // Empty string for any arguments, including null names and instance 0.
                return "";
            }
            catch (Exception ex)
            {
                FillMessageObject("eomntmodplacadl : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Answers an empty string at the end of a data item read, leaving the ref arguments as
        /// passed.
        /// </summary>
        public string GetDataItem_End(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref System.Collections.Generic.Dictionary<string, object> htContextItems)
        {
            try
            {

                return "";
            }
            catch (Exception ex)
            {
                // All six GetDataItem hook overloads share this message shape and code.
                FillMessageObject("eomntmodplacadl : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Non-generic counterpart of GetDataItem_End.
        /// </summary>
        public string GetDataItem_End(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref System.Collections.Hashtable htContextItems)
        {
            try
            {

                // Returns the same empty string as the other data item hooks.
                return "";
            }
            catch (Exception ex)
            {
                FillMessageObject("eomntmodplacadl : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// The failure arrives as exx; no substitute value is produced beyond an empty string.
        /// </summary>
        public string GetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref System.Collections.Generic.Dictionary<string, object> htContextItems, ref Exception exx)
        {
            try
            {

                return "";
            }
            catch (Exception ex)
            {
                // An error inside the handler is logged with the original lookup arguments.
                FillMessageObject("eomntmodplacadl : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Hashtable overload of the data item error hook.
        /// </summary>
        public string GetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref System.Collections.Hashtable htContextItems, ref Exception exx)
        {
            try
            {

                // Empty string on the error path as well.
                return "";
            }
            catch (Exception ex)
            {
                FillMessageObject("eomntmodplacadl : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Instance counting at the start hook yields 1 for any link or item, consistent with
        /// GetDataItemInstances.
        /// </summary>
        public long GetDataItemInstances_Start(ref string sLinkID, ref string sDataItemName, ref System.Collections.Generic.Dictionary<string, object> htContextItems)
        {
            try
            {

                // The count is fixed at one and is not read from the context table.
                return 1;
            }
            catch (Exception ex)
            {
                // ILBO0006 with both names quoted, as in GetDataItemInstances.
                FillMessageObject("eomntmodplacadl : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Hashtable version of the instance-count start hook.
        /// </summary>
        public long GetDataItemInstances_Start(ref string sLinkID, ref string sDataItemName, ref System.Collections.Hashtable htContextItems)
        {
            try
            {

                // One instance whatever the table holds.
                return 1;
            }
            catch (Exception ex)
            {
                FillMessageObject("eomntmodplacadl : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// End-of-count hook; the ref names pass back to the caller unchanged.
        /// </summary>
        public long GetDataItemInstances_End(ref string sLinkID, ref string sDataItemName, ref System.Collections.Generic.Dictionary<string, object> htContextItems)
        {
            try
            {

                // Returns 1, so a caller sizing a loop from this gets a single pass.
                return 1;
            }
            catch (Exception ex)
            {
                // Shares ILBO0006 with every instance-count variant.
                FillMessageObject("eomntmodplacadl : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Non-generic overload of the instance-count end hook.
        /// </summary>
        public long GetDataItemInstances_End(ref string sLinkID, ref string sDataItemName, ref System.Collections.Hashtable htContextItems)
        {
            try
            {

                // Answers one instance.
                return 1;
            }
            catch (Exception ex)
            {
                FillMessageObject("eomntmodplacadl : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Even on the error path the instance count reported is 1, not 0.
        /// </summary>
        public long GetDataItemInstances_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref System.Collections.Generic.Dictionary<string, object> htContextItems, ref Exception exx)
        {
            try
            {

                return 1;
            }
            catch (Exception ex)
            {
                // Logs ILBO0006 if the handler itself fails.
                FillMessageObject("eomntmodplacadl : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Hashtable overload of the instance-count error hook.
        /// </summary>
        public long GetDataItemInstances_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref System.Collections.Hashtable htContextItems, ref Exception exx)
        {
            try
            {

                // Returns 1 as the other overloads do.
                return 1;
            }
            catch (Exception ex)
            {
                FillMessageObject("eomntmodplacadl : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// sValue is passed by ref, so a hook could rewrite the value the caller holds before it
        /// goes further. Here it is left as given.
        /// </summary>
        public void SetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref System.Collections.Generic.Dictionary<string, object> htContextItems)
        {
            try
            {
                
            }
            catch (Exception ex)
            {
                // The value text is placed inside quotes in the message, so a value holding quotes
                // produces nested quotes in the log text.
                FillMessageObject("eomntmodplacadl : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }



        /// <summary>
        /// Hashtable form of the set-item start hook with an empty try.
        /// </summary>
        public void SetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref System.Collections.Hashtable htContextItems)
        {
            try
            {

            }
            catch (Exception ex)
            {
                // Logs ILBO0007 with the full value, like SetDataItem.
                FillMessageObject("eomntmodplacadl : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }



        /// <summary>
        /// The value is neither stored nor changed when a set finishes.
        /// </summary>
        public void SetDataItem_End(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref System.Collections.Generic.Dictionary<string, object> htContextItems)
        {
            try
            {

            }
            catch (Exception ex)
            {
                // Same message layout and code as the start hook.
                FillMessageObject("eomntmodplacadl : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Non-generic overload of SetDataItem_End.
        /// </summary>
        public void SetDataItem_End(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref System.Collections.Hashtable htContextItems)
        {
            try
            {

            }
            catch (Exception ex)
            {
                // Rewraps after logging so the caller still sees a failure.
                FillMessageObject("eomntmodplacadl : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// The parameter is named ex, and C# forbids a catch variable with the same name in that
        /// scope, so the catch uses Ex, which the case-sensitive language treats as a distinct
        /// name.
        /// </summary>
        public void SetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref System.Collections.Generic.Dictionary<string, object> htContextItems, ref  Exception ex)
        {
            try
            {

            }
            catch (Exception Ex)
            {
                // Note that Ex, the handler's own failure, is what gets logged and wrapped, not
                // the incoming ex.
                FillMessageObject("eomntmodplacadl : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", Ex.Message);
                throw new Exception(Ex.Message, Ex);
            }
        }

        /// <summary>
        /// Hashtable overload of the set-item error hook, with the same ex/Ex naming.
        /// </summary>
        public void SetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref System.Collections.Hashtable htContextItems, ref  Exception ex)
        {
            try
            {

            }
            catch (Exception Ex)
            {
                // Rethrows the handler's own exception wrapped in a base Exception.
                FillMessageObject("eomntmodplacadl : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", Ex.Message);
                throw new Exception(Ex.Message, Ex);
            }
        }

        /// <summary>
        /// Overload of GetVariable that also takes the context table. Both arguments are ref, so
        /// the variable name could be redirected for the caller.
        /// </summary>
        public IGlobalVariable GetVariable(ref string sVariable, ref System.Collections.Generic.Dictionary<string, object> htContextItems)
        {
            try
            {

                // Null for every variable name.
                return null;
            }
            catch (Exception ex)
            {
                // Logged as ILBO0008 with the eomntmodplacadl prefix instead of ep_ui_prf.
                FillMessageObject("eomntmodplacadl : GetVariable(sVariable = \"" + sVariable + "\")", "ILBO0008", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Hashtable overload; answers null as well.
        /// </summary>
        public IGlobalVariable GetVariable(ref string sVariable, ref System.Collections.Hashtable htContextItems)
        {
            try
            {

                return null;
            }
            catch (Exception ex)
            {
                // Shares ILBO0008 with the other GetVariable forms.
                FillMessageObject("eomntmodplacadl : GetVariable(sVariable = \"" + sVariable + "\")", "ILBO0008", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// The PerformTask hooks catch and return false instead of rethrowing. A failure therefore
        /// reaches the host only as a false result plus the ILBO0009 message entry.
        /// </summary>
        public bool PerformTask_Start(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref System.Collections.Generic.Dictionary<string, object> htContextItems)
        {
            // Assigned before the try so the out parameter is set on both the true and the false
            // return.
            sTargetURL = "";
            try
            {

                // Reports success without dispatching on sEventName or sControlID.
                return true;
            }
            catch (Exception ex)
            {
                // The event details string is embedded whole in the message.
                FillMessageObject("eomntmodplacadl : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", ex.Message);
                // Returning false is what tells the caller this step failed, since no exception
                // escapes.
                return false;
            }
        }

        /// <summary>
        /// Hashtable overload of the task start hook with the same return-false error path.
        /// </summary>
        public bool PerformTask_Start(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref System.Collections.Hashtable htContextItems)
        {
            sTargetURL = "";
            try
            {

                return true;
            }
            catch (Exception ex)
            {
                // Logs ILBO0009 and then reports failure via the return value.
                FillMessageObject("eomntmodplacadl : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Adds the context, session manager, message object, screen launcher and data broker, all
        /// by ref, so a hook could replace any of them for the rest of the task. This one replaces
        /// none.
        /// </summary>
        public bool PerformTask_After_Context(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref System.Collections.Generic.Dictionary<string, object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
        {
            sTargetURL = "";
            try
            {

                // Answers true, leaving every ref argument as passed.
                return true;
            }
            catch (Exception ex)
            {
                // FillMessageObject fetches its own message object, so a null IMsg argument does
                // not stop logging here.
                FillMessageObject("eomntmodplacadl : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Hashtable overload of the post-context task hook.
        /// </summary>
        public bool PerformTask_After_Context(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref System.Collections.Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
        {
            sTargetURL = "";
            try
            {

                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("eomntmodplacadl : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", ex.Message);
                // Failure is reported through false, not an exception.
                return false;
            }
        }

        /// <summary>
        /// Sees the same framework objects just before the service call, by the hook's name, and
        /// can alter them by ref. As shown it alters none.
        /// </summary>
        public bool PerformTask_Before_ExecuteService(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref System.Collections.Generic.Dictionary<string, object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
        {
            sTargetURL = "";
            try
            {

                // A true result lets the caller go ahead with the service.
                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("eomntmodplacadl : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", ex.Message);
                // Returns false after logging, which a caller can treat as a reason to skip the
                // service.
                return false;
            }
        }

        /// <summary>
        /// Hashtable overload of the pre-service hook.
        /// </summary>
        public bool PerformTask_Before_ExecuteService(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref System.Collections.Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
        {
            sTargetURL = "";
            try
            {

                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("eomntmodplacadl : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", ex.Message);
                // Same false-on-error contract as the other PerformTask hooks.
                return false;
            }
        }

        /// <summary>
        /// bServiceResult is passed by ref, so a hook could overturn the service outcome the caller
        /// sees. This one leaves it as passed and answers true.
        /// </summary>
        public bool PerformTask_After_ExecuteService(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref System.Collections.Generic.Dictionary<string, object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref Boolean bServiceResult)
        {
            sTargetURL = "";
            try
            {

                // The hook's own true is separate from bServiceResult; the service outcome is not
                // changed here.
                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("eomntmodplacadl : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", ex.Message);
                // On failure the hook returns false while bServiceResult keeps its incoming value.
                return false;
            }
        }

        /// <summary>
        /// Hashtable overload of the post-service hook.
        /// </summary>
        public bool PerformTask_After_ExecuteService(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref System.Collections.Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref Boolean bServiceResult)
        {
            sTargetURL = "";
            try
            {

                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("eomntmodplacadl : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", ex.Message);
                // Logs ILBO0009 and reports false.
                return false;
            }
        }

        /// <summary>
        /// Final task hook with the same ref objects and service result. sTargetURL comes back
        /// empty, so no navigation target is set from here.
        /// </summary>
        public bool PerformTask_End(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref System.Collections.Generic.Dictionary<string, object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref Boolean bServiceResult)
        {
            sTargetURL = "";
            try
            {

                // Returns true for every event.
                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("eomntmodplacadl : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", ex.Message);
                // Failure is returned as false, matching the earlier task hooks.
                return false;
            }
        }

        /// <summary>
        /// Hashtable overload of the task end hook.
        /// </summary>
        public bool PerformTask_End(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref System.Collections.Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref Boolean bServiceResult)
        {
            sTargetURL = "";
            try
            {

                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("eomntmodplacadl : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", ex.Message);
                return false;
            }
        }

        /// <summary>
        /// The task's exception arrives as ex by ref. This handler returns true and leaves ex as
        /// passed, so the caller decides what to do with it.
        /// </summary>
        public bool PerformTask_ErrHdlr(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref System.Collections.Generic.Dictionary<string, object> htContextItems, ref Exception ex)
        {
            sTargetURL = "";
            try
            {

                // Answers true even though it is called for an error, since the body does no
                // checks.
                return true;
            }
            catch (Exception Ex)
            {
                FillMessageObject("eomntmodplacadl : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", Ex.Message);
                // Only the handler's own failure, Ex, produces false.
                return false;
            }
        }

        /// <summary>
        /// Hashtable overload of the task error hook, with the same ex/Ex split.
        /// </summary>
        public bool PerformTask_ErrHdlr(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref System.Collections.Hashtable htContextItems, ref Exception ex)
        {
            sTargetURL = "";
            try
            {

                return true;
            }
            catch (Exception Ex)
            {
                FillMessageObject("eomntmodplacadl : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", Ex.Message);
                return false;
            }
        }

        /// <summary>
        /// The tab name and XML node are passed by ref, so a hook could swap the node the caller
        /// continues with. This one leaves both untouched.
        /// </summary>
        public void UpdateScreenData_Start(ref string sTabName, ref System.Xml.XmlNode nodeScreenInfo, ref System.Collections.Generic.Dictionary<string, object> htContextItems)
        {
            try
            {
            }
            catch (Exception ex)
            {
                // A null nodeScreenInfo makes this text throw before logging, the same as in
                // UpdateScreenData.
                FillMessageObject("eomntmodplacadl : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Hashtable overload of the update start hook.
        /// </summary>
        public void UpdateScreenData_Start(ref string sTabName, ref System.Xml.XmlNode nodeScreenInfo, ref System.Collections.Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception ex)
            {
                // Shares ILBO0010 with every UpdateScreenData variant.
                FillMessageObject("eomntmodplacadl : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Takes the same arguments as the start and end hooks; the suffix names the point inside
        /// the caller's selection by tab name. No tab is handled here, so every tab falls through
        /// unchanged.
        /// </summary>
        public void UpdateScreenData_Inside_SelectCase_TabName(ref string sTabName, ref System.Xml.XmlNode nodeScreenInfo, ref System.Collections.Generic.Dictionary<string, object> htContextItems)
        {
            try
            {

            }
            catch (Exception ex)
            {
                // Logs the tab name and whole node under ILBO0010.
                FillMessageObject("eomntmodplacadl : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Hashtable overload of the tab-selection hook.
        /// </summary>
        public void UpdateScreenData_Inside_SelectCase_TabName(ref string sTabName, ref System.Xml.XmlNode nodeScreenInfo, ref System.Collections.Hashtable htContextItems)
        {
            try
            {

            }
            catch (Exception ex)
            {
                FillMessageObject("eomntmodplacadl : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Screen data is left as passed when the update finishes.
        /// </summary>
        public void UpdateScreenData_End(ref string sTabName, ref System.Xml.XmlNode nodeScreenInfo, ref System.Collections.Generic.Dictionary<string, object> htContextItems)
        {
            try
            {


            }
            catch (Exception ex)
            {
                // Same text and code as the other update hooks, so the phase is not recorded.
                FillMessageObject("eomntmodplacadl : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Non-generic overload of the update end hook.
        /// </summary>
        public void UpdateScreenData_End(ref string sTabName, ref System.Xml.XmlNode nodeScreenInfo, ref System.Collections.Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception ex)
            {
                FillMessageObject("eomntmodplacadl : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Gets the update failure as ex by ref and leaves it unchanged; the catch uses Ex to avoid
        /// the name clash.
        /// </summary>
        public void UpdateScreenData_ErrHdlr(ref string sTabName, ref System.Xml.XmlNode nodeScreenInfo, ref System.Collections.Generic.Dictionary<string, object> htContextItems, ref  Exception ex)
        {
            try
            {

            }
            catch (Exception Ex)
            {
                // The OuterXml read also happens on this error path, so a null node throws here
                // too.
                FillMessageObject("eomntmodplacadl : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", Ex.Message);
                throw new Exception(Ex.Message, Ex);
            }
        }

        /// <summary>
        /// Hashtable overload of the update error hook.
        /// </summary>
        public void UpdateScreenData_ErrHdlr(ref string sTabName, ref System.Xml.XmlNode nodeScreenInfo, ref System.Collections.Hashtable htContextItems, ref  Exception ex)
        {
            try
            {

            }
            catch (Exception Ex)
            {
                FillMessageObject("eomntmodplacadl : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", Ex.Message);
                throw new Exception(Ex.Message, Ex);
            }
        }

        /// <summary>
        /// Receives the context table by ref at the start of the first preprocessing step and
        /// answers true without touching it.
        /// </summary>
        public bool PreProcess1_Start(ref System.Collections.Generic.Dictionary<string, object> htContextItems)
        {
            try
            {

                return true;
            }
            catch (Exception ex)
            {
                // ILBO0011 under the PreProcess1() label, shared by all six PreProcess1 hook
                // overloads.
                FillMessageObject("eomntmodplacadl : PreProcess1()", "ILBO0011", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Hashtable overload of the PreProcess1 start hook.
        /// </summary>
        public bool PreProcess1_Start(ref System.Collections.Hashtable htContextItems)
        {
            try
            {

                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("eomntmodplacadl : PreProcess1()", "ILBO0011", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// End hook for the first step; the table is returned as passed.
        /// </summary>
        public bool PreProcess1_End(ref System.Collections.Generic.Dictionary<string, object> htContextItems)
        {
            try
            {

                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("eomntmodplacadl : PreProcess1()", "ILBO0011", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Non-generic counterpart of PreProcess1_End.
        /// </summary>
        public bool PreProcess1_End(ref System.Collections.Hashtable htContextItems)
        {
            try
            {

                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("eomntmodplacadl : PreProcess1()", "ILBO0011", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns true for the error case and leaves ex as passed, so the caller's own handling
        /// decides the outcome.
        /// </summary>
        public bool PreProcess1_ErrHdlr(ref System.Collections.Generic.Dictionary<string, object> htContextItems, ref  Exception ex)
        {
            try
            {

                return true;
            }
            catch (Exception Ex)
            {
                FillMessageObject("eomntmodplacadl : PreProcess1()", "ILBO0011", Ex.Message);
                throw new Exception(Ex.Message, Ex);
            }
        }

        /// <summary>
        /// Hashtable overload of the PreProcess1 error hook.
        /// </summary>
        public bool PreProcess1_ErrHdlr(ref System.Collections.Hashtable htContextItems, ref Exception ex)
        {
            try
            {

                return true;
            }
            catch (Exception Ex)
            {
                FillMessageObject("eomntmodplacadl : PreProcess1()", "ILBO0011", Ex.Message);
                throw new Exception(Ex.Message, Ex);
            }
        }


        /// <summary>
        /// Start hook for the second preprocessing step; success whatever the table holds.
        /// </summary>
        public bool PreProcess2_Start(ref System.Collections.Generic.Dictionary<string, object> htContextItems)
        {
            try
            {

                return true;
            }
            catch (Exception ex)
            {
                // ILBO0012 under the PreProcess2() label.
                FillMessageObject("eomntmodplacadl : PreProcess2()", "ILBO0012", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Hashtable form of the PreProcess2 start hook.
        /// </summary>
        public bool PreProcess2_Start(ref System.Collections.Hashtable htContextItems)
        {
            try
            {

                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("eomntmodplacadl : PreProcess2()", "ILBO0012", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// PreProcess2 has an after-service hook where PreProcess1 has none. It receives no service
        /// result argument, only the context table.
        /// </summary>
        public bool PreProcess2_After_ExecuteService(ref System.Collections.Generic.Dictionary<string, object> htContextItems)
        {
            try
            {

                // Answers true after the service whatever the service returned, since no result is
                // passed in.
                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("eomntmodplacadl : PreProcess2()", "ILBO0012", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Hashtable overload of the PreProcess2 after-service hook.
        /// </summary>
        public bool PreProcess2_After_ExecuteService(ref System.Collections.Hashtable htContextItems)
        {
            try
            {

                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("eomntmodplacadl : PreProcess2()", "ILBO0012", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// End of the second step; the table passes through unchanged.
        /// </summary>
        public bool PreProcess2_End(ref System.Collections.Generic.Dictionary<string, object> htContextItems)
        {
            try
            {

                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("eomntmodplacadl : PreProcess2()", "ILBO0012", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Non-generic counterpart of PreProcess2_End.
        /// </summary>
        public bool PreProcess2_End(ref System.Collections.Hashtable htContextItems)
        {
            try
            {

                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("eomntmodplacadl : PreProcess2()", "ILBO0012", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// The error hook answers true and does not alter ex.
        /// </summary>
        public bool PreProcess2_ErrHdlr(ref System.Collections.Generic.Dictionary<string, object> htContextItems, ref  Exception ex)
        {
            try
            {

                return true;
            }
            catch (Exception Ex)
            {
                FillMessageObject("eomntmodplacadl : PreProcess2()", "ILBO0012", Ex.Message);
                throw new Exception(Ex.Message, Ex);
            }
        }

        /// <summary>
        /// Hashtable overload of the PreProcess2 error hook.
        /// </summary>
        public bool PreProcess2_ErrHdlr(ref System.Collections.Hashtable htContextItems, ref Exception ex)
        {
            try
            {

                return true;
            }
            catch (Exception Ex)
            {
                FillMessageObject("eomntmodplacadl : PreProcess2()", "ILBO0012", Ex.Message);
                throw new Exception(Ex.Message, Ex);
            }
        }


        /// <summary>
        /// Start hook for the third preprocessing step, reporting success.
        /// </summary>
        public bool PreProcess3_Start(ref System.Collections.Generic.Dictionary<string, object> htContextItems)
        {
            try
            {

                return true;
            }
            catch (Exception ex)
            {
                // ILBO0013 under the PreProcess3() label.
                FillMessageObject("eomntmodplacadl : PreProcess3()", "ILBO0013", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Hashtable form of the PreProcess3 start hook.
        /// </summary>
        public bool PreProcess3_Start(ref System.Collections.Hashtable htContextItems)
        {
            try
            {

                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("eomntmodplacadl : PreProcess3()", "ILBO0013", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// After-service hook for the third step, taking only the context table.
        /// </summary>
        public bool PreProcess3_After_ExecuteService(ref System.Collections.Generic.Dictionary<string, object> htContextItems)
        {
            try
            {

                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("eomntmodplacadl : PreProcess3()", "ILBO0013", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Hashtable overload of the PreProcess3 after-service hook.
        /// </summary>
        public bool PreProcess3_After_ExecuteService(ref System.Collections.Hashtable htContextItems)
        {
            try
            {

                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("eomntmodplacadl : PreProcess3()", "ILBO0013", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// End of the third step; success with the table left alone.
        /// </summary>
        public bool PreProcess3_End(ref System.Collections.Generic.Dictionary<string, object> htContextItems)
        {
            try
            {

                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("eomntmodplacadl : PreProcess3()", "ILBO0013", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Non-generic counterpart of PreProcess3_End.
        /// </summary>
        public bool PreProcess3_End(ref System.Collections.Hashtable htContextItems)
        {
            try
            {

                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("eomntmodplacadl : PreProcess3()", "ILBO0013", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Answers true on the error path and leaves ex unchanged.
        /// </summary>
        public bool PreProcess3_ErrHdlr(ref System.Collections.Generic.Dictionary<string, object> htContextItems, ref  Exception ex)
        {
            try
            {

                return true;
            }
            catch (Exception Ex)
            {
                FillMessageObject("eomntmodplacadl : PreProcess3()", "ILBO0013", Ex.Message);
                throw new Exception(Ex.Message, Ex);
            }
        }

        /// <summary>
        /// Hashtable overload of the PreProcess3 error hook.
        /// </summary>
        public bool PreProcess3_ErrHdlr(ref System.Collections.Hashtable htContextItems, ref Exception ex)
        {
            try
            {

                return true;
            }
            catch (Exception Ex)
            {
                FillMessageObject("eomntmodplacadl : PreProcess3()", "ILBO0013", Ex.Message);
                throw new Exception(Ex.Message, Ex);
            }
        }

        /// <summary>
        /// Returns null for every context name, unlike GetContextValue, which returns true.
        /// </summary>
        public object GetContextValue_Start(ref string sContextName, ref System.Collections.Generic.Dictionary<string, object> htContextItems)
        {
            try
            {

                return null;
            }
            catch (Exception ex)
            {
                // Logged as ILBO0014 with the name quoted.
                FillMessageObject("eomntmodplacadl : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Hashtable overload; also null for any name.
        /// </summary>
        public object GetContextValue_Start(ref string sContextName, ref System.Collections.Hashtable htContextItems)
        {
            try
            {

                return null;
            }
            catch (Exception ex)
            {
                FillMessageObject("eomntmodplacadl : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// End hook of the context read, again answering null.
        /// </summary>
        public object GetContextValue_End(ref string sContextName, ref System.Collections.Generic.Dictionary<string, object> htContextItems)
        {
            try
            {

                return null;
            }
            catch (Exception ex)
            {
                FillMessageObject("eomntmodplacadl : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Non-generic overload of GetContextValue_End.
        /// </summary>
        public object GetContextValue_End(ref string sContextName, ref System.Collections.Hashtable htContextItems)
        {
            try
            {

                return null;
            }
            catch (Exception ex)
            {
                FillMessageObject("eomntmodplacadl : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// The error hook yields null and leaves ex untouched.
        /// </summary>
        public object GetContextValue_ErrHdlr(ref string sContextName, ref System.Collections.Generic.Dictionary<string, object> htContextItems, ref  Exception ex)
        {
            try
            {

                return null;
            }
            catch (Exception Ex)
            {
                FillMessageObject("eomntmodplacadl : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", Ex.Message);
                throw new Exception(Ex.Message, Ex);
            }
        }

        /// <summary>
        /// Hashtable overload of the context-read error hook.
        /// </summary>
        public object GetContextValue_ErrHdlr(ref string sContextName, ref System.Collections.Hashtable htContextItems, ref  Exception ex)
        {
            try
            {

                return null;
            }
            catch (Exception Ex)
            {
                FillMessageObject("eomntmodplacadl : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", Ex.Message);
                throw new Exception(Ex.Message, Ex);
            }
        }

        /// <summary>
        /// sContextValue is an object passed by ref, so a hook could replace the value the caller
        /// is about to set. Nothing is stored or changed here.
        /// </summary>
        public void SetContextValue_Start(ref string sContextName, ref object sContextValue, ref System.Collections.Generic.Dictionary<string, object> htContextItems)
        {
            try
            {
            }
            catch (Exception ex)
            {
                // ILBO0015, with the value written through its ToString and not quoted.
                FillMessageObject("eomntmodplacadl : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Hashtable overload of the context-write start hook.
        /// </summary>
        public void SetContextValue_Start(ref string sContextName, ref object sContextValue, ref System.Collections.Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception ex)
            {
                FillMessageObject("eomntmodplacadl : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// The value is not kept when the write finishes, so nothing set through these hooks is
        /// readable later.
        /// </summary>
        public void SetContextValue_End(ref string sContextName, ref object sContextValue, ref System.Collections.Generic.Dictionary<string, object> htContextItems)
        {
            try
            {
            }
            catch (Exception ex)
            {
                FillMessageObject("eomntmodplacadl : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Non-generic counterpart of SetContextValue_End.
        /// </summary>
        public void SetContextValue_End(ref string sContextName, ref object sContextValue, ref System.Collections.Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception ex)
            {
                FillMessageObject("eomntmodplacadl : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Gets the write failure as ex by ref and passes it back unchanged.
        /// </summary>
        public void SetContextValue_ErrHdlr(ref string sContextName, ref object sContextValue, ref System.Collections.Generic.Dictionary<string, object> htContextItems, ref  Exception ex)
        {
            try
            {
            }
            catch (Exception Ex)
            {
                FillMessageObject("eomntmodplacadl : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", Ex.Message);
                throw new Exception(Ex.Message, Ex);
            }
        }

        /// <summary>
        /// Hashtable overload of the context-write error hook.
        /// </summary>
        public void SetContextValue_ErrHdlr(ref string sContextName, ref object sContextValue, ref System.Collections.Hashtable htContextItems, ref  Exception ex)
        {
            try
            {
            }
            catch (Exception Ex)
            {
                FillMessageObject("eomntmodplacadl : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", Ex.Message);
                throw new Exception(Ex.Message, Ex);
            }
        }

        /// <summary>
        /// The node is ref, so a hook could hand the caller a different XML node to gather screen
        /// data from. This one does not.
        /// </summary>
        public void GetScreenData_Start(ref string sTabName, ref System.Xml.XmlNode nodeScreenInfo, ref System.Collections.Generic.Dictionary<string, object> htContextItems)
        {
            try
            {
            }
            catch (Exception ex)
            {
                // ILBO0016, with the null-node concatenation behaviour described for
                // GetScreenData.
                FillMessageObject("eomntmodplacadl : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Hashtable overload of the screen-data start hook.
        /// </summary>
        public void GetScreenData_Start(ref string sTabName, ref System.Xml.XmlNode nodeScreenInfo, ref System.Collections.Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception ex)
            {
                FillMessageObject("eomntmodplacadl : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Nothing is added to the node at the end of screen data collection.
        /// </summary>
        public void GetScreenData_End(ref string sTabName, ref System.Xml.XmlNode nodeScreenInfo, ref System.Collections.Generic.Dictionary<string, object> htContextItems)
        {
            try
            {
            }
            catch (Exception ex)
            {
                FillMessageObject("eomntmodplacadl : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Non-generic counterpart of GetScreenData_End.
        /// </summary>
        public void GetScreenData_End(ref string sTabName, ref System.Xml.XmlNode nodeScreenInfo, ref System.Collections.Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception ex)
            {
                FillMessageObject("eomntmodplacadl : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Leaves ex as passed; only a failure inside the handler is logged.
        /// </summary>
        public void GetScreenData_ErrHdlr(ref string sTabName, ref System.Xml.XmlNode nodeScreenInfo, ref System.Collections.Generic.Dictionary<string, object> htContextItems, ref  Exception ex)
        {
            try
            {
            }
            catch (Exception Ex)
            {
                FillMessageObject("eomntmodplacadl : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", Ex.Message);
                throw new Exception(Ex.Message, Ex);
            }
        }

        /// <summary>
        /// Hashtable overload of the screen-data error hook.
        /// </summary>
        public void GetScreenData_ErrHdlr(ref string sTabName, ref System.Xml.XmlNode nodeScreenInfo, ref System.Collections.Hashtable htContextItems, ref  Exception ex)
        {
            try
            {
            }
            catch (Exception Ex)
            {
                FillMessageObject("eomntmodplacadl : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", Ex.Message);
                throw new Exception(Ex.Message, Ex);
            }
        }

        /// <summary>
        /// Unlike most hooks, the task-data hooks take no context table, so each exists in a single
        /// form.
        /// </summary>
        public void GetTaskData_Start(ref string sTabName, ref string sTaskName, ref System.Xml.XmlNode nodeScreenInfo)
        {
            try
            {
            }
            catch (Exception ex)
            {
                // ILBO0017 with tab, task and node text.
                FillMessageObject("eomntmodplacadl : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// The task data node is returned to the caller unchanged.
        /// </summary>
        public void GetTaskData_End(ref string sTabName, ref string sTaskName, ref System.Xml.XmlNode nodeScreenInfo)
        {
            try
            {
            }
            catch (Exception ex)
            {
                FillMessageObject("eomntmodplacadl : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Receives the task-data failure as ex by ref and leaves it alone.
        /// </summary>
        public void GetTaskData_ErrHdlr(ref string sTabName, ref string sTaskName, ref System.Xml.XmlNode nodeScreenInfo, ref  Exception ex)
        {
            try
            {
            }
            catch (Exception Ex)
            {
                FillMessageObject("eomntmodplacadl : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", Ex.Message);
                throw new Exception(Ex.Message, Ex);
            }
        }

        /// <summary>
        /// Takes only the tab name by ref, so a hook could change the tab the caller resolves a URL
        /// for.
        /// </summary>
        public string GetDisplayURL_Start(ref string sTabName)
        {
            try
            {

                // Empty URL for every tab.
                return "";
            }
            catch (Exception ex)
            {
                FillMessageObject("eomntmodplacadl : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
		
        /// <summary>
        /// End hook for URL resolution, also answering an empty string.
        /// </summary>
        public string GetDisplayURL_End(ref string sTabName )
        {
            try
            {

                return "";
            }
            catch (Exception ex)
            {
                FillMessageObject("eomntmodplacadl : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
		
        /// <summary>
        /// Even on error the URL handed back is an empty string.
        /// </summary>
        public string GetDisplayURL_ErrHdlr(ref string sTabName, ref  Exception ex)
        {
            try
            {
                // The return is the only statement in the try, so this handler produces no
                // fallback URL.
                return "";
            }
            catch (Exception Ex)
            {
                FillMessageObject("eomntmodplacadl : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", Ex.Message);
                throw new Exception(Ex.Message, Ex);
            }
        }
        /// <summary>
        /// The service name is passed by ref, so a hook could redirect the caller to another
        /// service. This one reports success for any name.
        /// </summary>
        public bool ExecuteService_Start(ref string sServiceName)
        {
            try
            {
                return true;

            }
            catch (Exception ex)
            {
                // ILBO0019 identifies service execution failures; it is the only code used by the
                // ExecuteService hooks.
                FillMessageObject("eomntmodplacadl : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Answers true after the service for every service name.
        /// </summary>
        public bool ExecuteService_End(ref string sServiceName)
        {

            try
            {
                return true;

            }
            catch (Exception ex)
            {
                FillMessageObject("eomntmodplacadl : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns true for a service error and leaves ex as passed, so a caller reading the result
        /// as "handled" would continue.
        /// </summary>
        public bool ExecuteService_ErrHdlr(ref string sServiceName, ref  Exception ex)
        {
            try
            {
                return true;

            }
            catch (Exception Ex)
            {
                FillMessageObject("eomntmodplacadl : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", Ex.Message);
                throw new Exception(Ex.Message, Ex);
            }

        }


        #region Methods for assigning values for Message Object

        /// <summary>
        /// Writes one entry to the session's message object. Every catch block in this class
        /// funnels through it, so it is the single place where error codes, messages and method
        /// labels reach the user-facing message list.
        /// </summary>
        public void FillMessageObject(string sMethod, string sErrNumber, string sErrMessage)
        {
            // Any failure inside is swallowed by the empty catch, so logging never adds a second
            // exception on top of the one the caller is about to rethrow. The cost is that a lost
            // message goes unnoticed.
            try
            {
                // Reads the session entry stored under the key SessionManager. If
                // HttpContext.Current or its Session is null, or the entry is missing, the cast of
                // null gives null and the next line throws. Either way the empty catch absorbs the
                // exception and no message is recorded.
                ISessionManager ISManager = (ISessionManager)HttpContext.Current.Session["SessionManager"];
                IMessage IMsg = ISManager.GetMessageObject();
                // The argument order differs from this method's own: the error number comes first,
                // then the message text, then the method label. The fourth argument is always
                // empty and the fifth is the fixed string "5".
                IMsg.AddMessage(sErrNumber, sErrMessage, sMethod, string.Empty, "5");
            }
            catch (Exception)
            {
            }
        }

        #endregion

        #region Async PerformTask Methods

        /// <summary>
        /// The async hooks have no try/catch, so an exception from code placed in any of them
        /// escapes raw, with no ILBO code or message entry. Unlike the synchronous hooks, they come
        /// only with the generic Dictionary table.
        /// </summary>
        public bool BeginPerformTask_Start(AsyncCallback cb, VWRequestState reqState, ref Dictionary<string, Object> htContextItems)
        {
            // Reports success for any callback and request state without starting any work.
            return true;
        }
        /// <summary>
        /// Takes the same callback, request state and table as the begin start hook and answers
        /// true.
        /// </summary>
        public bool BeginPerformTask_End(AsyncCallback cb, VWRequestState reqState, ref Dictionary<string, Object> htContextItems)
        {
            
            return true;
        }
        /// <summary>
        /// Receives only the IAsyncResult and reports success without reading it.
        /// </summary>
        public bool EndPerformTask_Start(IAsyncResult ar)
        {
            return true;
        }

        /// <summary>
        /// Gets the framework objects and the service result by ref at the end of the async task
        /// and leaves every one of them unchanged.
        /// </summary>
        public bool EndPerformTask_End(IAsyncResult ar, ref System.Collections.Generic.Dictionary<string, object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler,  ref IDataBroker IDBroker, ref bool bServiceResult )
        {
            return true;
        }
        /// <summary>
        /// The async counterpart of PerformTask_After_Context, with the same ref objects plus the
        /// callback and request state.
        /// </summary>
        public bool BeginPerformTask_After_Context( AsyncCallback cb, VWRequestState reqState, ref Dictionary<string, Object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler , ref IDataBroker IDBroker)
        {
            return true;
        }
        /// <summary>
        /// Runs before the async service by its name; returning true leaves the caller free to
        /// continue.
        /// </summary>
        public bool BeginPerformTask_Before_ExecuteService( AsyncCallback cb, VWRequestState reqState, ref Dictionary<string, Object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler , ref IDataBroker IDBroker)
        {
            return true;
        }


        /// <summary>
        /// bServiceResult is ref here too, so a hook could change the async service outcome; this
        /// one does not.
        /// </summary>
        public bool EndPerformTask_After_ExecuteService(IAsyncResult ar, ref Dictionary<string, Object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler,  ref IDataBroker IDBroker, ref Boolean bServiceResult)
        {
            return true;
        }

        /// <summary>
        /// Returns true for an async error and leaves ex as passed.
        /// </summary>
        public bool EndPerformTask_ErrHdlr(IAsyncResult ar, ref Dictionary<string, Object> htContextItems, ref Exception ex)
        {
            return true;
        }
        /// <summary>
        /// Post-context hook on the end side of the async task; all ref objects pass through
        /// unchanged.
        /// </summary>
        public bool EndPerformTask_After_Context(IAsyncResult ar, ref System.Collections.Generic.Dictionary<string, object> htContextItems , ref IContext ISMContext, ref ISessionManager ISManager , ref IMessage IMsg , ref IScreenObjectLauncher IHandler  , ref IDataBroker IDBroker )
        {
            return true;
        }

        /// <summary>
        /// Begin-side error hook; it answers true and does not touch ex.
        /// </summary>
        public bool BeginPerformTask_ErrHdlr( AsyncCallback cb, VWRequestState reqState, ref Dictionary<string, Object> htContextItems, ref Exception ex)
        {
            
            return true;
        }

        /// <summary>
        /// Begin-side post-service hook with the service result by ref, left unchanged.
        /// </summary>
        public bool BeginPerformTask_After_ExecuteService(AsyncCallback cb, VWRequestState reqState, ref Dictionary<string, Object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref Boolean bServiceResult)
        {
            return true;
        }

        #endregion

        #region Async Execute Service Methods

        /// <summary>
        /// Starts nothing for the async service and reports success for any callback.
        /// </summary>
        public bool BeginExecuteService_Start(AsyncCallback cb, VWRequestState reqState)
        {
            return true;
        }

        /// <summary>
        /// The IAsyncResult is passed by ref, so a hook could swap it, but this one leaves it as
        /// given.
        /// </summary>
        public bool EndExecuteService_End(ref IAsyncResult ar)
        {

            return true;
        }

        /// <summary>
        /// Answers true on a begin-side service error without altering ex.
        /// </summary>
        public bool BeginExecuteService_ErrHdlr(System.AsyncCallback cb, VWRequestState reqState, ref Exception ex)
        {
            return true;
        }

        /// <summary>
        /// End-side service error hook; the async result and exception both pass through unchanged.
        /// </summary>
        public bool EndExecuteService_ErrHdlr(ref IAsyncResult ar, ref Exception ex)
        {
            return true;
        }


        #endregion
      




    }
}
