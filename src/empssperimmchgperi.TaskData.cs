/*
 * Fills task data for the partial class empssperimmchgperi, which derives from CILBO, when the
 * caller asks for one tab and task. When the context item ICT_INLINE_TAB is exactly "1",
 * GetTaskData does the following in order: it reads the session manager, finds the control-info
 * element in the screen XML and makes sure an "ii" element exists, and refreshes task state
 * through ctrlState. Then, for four task names, it has a fixed list of control members render into
 * that element before handing over to the base class. Any other context value sends the whole
 * request to ObsoleteGetTaskData instead. When bActEx is set, an extension object gets a start
 * hook, an end hook on the inline path and an error hook. Every failure is recorded under code
 * ILBO0017 and rethrown wrapped in a new Exception.
 */
using System;
using System.Web;
using System.Xml;
using Ramco.VW.RT.Web;
using Ramco.VW.RT.Web.Core;

using Ramco.VW.RT.AsyncResult;


namespace empsschgperi
{
	internal sealed partial class empssperimmchgperi : CILBO
	{
		/// <summary>
		/// Returns nothing and works only through side effects on the XML document that owns
		/// nodeScreenInfo and on the control members. The extension hooks and UpdateTaskDataState
		/// take the parameters by ref, so each later step sees whatever values those calls left
		/// behind, not necessarily what the caller passed. Because the whole body sits in one try
		/// block, an exception from the start hook, the session lookup, any render call, the base
		/// call or ObsoleteGetTaskData all reach the same catch. That catch records the failure and
		/// rethrows it.
		/// </summary>
		public override void GetTaskData(string sTabName,string sTaskName,XmlNode nodeScreenInfo)
		{
		
			// The try covers both the inline branch and the obsolete branch. Callers therefore
			// always receive either normal completion or a wrapped Exception, never the raw
			// exception thrown inside.
			try
			{
				// The start hook runs before anything else, including the ICT_INLINE_TAB check. An
				// extension can therefore rewrite the tab name, task name or screen node before
				// any of them is read.
				if (bActEx)
				{
					// The arguments are passed by ref, so a hook that changes sTaskName also
					// changes which case of the switch below runs. For example, setting it to
					// "empssmperilvcur" makes the inline path render no controls at all.
					objActEx.GetTaskData_Start(ref sTabName, ref sTaskName, ref nodeScreenInfo);
				}
		
				// The value must be a string equal to "1" under ordinal comparison. A boxed
				// integer 1 becomes null through "as string", and CompareOrdinal(null, "1") is
				// negative, so that request goes to ObsoleteGetTaskData. Likewise "1 " or " 1"
				// compare non-zero, so only the exact one-character string "1" selects the inline
				// branch.
				if(string.CompareOrdinal(GetContextValue("ICT_INLINE_TAB") as string, "1") == 0)
				{
					// HttpContext.Current is only available inside a web request. If the session
					// entry "SessionManager" is missing, objInlineState is null and the next line
					// throws a NullReferenceException. If the entry is an object that does not
					// implement ISessionManager, the cast throws an InvalidCastException. Either
					// way control goes to the catch block, and none of the screen XML has been
					// changed yet.
					ISessionManager objInlineState = (ISessionManager)HttpContext.Current.Session["SessionManager"];
				
					// Runs against the session manager before any of the screen XML is read or
					// written. Nothing in this method keeps a value from the call.
					objInlineState.GetContextObject();
                
					// An element must be created by the same XmlDocument that owns the node it is
					// appended to, or AppendChild throws. Taking the document from nodeScreenInfo
					// lets the "ii" element created below be appended to it. If nodeScreenInfo
					// were itself an XmlDocument, OwnerDocument would be null and the XPath lookup
					// below would throw.
					XmlDocument xmlDoc = nodeScreenInfo.OwnerDocument;
					// Both UIDOM and CILBOInfo start as null and are assigned on every path that
					// follows.
					XmlElement UIDOM = null;
					XmlElement CILBOInfo = null;
					// UIDOM is the single target that every RenderAsXML call in the switch writes
					// into. It is taken once, from nodeScreenInfo as it stands before
					// UpdateTaskDataState runs.
					UIDOM = GetControlInfoElement(xmlDoc, nodeScreenInfo);
					// Called with the same document and node as the line above. No value from it
					// is kept here.
					GetLayoutControlInfoElement(xmlDoc, nodeScreenInfo);

					// The path is evaluated from the document node. It matches only when the root
					// element is named trpi, it has a scri child, and that child has an ii child;
					// the first such ii is used. If there is no match, a new ii element is created
					// instead.
					if (xmlDoc.SelectSingleNode("trpi/scri/ii") == null)
					{
						// The new element has the plain name "ii" with no namespace. It is added
						// as the last child of nodeScreenInfo, wherever that node sits. The lookup
						// above only finds it on a later call when nodeScreenInfo is the trpi/scri
						// element itself.
						CILBOInfo = xmlDoc.CreateElement("ii");
						nodeScreenInfo.AppendChild(CILBOInfo);
					}
					else
					{
						// The same XPath is evaluated a second time to fetch the existing node. A
						// name test on the child axis selects only elements, so the "as
						// XmlElement" conversion yields the matched element here rather than null.
						CILBOInfo = xmlDoc.SelectSingleNode("trpi/scri/ii") as XmlElement;
					}
				   
					// Receives the literal class name, the current tab and task, the value "USER"
					// and the shared htContextItems table. nodeScreenInfo is passed by ref. If
					// this call replaces it, the end hook, base.GetTaskData and the OuterXml read
					// in the catch all use the new node, while UIDOM and CILBOInfo still belong to
					// the old one. The state update runs before the switch, so every render call
					// below happens after it.
					ctrlState.UpdateTaskDataState("empssperimmchgperi", sTabName, sTaskName, "USER", ref nodeScreenInfo, this.htContextItems);

                    // Lowercasing makes the match case-insensitive; for example
                    // "EPSMAIN48ApprovTR" becomes "epsmain48approvtr" and selects that case. There
                    // is no default label, so an unlisted task name renders nothing and still goes
                    // on to the end hook and the base call. A null sTaskName throws a
                    // NullReferenceException here, which lands in the catch.
                    switch (sTaskName.ToLower())
                    {
                        // No controls are rendered for this task. The request still continues to
                        // GetTaskData_End and base.GetTaskData, just as an unlisted task name
                        // would.
                        case "empssmperilvcur":
                            break;

                        // Renders 78 controls, all with RenderType.renderComplete into UIDOM.
                        // Compared with empssmpertdlrq, this list includes m_condspstatus and
                        // m_conhdnhrhdn_ctxtexp. It leaves out m_concilboage, m_concilboserrefdt,
                        // m_concilboyrsofsrv, m_concmbhrcitizenshipper, m_condsphrmonth43 and
                        // m_contxthrmnth43.
                        case "empssmperispinf":  
                            // Every render call in every case passes the same UIDOM and the same
                            // render type. Which controls a task renders is decided only by which
                            // lines appear in its case. Each case is a separate list, so adding a
                            // control to one task does not affect the others.
                            m_concilboasterikcntct1mobile.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboasterikcntct1name.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboasterikcntct1phone.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboasterikcntct1relwithemp.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboasterikcntct2name.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboasterikcntct2phone.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboasterikcntct2relwithemp.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboasterikcontact2mobile.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboasterikcountry.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboasterikdob.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboasterikethinicty.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboasterikfirstname.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboasterikgender.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboasterikgt.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboasterikknownas.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboasteriklastname.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboasterikmaritalstat.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboasterikmiddlename.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboasteriknation.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboasterikreligion.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboasteriksincode2.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboasterikssncode1.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboasterikstate.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboasteriktitle.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboauthremarks.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilbocode1ssnvalue.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilbocode2sinvalue.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilbocodesinlabel.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilbocodessnlabel.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilbocombocntct1relwithemp.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilbocombocntct2relwithemp.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilbocombomaritalstatus.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilbocombomodoptn.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboconfdate.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboconfdueondate.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboconfdueontime.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboconftime.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilbocountry.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilbodob.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboemercntct1mobile.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboemercntct1name.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboemercntct1phone.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboemercntct2mobile.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboemercntct2name.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboemercntct2phone.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboempcode.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboempfirstname.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboempknownas.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboemplastname.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboempmiddlename.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboemptitle.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilbogtselfsrv.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilbohiredate.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilbohiretime.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilbohistorygt.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilbonational.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilbonewefffrm.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilbonewefffrmtime.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilbopend.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilbopreveffdate.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboprevefftime.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilborehiredate.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilborehiretime.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilborelig.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboreqdate.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilborequeststatus.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilbossnformatcontrol.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilbossnformatlabel.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilbostate.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilbotxtremarks.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concmbhrethnicity.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concmbhrgender.RenderAsXML(RenderType.renderComplete, UIDOM);
                            // m_condspstatus is rendered for this task and for both epsmain48
                            // tasks, but not for empssmpertdlrq.
                            m_condspstatus.RenderAsXML(RenderType.renderComplete, UIDOM);
                            // m_conhdnhdnrt_stcontrol, m_conhdnouid, m_conhdnreqarea and
                            // m_conhdntimestamp are the hidden members rendered by every one of
                            // the three non-empty cases.
                            m_conhdnhdnrt_stcontrol.RenderAsXML(RenderType.renderComplete, UIDOM);
                            // m_conhdnhrhdn_ctxtexp appears here and in both epsmain48 cases, but
                            // is absent from empssmpertdlrq.
                            m_conhdnhrhdn_ctxtexp.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_conhdnouid.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_conhdnreqarea.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_conhdntimestamp.RenderAsXML(RenderType.renderComplete, UIDOM);
                            // Leaves the switch. Control then continues to the end hook and the
                            // base call, which run after every case.
                            break;

                        // Renders 82 controls. It adds six members to the empssmperispinf list,
                        // starting with m_concilboage on the next line, and drops m_condspstatus
                        // and m_conhdnhrhdn_ctxtexp. Since 78 + 6 − 2 = 82, every other member is
                        // shared with empssmperispinf.
                        case "empssmpertdlrq":
                            // m_concilboage is rendered by this case and both epsmain48 cases, but
                            // not by empssmperispinf.
                            m_concilboage.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboasterikcntct1mobile.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboasterikcntct1name.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboasterikcntct1phone.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboasterikcntct1relwithemp.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboasterikcntct2name.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboasterikcntct2phone.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboasterikcntct2relwithemp.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboasterikcontact2mobile.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboasterikcountry.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboasterikdob.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboasterikethinicty.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboasterikfirstname.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboasterikgender.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboasterikgt.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboasterikknownas.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboasteriklastname.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboasterikmaritalstat.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboasterikmiddlename.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboasteriknation.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboasterikreligion.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboasteriksincode2.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboasterikssncode1.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboasterikstate.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboasteriktitle.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboauthremarks.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilbocode1ssnvalue.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilbocode2sinvalue.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilbocodesinlabel.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilbocodessnlabel.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilbocombocntct1relwithemp.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilbocombocntct2relwithemp.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilbocombomaritalstatus.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilbocombomodoptn.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboconfdate.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboconfdueondate.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboconfdueontime.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboconftime.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilbocountry.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilbodob.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboemercntct1mobile.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboemercntct1name.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboemercntct1phone.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboemercntct2mobile.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboemercntct2name.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboemercntct2phone.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboempcode.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboempfirstname.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboempknownas.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboemplastname.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboempmiddlename.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboemptitle.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilbogtselfsrv.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilbohiredate.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilbohiretime.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilbohistorygt.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilbonational.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilbonewefffrm.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilbonewefffrmtime.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilbopend.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilbopreveffdate.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboprevefftime.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilborehiredate.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilborehiretime.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilborelig.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboreqdate.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilborequeststatus.RenderAsXML(RenderType.renderComplete, UIDOM);
                            // m_concilboserrefdt is rendered here and in both epsmain48 cases, but
                            // not for empssmperispinf.
                            m_concilboserrefdt.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilbossnformatcontrol.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilbossnformatlabel.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilbostate.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilbotxtremarks.RenderAsXML(RenderType.renderComplete, UIDOM);
                            // m_concilboyrsofsrv and m_concmbhrcitizenshipper on the next line are
                            // in this list and both epsmain48 lists, and missing from
                            // empssmperispinf.
                            m_concilboyrsofsrv.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concmbhrcitizenshipper.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concmbhrethnicity.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concmbhrgender.RenderAsXML(RenderType.renderComplete, UIDOM);
                            // m_condsphrmonth43 is rendered only by this case; no other task in
                            // the switch renders it.
                            m_condsphrmonth43.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_conhdnhdnrt_stcontrol.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_conhdnouid.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_conhdnreqarea.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_conhdntimestamp.RenderAsXML(RenderType.renderComplete, UIDOM);
                            // m_contxthrmnth43 is, like m_condsphrmonth43, rendered only for
                            // empssmpertdlrq.
                            m_contxthrmnth43.RenderAsXML(RenderType.renderComplete, UIDOM);
                            // Ends the empssmpertdlrq list. It then takes the same path to the end
                            // hook and base call as every other case.
                            break; 



                        // Renders 102 controls. These are the empssmpertdlrq list without
                        // m_condsphrmonth43 and m_contxthrmnth43, plus 22 members drawn from the
                        // block that runs from m_condspcanditatename to m_conhdntextcontrol2. That
                        // gives 82 − 2 + 22 = 102.
                        case "epsmain48approvtr":
                            m_concilboage.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboasterikcntct1mobile.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboasterikcntct1name.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboasterikcntct1phone.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboasterikcntct1relwithemp.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboasterikcntct2name.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboasterikcntct2phone.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboasterikcntct2relwithemp.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboasterikcontact2mobile.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboasterikcountry.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboasterikdob.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboasterikethinicty.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboasterikfirstname.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboasterikgender.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboasterikgt.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboasterikknownas.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboasteriklastname.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboasterikmaritalstat.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboasterikmiddlename.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboasteriknation.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboasterikreligion.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboasteriksincode2.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboasterikssncode1.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboasterikstate.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboasteriktitle.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboauthremarks.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilbocode1ssnvalue.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilbocode2sinvalue.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilbocodesinlabel.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilbocodessnlabel.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilbocombocntct1relwithemp.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilbocombocntct2relwithemp.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilbocombomaritalstatus.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilbocombomodoptn.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboconfdate.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboconfdueondate.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboconfdueontime.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboconftime.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilbocountry.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilbodob.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboemercntct1mobile.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboemercntct1name.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboemercntct1phone.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboemercntct2mobile.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboemercntct2name.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboemercntct2phone.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboempcode.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboempfirstname.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboempknownas.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboemplastname.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboempmiddlename.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboemptitle.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilbogtselfsrv.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilbohiredate.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilbohiretime.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilbohistorygt.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilbonational.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilbonewefffrm.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilbonewefffrmtime.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilbopend.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilbopreveffdate.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboprevefftime.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilborehiredate.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilborehiretime.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilborelig.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboreqdate.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilborequeststatus.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboserrefdt.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilbossnformatcontrol.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilbossnformatlabel.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilbostate.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilbotxtremarks.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboyrsofsrv.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concmbhrcitizenshipper.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concmbhrethnicity.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concmbhrgender.RenderAsXML(RenderType.renderComplete, UIDOM);
                            // From here through m_conhdntextcontrol2, apart from
                            // m_conhdnhdnrt_stcontrol, m_conhdnouid and m_conhdnreqarea, these
                            // members are rendered only by the two epsmain48 tasks.
                            m_condspcanditatename.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_condspcanditateprofile.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_condsphrphotolocation.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_condspstatus.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_conhdncitship.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_conhdncountrycd.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_conhdnemercntctinfoheading.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_conhdnguid.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_conhdnhdnrt_stcontrol.RenderAsXML(RenderType.renderComplete, UIDOM);
                            // m_conhdnhdnwfdockey and m_conhdnhdnwforgunit are rendered only for
                            // epsmain48approvtr and epsmain48rejecttr.
                            m_conhdnhdnwfdockey.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_conhdnhdnwforgunit.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_conhdnhiddentext1.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_conhdnhrhdncandidate1.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_conhdnhrhdncandidate2.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_conhdnhrhdncandidate3.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_conhdnhrhdncarprtou.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_conhdnhrhdnonbrdou.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_conhdnhrhdnrecou.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_conhdnhrhdnusrtyp.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_conhdnhrhdn_ctxtexp.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_conhdnouid.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_conhdnpendingwith.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_conhdnreqarea.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_conhdntextcontrol1.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_conhdntextcontrol2.RenderAsXML(RenderType.renderComplete, UIDOM);
                            // m_conhdntimestamp is the last call in this list, as it is in
                            // empssmperispinf and in epsmain48rejecttr.
                            m_conhdntimestamp.RenderAsXML(RenderType.renderComplete, UIDOM);
                            // Ends the epsmain48approvtr list. Its 102 calls are matched one for
                            // one by the epsmain48rejecttr case below.
                            break;


                        // Renders exactly the same 102 controls, in the same order, as
                        // epsmain48approvtr. Editing only one of the two lists makes the two tasks
                        // render different control sets.
                        case "epsmain48rejecttr":
                            m_concilboage.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboasterikcntct1mobile.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboasterikcntct1name.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboasterikcntct1phone.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboasterikcntct1relwithemp.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboasterikcntct2name.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboasterikcntct2phone.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboasterikcntct2relwithemp.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboasterikcontact2mobile.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboasterikcountry.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboasterikdob.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboasterikethinicty.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboasterikfirstname.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboasterikgender.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboasterikgt.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboasterikknownas.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboasteriklastname.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboasterikmaritalstat.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboasterikmiddlename.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboasteriknation.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboasterikreligion.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboasteriksincode2.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboasterikssncode1.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboasterikstate.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboasteriktitle.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboauthremarks.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilbocode1ssnvalue.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilbocode2sinvalue.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilbocodesinlabel.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilbocodessnlabel.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilbocombocntct1relwithemp.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilbocombocntct2relwithemp.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilbocombomaritalstatus.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilbocombomodoptn.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboconfdate.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboconfdueondate.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboconfdueontime.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboconftime.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilbocountry.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilbodob.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboemercntct1mobile.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboemercntct1name.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboemercntct1phone.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboemercntct2mobile.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboemercntct2name.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboemercntct2phone.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboempcode.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboempfirstname.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboempknownas.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboemplastname.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboempmiddlename.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboemptitle.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilbogtselfsrv.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilbohiredate.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilbohiretime.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilbohistorygt.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilbonational.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilbonewefffrm.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilbonewefffrmtime.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilbopend.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilbopreveffdate.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboprevefftime.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilborehiredate.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilborehiretime.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilborelig.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboreqdate.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilborequeststatus.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboserrefdt.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilbossnformatcontrol.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilbossnformatlabel.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilbostate.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilbotxtremarks.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concilboyrsofsrv.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concmbhrcitizenshipper.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concmbhrethnicity.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_concmbhrgender.RenderAsXML(RenderType.renderComplete, UIDOM);
                            // m_condspcanditatename, m_condspcanditateprofile and
                            // m_condsphrphotolocation are rendered only for the two epsmain48
                            // tasks.
                            m_condspcanditatename.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_condspcanditateprofile.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_condsphrphotolocation.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_condspstatus.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_conhdncitship.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_conhdncountrycd.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_conhdnemercntctinfoheading.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_conhdnguid.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_conhdnhdnrt_stcontrol.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_conhdnhdnwfdockey.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_conhdnhdnwforgunit.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_conhdnhiddentext1.RenderAsXML(RenderType.renderComplete, UIDOM);
                            // The three m_conhdnhrhdncandidate members, like the other hidden
                            // members in this block, appear only in the two epsmain48 cases.
                            m_conhdnhrhdncandidate1.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_conhdnhrhdncandidate2.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_conhdnhrhdncandidate3.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_conhdnhrhdncarprtou.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_conhdnhrhdnonbrdou.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_conhdnhrhdnrecou.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_conhdnhrhdnusrtyp.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_conhdnhrhdn_ctxtexp.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_conhdnouid.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_conhdnpendingwith.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_conhdnreqarea.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_conhdntextcontrol1.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_conhdntextcontrol2.RenderAsXML(RenderType.renderComplete, UIDOM);
                            m_conhdntimestamp.RenderAsXML(RenderType.renderComplete, UIDOM);
                            // Ends the last listed case. Execution then reaches the end hook, then
                            // the base call.
                            break;
                        
                    }
					
					// The end hook runs only on the inline path, after all rendering and before
					// the base call. It therefore sees the controls already rendered into UIDOM,
					// and can still change the ref arguments that the base call receives.
					if (bActEx)
					{
					   // Any changes the end hook makes to sTabName, sTaskName or nodeScreenInfo
					   // flow straight into base.GetTaskData on the next step.
					   objActEx.GetTaskData_End(ref sTabName, ref sTaskName, ref nodeScreenInfo);
					}

					// Runs last on the inline path. It receives the tab, task and node as left by
					// UpdateTaskDataState and both hooks. Within this method it is called only
					// when ICT_INLINE_TAB is "1".
					base.GetTaskData( sTabName, sTaskName, nodeScreenInfo );
				}
				else
				{
						
				   // On this path no session lookup, XML setup, state update or rendering happens
				   // here. Neither GetTaskData_End nor base.GetTaskData is called within this
				   // method, although the start hook has already run. Exceptions from
				   // ObsoleteGetTaskData go through the same catch as the inline path.
				   ObsoleteGetTaskData( sTabName, sTaskName, nodeScreenInfo );
				}
			}
			catch (Exception e)
			{
				// The error hook runs before anything is logged. Because e is passed by ref, a
				// hook that replaces the exception changes both the message recorded under
				// ILBO0017 and the exception rethrown below.
				if (bActEx)
				{
						// Receives the tab, task and node as they stood when the failure happened,
						// including any values a hook or UpdateTaskDataState had already swapped
						// in.
						objActEx.GetTaskData_ErrHdlr(ref sTabName, ref sTaskName, ref nodeScreenInfo, ref e);
				}
				// For tab "t1" and task "x", the text reads: empssperimmchgperi :
				// GetTaskData(sTabName = "t1", sTaskName = "x",  nodeScreenInfo = "…" ), followed
				// by the node's full OuterXml. The message code is ILBO0017 and e.Message is
				// passed as well. If nodeScreenInfo is null at this point, reading OuterXml throws
				// a NullReferenceException, which leaves the catch in place of the wrapped
				// exception below.
				FillMessageObject ("empssperimmchgperi : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", e.Message); 
		        // The new Exception keeps e as its InnerException, so the original type and stack
		        // trace are still reachable there. The outer object is a plain Exception, so a
		        // caller filtering on a specific exception type sees only this wrapper.
		        throw new Exception(e.Message,e);
			}
		}

   }
}
