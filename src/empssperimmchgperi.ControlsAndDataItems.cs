/*
 * Routes the screen's control lookups and incoming data values to the control fields of this form,
 * and hands the rest to the base class. GetControlX matches a lowercased control ID to one field,
 * and GetControl wraps it to throw when nothing matches. SetDataItem sends each value, by link ID
 * and data item name, to one control at instance 0. GetDataItem, GetDataItemInstances and
 * GetVariable rely on the base class alone, and only when iEDKEIExists is set. PreProcess1 clears
 * ctrlState and runs the session data broker's outbound transfer. Each method calls the objActEx
 * hooks when bActEx is set, logs failures through FillMessageObject with its own ILBO code, and
 * rethrows them wrapped.
 */
using System;
using Ramco.VW.RT.Web.Core;
using Ramco.VW.RT.Web.Controls;
using Ramco.VW.RT.Web.RTControls.Core;
using Plf.Itk.Ramco.Callout;
using Plf.Ui.Ramco.Utility;
using Plf.Ramco.WebCallout.Interface;
using Ramco.VW.RT.AsyncResult;
using System.Web;
namespace empsschgperi
{
	internal sealed partial class empssperimmchgperi:CILBO
	{
	
		/// <summary>
		/// Finds a control by ID without regard to case, because the ID is lowercased before the
		/// switch. For example, "CilboAge" becomes "cilboage" and returns m_concilboage. An ID that
		/// no case matches goes to the base lookup when iEDKEIExists is set and gives null
		/// otherwise. GetControl builds on this method and turns null into an exception.
		/// </summary>
		public override IControl GetControlX(string sControlID)
		{
			// Every failure in the lookup lands in the catch below, where it is logged and
			// rethrown. This includes a null sControlID, which fails at the ToLower call.
			try
			{
				// The start hook gets sControlID by reference before the switch runs, so it can
				// replace the ID that is then looked up.
				if(bActEx == true) { objActEx.GetControl_Start(ref htContextItems, ref sControlID); }
				// Every case label is written in lowercase, so this lowercasing is what lets
				// callers pass IDs in any casing.
				switch (sControlID.ToLower())
				{
					// Each cilbo entry returns the field whose name is the ID with an m_con
					// prefix. This form holds one field per ID.
					case "cilboage":
						return m_concilboage;
						break;
					case "cilboasterikcntct1mobile":
						return m_concilboasterikcntct1mobile;
						break;
					case "cilboasterikcntct1name":
						return m_concilboasterikcntct1name;
						break;
					case "cilboasterikcntct1phone":
						return m_concilboasterikcntct1phone;
						break;
					case "cilboasterikcntct1relwithemp":
						return m_concilboasterikcntct1relwithemp;
						break;
					case "cilboasterikcntct2name":
						return m_concilboasterikcntct2name;
						break;
					case "cilboasterikcntct2phone":
						return m_concilboasterikcntct2phone;
						break;
					case "cilboasterikcntct2relwithemp":
						return m_concilboasterikcntct2relwithemp;
						break;
					case "cilboasterikcontact2mobile":
						return m_concilboasterikcontact2mobile;
						break;
					case "cilboasterikcountry":
						return m_concilboasterikcountry;
						break;
					case "cilboasterikdob":
						return m_concilboasterikdob;
						break;
					case "cilboasterikethinicty":
						return m_concilboasterikethinicty;
						break;
					case "cilboasterikfirstname":
						return m_concilboasterikfirstname;
						break;
					case "cilboasterikgender":
						return m_concilboasterikgender;
						break;
					case "cilboasterikgt":
						return m_concilboasterikgt;
						break;
					case "cilboasterikknownas":
						return m_concilboasterikknownas;
						break;
					case "cilboasteriklastname":
						return m_concilboasteriklastname;
						break;
					case "cilboasterikmaritalstat":
						return m_concilboasterikmaritalstat;
						break;
					case "cilboasterikmiddlename":
						return m_concilboasterikmiddlename;
						break;
					case "cilboasteriknation":
						return m_concilboasteriknation;
						break;
					case "cilboasterikreligion":
						return m_concilboasterikreligion;
						break;
					case "cilboasteriksincode2":
						return m_concilboasteriksincode2;
						break;
					case "cilboasterikssncode1":
						return m_concilboasterikssncode1;
						break;
					case "cilboasterikstate":
						return m_concilboasterikstate;
						break;
					case "cilboasteriktitle":
						return m_concilboasteriktitle;
						break;
					case "cilboauthremarks":
						return m_concilboauthremarks;
						break;
					case "cilbocode1ssnvalue":
						return m_concilbocode1ssnvalue;
						break;
					case "cilbocode2sinvalue":
						return m_concilbocode2sinvalue;
						break;
					case "cilbocodesinlabel":
						return m_concilbocodesinlabel;
						break;
					case "cilbocodessnlabel":
						return m_concilbocodessnlabel;
						break;
					case "cilbocombocntct1relwithemp":
						return m_concilbocombocntct1relwithemp;
						break;
					case "cilbocombocntct2relwithemp":
						return m_concilbocombocntct2relwithemp;
						break;
					case "cilbocombomaritalstatus":
						return m_concilbocombomaritalstatus;
						break;
					case "cilbocombomodoptn":
						return m_concilbocombomodoptn;
						break;
					case "cilboconfdate":
						return m_concilboconfdate;
						break;
					case "cilboconfdueondate":
						return m_concilboconfdueondate;
						break;
					case "cilboconfdueontime":
						return m_concilboconfdueontime;
						break;
					case "cilboconftime":
						return m_concilboconftime;
						break;
					case "cilbocountry":
						return m_concilbocountry;
						break;
					case "cilbodob":
						return m_concilbodob;
						break;
					case "cilboemercntct1mobile":
						return m_concilboemercntct1mobile;
						break;
					case "cilboemercntct1name":
						return m_concilboemercntct1name;
						break;
					case "cilboemercntct1phone":
						return m_concilboemercntct1phone;
						break;
					case "cilboemercntct2mobile":
						return m_concilboemercntct2mobile;
						break;
					case "cilboemercntct2name":
						return m_concilboemercntct2name;
						break;
					case "cilboemercntct2phone":
						return m_concilboemercntct2phone;
						break;
					case "cilboempcode":
						return m_concilboempcode;
						break;
					case "cilboempfirstname":
						return m_concilboempfirstname;
						break;
					case "cilboempknownas":
						return m_concilboempknownas;
						break;
					case "cilboemplastname":
						return m_concilboemplastname;
						break;
					case "cilboempmiddlename":
						return m_concilboempmiddlename;
						break;
					case "cilboemptitle":
						return m_concilboemptitle;
						break;
					case "cilbogtselfsrv":
						return m_concilbogtselfsrv;
						break;
					case "cilbohiredate":
						return m_concilbohiredate;
						break;
					case "cilbohiretime":
						return m_concilbohiretime;
						break;
					case "cilbohistorygt":
						return m_concilbohistorygt;
						break;
					case "cilbonational":
						return m_concilbonational;
						break;
					case "cilbonewefffrm":
						return m_concilbonewefffrm;
						break;
					case "cilbonewefffrmtime":
						return m_concilbonewefffrmtime;
						break;
					case "cilbopend":
						return m_concilbopend;
						break;
					case "cilbopreveffdate":
						return m_concilbopreveffdate;
						break;
					case "cilboprevefftime":
						return m_concilboprevefftime;
						break;
					case "cilborehiredate":
						return m_concilborehiredate;
						break;
					case "cilborehiretime":
						return m_concilborehiretime;
						break;
					case "cilborelig":
						return m_concilborelig;
						break;
					case "cilboreqdate":
						return m_concilboreqdate;
						break;
					case "cilborequeststatus":
						return m_concilborequeststatus;
						break;
					case "cilboserrefdt":
						return m_concilboserrefdt;
						break;
					case "cilbossnformatcontrol":
						return m_concilbossnformatcontrol;
						break;
					case "cilbossnformatlabel":
						return m_concilbossnformatlabel;
						break;
					case "cilbostate":
						return m_concilbostate;
						break;
					case "cilbotxtremarks":
						return m_concilbotxtremarks;
						break;
					case "cilboyrsofsrv":
						return m_concilboyrsofsrv;
						break;
					// The combo, display and hidden controls below follow the same rule as the
					// cilbo entries: the ID with an m_con prefix names the field.
					case "cmbhrcitizenshipper":
						return m_concmbhrcitizenshipper;
						break;
					case "cmbhrethnicity":
						return m_concmbhrethnicity;
						break;
					case "cmbhrgender":
						return m_concmbhrgender;
						break;
					case "dspcanditatename":
						return m_condspcanditatename;
						break;
					case "dspcanditateprofile":
						return m_condspcanditateprofile;
						break;
					case "dsphrmonth43":
						return m_condsphrmonth43;
						break;
					case "dsphrphotolocation":
						return m_condsphrphotolocation;
						break;
					case "dspstatus":
						return m_condspstatus;
						break;
					case "hdncitship":
						return m_conhdncitship;
						break;
					case "hdncountrycd":
						return m_conhdncountrycd;
						break;
					case "hdnemercntctinfoheading":
						return m_conhdnemercntctinfoheading;
						break;
					case "hdnguid":
						return m_conhdnguid;
						break;
					case "hdnhdnrt_stcontrol":
						return m_conhdnhdnrt_stcontrol;
						break;
					case "hdnhdnwfdockey":
						return m_conhdnhdnwfdockey;
						break;
					case "hdnhdnwforgunit":
						return m_conhdnhdnwforgunit;
						break;
					case "hdnhiddentext1":
						return m_conhdnhiddentext1;
						break;
					case "hdnhrhdn_ctxtexp":
						return m_conhdnhrhdn_ctxtexp;
						break;
					case "hdnhrhdncandidate1":
						return m_conhdnhrhdncandidate1;
						break;
					case "hdnhrhdncandidate2":
						return m_conhdnhrhdncandidate2;
						break;
					case "hdnhrhdncandidate3":
						return m_conhdnhrhdncandidate3;
						break;
					case "hdnhrhdncarprtou":
						return m_conhdnhrhdncarprtou;
						break;
					case "hdnhrhdnonbrdou":
						return m_conhdnhrhdnonbrdou;
						break;
					case "hdnhrhdnrecou":
						return m_conhdnhrhdnrecou;
						break;
					case "hdnhrhdnusrtyp":
						return m_conhdnhrhdnusrtyp;
						break;
					case "hdnouid":
						return m_conhdnouid;
						break;
					case "hdnpendingwith":
						return m_conhdnpendingwith;
						break;
					case "hdnreqarea":
						return m_conhdnreqarea;
						break;
					case "hdntextcontrol1":
						return m_conhdntextcontrol1;
						break;
					case "hdntextcontrol2":
						return m_conhdntextcontrol2;
						break;
					case "hdntimestamp":
						return m_conhdntimestamp;
						break;
					case "txthrmnth43":
						return m_contxthrmnth43;
						break;
					// These three IDs return the context controls. SetDataItem writes to
					// rvwrt_lctxt_ou from two different data items.
					case "rvwrt_cctxt_component":
						return m_conrvwrt_cctxt_component;
						break;
					case "rvwrt_cctxt_ou":
						return m_conrvwrt_cctxt_ou;
						break;
					case "rvwrt_lctxt_ou":
						return m_conrvwrt_lctxt_ou;
						break;
					// An ID not in the list is looked up in the base class only when iEDKEIExists
					// is set. Otherwise execution leaves the switch and the method returns null.
					default:
						if(iEDKEIExists) { return base.GetControlX(sControlID); }
						break;
				}
				// Null means the ID was not found. Callers of GetControlX must check for it, and
				// GetControl turns it into an "Invalid ControlID" exception.
				return null;
			}
			catch (Exception e)
			{
				// The error hook receives the exception by reference, along with the ID and the
				// context items, before the failure is logged.
				if(bActEx == true) { objActEx.GetControl_ErrHdlr(ref htContextItems, ref sControlID, ref e); }
				// The logged text names the method and quotes the ID. For "xyz" it reads
				// empssperimmchgperi : GetControlX(sControlID = "xyz"), under code ILBO0004, with
				// the original exception message.
				FillMessageObject("empssperimmchgperi : GetControlX(sControlID = " + "\"" + sControlID + "\"" + ")", "ILBO0004", e.Message);
				// The new exception keeps the original message and carries the original exception
				// as InnerException, so its stack trace stays reachable there.
				throw new Exception( e.Message, e );	
			}
		}
		/// <summary>
		/// Strict form of GetControlX for callers that need a control. It returns the control when
		/// found and throws when the lookup gives null.
		/// </summary>
		public override IControl GetControl(string controlID)
		{
			try
			{
				// Lookup goes through GetControlX, so the extension start and error hooks run here
				// as well.
				IControl ctrl = GetControlX(controlID);
				// The "Invalid ControlID" exception thrown in this try is caught by the catch
				// below. It is therefore logged under ILBO0004 and wrapped once more. If
				// GetControlX itself fails, the failure is logged and wrapped both there and here.
				if(ctrl != null)
				return ctrl;
				else
				throw new Exception("Invalid ControlID");
			}
			catch (Exception e)
			{
				FillMessageObject("empssperimmchgperi : GetControl(controlID = " + "\"" + controlID + "\"" + ")", "ILBO0004", e.Message);
				throw new Exception( e.Message, e );	
			}
		}
		/// <summary>
		/// This form maps no data item for reading itself, so sret stays empty. With iEDKEIExists
		/// set, the base class supplies the value. Otherwise the empty string comes back for any
		/// link, name or instance.
		/// </summary>
		public override string GetDataItem(string sLinkID, string sDataItemName, long nInstance)
		{
			string sret = string.Empty;
			// bcustom is false here, so the base call below depends only on iEDKEIExists.
			bool bcustom = false;
			try
			{
				// The start and end hooks run one after the other before the base call. Because
				// they take the link ID, name and instance by reference, they can change what the
				// base class is asked for.
				if(bActEx == true) { objActEx.GetDataItem_Start(ref sLinkID, ref sDataItemName, ref nInstance, ref htContextItems); }
				if(bActEx == true) { objActEx.GetDataItem_End(ref sLinkID, ref sDataItemName, ref nInstance, ref htContextItems); }
				// Returning here sends the base class's value to the caller instead of sret.
				if(iEDKEIExists) { if(!bcustom) return base.GetDataItem(sLinkID, sDataItemName, nInstance);  }
				return sret;
			}
			catch (Exception e)
			{
				// The error hook sees every argument and the exception by reference before the
				// failure is logged.
				if(bActEx == true) { objActEx.GetDataItem_ErrHdlr(ref sLinkID, ref sDataItemName, ref nInstance, ref htContextItems, ref e); }
				// The logged text quotes the link ID and data item name and adds the instance
				// number, under code ILBO0005.
				FillMessageObject("empssperimmchgperi : GetDataItem(sLinkID = " + "\"" + sLinkID + "\"" + ", sDataItemName = " + "\"" + sDataItemName + "\"" + ", nInstance = " + nInstance + ")", "ILBO0005", e.Message);
				throw new Exception( e.Message, e );	
			}
		}
		/// <summary>
		/// Counts instances of a data item. The count is 0 unless iEDKEIExists is set, in which
		/// case the base class gives the number.
		/// </summary>
		public override long GetDataItemInstances(string sLinkID, string sDataItemName)
		{
			long lret = 0;
			bool bcustom = false;
			try
			{
				// Only the start hook runs in this method. It can rewrite the link ID and name by
				// reference before the base call.
				if(bActEx == true) { objActEx.GetDataItemInstances_Start(ref sLinkID, ref sDataItemName, ref htContextItems); }
				if(iEDKEIExists) { if(!bcustom) return base.GetDataItemInstances(sLinkID, sDataItemName); }
				return lret;
			}
			catch (Exception e)
			{
				// The catch here calls no extension hook. It logs under ILBO0006 and rethrows
				// wrapped.
				FillMessageObject("empssperimmchgperi : GetDataItemInstances(sLinkID = " + "\"" + sLinkID + "\"" + ", sDataItemName = " + "\"" + sDataItemName + "\"" + ")", "ILBO0006", e.Message);
				throw new Exception( e.Message, e );	
			}
		}
		/// <summary>
		/// Takes a value from a data link and puts it into one control. The link ID comes first,
		/// then the exact data item name. Matched items are written to the same-named control item
		/// at instance 0 and end the call, so nInstance is ignored for them. Unmatched names and
		/// other links go to the base class.
		/// </summary>
		public override void SetDataItem(string sLinkID, string sDataItemName, long nInstance, string sValue)
		{
			try
			{
				bool bcustom = false;
				// Values on the "ezeeview" link are dropped before the start hook runs, so no
				// hook, control or base call ever sees them.
				if(sLinkID == "ezeeview")
				{
					return;
				}
				// The start hook can rewrite the link ID, name, instance and value by reference
				// before routing picks a control.
				if(bActEx == true) { objActEx.SetDataItem_Start(ref sLinkID, ref sDataItemName, ref nInstance, ref sValue, ref htContextItems); }
				// The link ID and the data item names are compared with exact, case-sensitive
				// string equality. This is unlike GetControlX, which lowercases the control ID.
				switch( sLinkID)
				{
					// Link "1781" carries most of the form's data. For example, ("1781",
					// "hrfirstname", 3, "abc") sets item cilboempfirstname of
					// m_concilboempfirstname at instance 0 to "abc" and returns. That return skips
					// the base call and the end hook.
					case "1781":
						if(sDataItemName == "canditatename") { m_condspcanditatename.SetControlValue("dspcanditatename", sValue, 0); return; }
						if(sDataItemName == "canditateprofile") { m_condspcanditateprofile.SetControlValue("dspcanditateprofile", sValue, 0); return; }
						// "csou" here and "wfcontextou" on link "336200" both write to
						// rvwrt_lctxt_ou, so whichever arrives last sets the value.
						if(sDataItemName == "csou") { m_conrvwrt_lctxt_ou.SetControlValue("rvwrt_lctxt_ou", sValue, 0); return; }
						if(sDataItemName == "employeecode") { m_concilboempcode.SetControlValue("cilboempcode", sValue, 0); return; }
						if(sDataItemName == "hdnrt_stcontrol") { m_conhdnhdnrt_stcontrol.SetControlValue("hdnhdnrt_stcontrol", sValue, 0); return; }
						if(sDataItemName == "hiddenguid") { m_conhdnguid.SetControlValue("hdnguid", sValue, 0); return; }
						if(sDataItemName == "hiddenouid") { m_conhdnouid.SetControlValue("hdnouid", sValue, 0); return; }
						if(sDataItemName == "hiddentext1") { m_conhdntextcontrol1.SetControlValue("hdntextcontrol1", sValue, 0); return; }
						if(sDataItemName == "hiddentext2") { m_conhdntextcontrol2.SetControlValue("hdntextcontrol2", sValue, 0); return; }
						if(sDataItemName == "hraccessdatahistory") { m_concilbohistorygt.SetControlValue("cilbohistorygt", sValue, 0); return; }
						if(sDataItemName == "hractualconfdate") { m_concilboconfdate.SetControlValue("cilboconfdate", sValue, 0); return; }
						if(sDataItemName == "hractualconftime") { m_concilboconftime.SetControlValue("cilboconftime", sValue, 0); return; }
						// The hrasterisk items map to the cilboasterik controls by the pairings
						// written here, not by suffix order. For example, hrasterisk1 goes to the
						// title control and hrasterisk10 to the ethnicity one.
						if(sDataItemName == "hrasterisk1") { m_concilboasteriktitle.SetControlValue("cilboasteriktitle", sValue, 0); return; }
						if(sDataItemName == "hrasterisk10") { m_concilboasterikethinicty.SetControlValue("cilboasterikethinicty", sValue, 0); return; }
						if(sDataItemName == "hrasterisk11") { m_concilboasterikmaritalstat.SetControlValue("cilboasterikmaritalstat", sValue, 0); return; }
						if(sDataItemName == "hrasterisk12") { m_concilboasterikcountry.SetControlValue("cilboasterikcountry", sValue, 0); return; }
						if(sDataItemName == "hrasterisk13") { m_concilboasterikstate.SetControlValue("cilboasterikstate", sValue, 0); return; }
						if(sDataItemName == "hrasterisk14") { m_concilboasterikcntct1name.SetControlValue("cilboasterikcntct1name", sValue, 0); return; }
						if(sDataItemName == "hrasterisk15") { m_concilboasterikcntct1relwithemp.SetControlValue("cilboasterikcntct1relwithemp", sValue, 0); return; }
						if(sDataItemName == "hrasterisk16") { m_concilboasterikcntct1phone.SetControlValue("cilboasterikcntct1phone", sValue, 0); return; }
						if(sDataItemName == "hrasterisk17") { m_concilboasterikcntct1mobile.SetControlValue("cilboasterikcntct1mobile", sValue, 0); return; }
						if(sDataItemName == "hrasterisk18") { m_concilboasterikcntct2name.SetControlValue("cilboasterikcntct2name", sValue, 0); return; }
						if(sDataItemName == "hrasterisk19") { m_concilboasterikcntct2relwithemp.SetControlValue("cilboasterikcntct2relwithemp", sValue, 0); return; }
						if(sDataItemName == "hrasterisk2") { m_concilboasterikfirstname.SetControlValue("cilboasterikfirstname", sValue, 0); return; }
						if(sDataItemName == "hrasterisk20") { m_concilboasterikcntct2phone.SetControlValue("cilboasterikcntct2phone", sValue, 0); return; }
						if(sDataItemName == "hrasterisk21") { m_concilboasterikcontact2mobile.SetControlValue("cilboasterikcontact2mobile", sValue, 0); return; }
						if(sDataItemName == "hrasterisk22") { m_concilboasterikgt.SetControlValue("cilboasterikgt", sValue, 0); return; }
						if(sDataItemName == "hrasterisk23") { m_concilboasteriknation.SetControlValue("cilboasteriknation", sValue, 0); return; }
						if(sDataItemName == "hrasterisk24") { m_concilboasterikreligion.SetControlValue("cilboasterikreligion", sValue, 0); return; }
						if(sDataItemName == "hrasterisk3") { m_concilboasterikmiddlename.SetControlValue("cilboasterikmiddlename", sValue, 0); return; }
						if(sDataItemName == "hrasterisk4") { m_concilboasteriklastname.SetControlValue("cilboasteriklastname", sValue, 0); return; }
						if(sDataItemName == "hrasterisk5") { m_concilboasterikknownas.SetControlValue("cilboasterikknownas", sValue, 0); return; }
						if(sDataItemName == "hrasterisk6") { m_concilboasterikssncode1.SetControlValue("cilboasterikssncode1", sValue, 0); return; }
						if(sDataItemName == "hrasterisk7") { m_concilboasteriksincode2.SetControlValue("cilboasteriksincode2", sValue, 0); return; }
						if(sDataItemName == "hrasterisk8") { m_concilboasterikdob.SetControlValue("cilboasterikdob", sValue, 0); return; }
						if(sDataItemName == "hrasterisk9") { m_concilboasterikgender.SetControlValue("cilboasterikgender", sValue, 0); return; }
						if(sDataItemName == "hrauthorizerremarks1") { m_concilboauthremarks.SetControlValue("cilboauthremarks", sValue, 0); return; }
						if(sDataItemName == "hrbnageint") { m_concilboage.SetControlValue("cilboage", sValue, 0); return; }
						if(sDataItemName == "hrchemercntctinfo") { m_conhdnemercntctinfoheading.SetControlValue("hdnemercntctinfoheading", sValue, 0); return; }
						if(sDataItemName == "hrcitizenshipper") { m_concmbhrcitizenshipper.SetControlValue("cmbhrcitizenshipper", sValue, 0); return; }
						if(sDataItemName == "hrconfirmduedate") { m_concilboconfdueondate.SetControlValue("cilboconfdueondate", sValue, 0); return; }
						if(sDataItemName == "hrconfirmduetime") { m_concilboconfdueontime.SetControlValue("cilboconfdueontime", sValue, 0); return; }
						if(sDataItemName == "hrcontact1mobile") { m_concilboemercntct1mobile.SetControlValue("cilboemercntct1mobile", sValue, 0); return; }
						if(sDataItemName == "hrcontact1name") { m_concilboemercntct1name.SetControlValue("cilboemercntct1name", sValue, 0); return; }
						if(sDataItemName == "hrcontact1phone") { m_concilboemercntct1phone.SetControlValue("cilboemercntct1phone", sValue, 0); return; }
						if(sDataItemName == "hrcontact2mobile") { m_concilboemercntct2mobile.SetControlValue("cilboemercntct2mobile", sValue, 0); return; }
						if(sDataItemName == "hrcontact2name") { m_concilboemercntct2name.SetControlValue("cilboemercntct2name", sValue, 0); return; }
						if(sDataItemName == "hrcountry") { m_concilbocountry.SetControlValue("cilbocountry", sValue, 0); return; }
						if(sDataItemName == "hrcountrycd") { m_conhdncountrycd.SetControlValue("hdncountrycd", sValue, 0); return; }
						if(sDataItemName == "hrdob") { m_concilbodob.SetControlValue("cilbodob", sValue, 0); return; }
						if(sDataItemName == "hreffectivefromdt") { m_concilbopreveffdate.SetControlValue("cilbopreveffdate", sValue, 0); return; }
						if(sDataItemName == "hrefffromtime") { m_concilboprevefftime.SetControlValue("cilboprevefftime", sValue, 0); return; }
						if(sDataItemName == "hrempremarks") { m_concilbotxtremarks.SetControlValue("cilbotxtremarks", sValue, 0); return; }
						if(sDataItemName == "hrethnicity") { m_concmbhrethnicity.SetControlValue("cmbhrethnicity", sValue, 0); return; }
						if(sDataItemName == "hrfirstname") { m_concilboempfirstname.SetControlValue("cilboempfirstname", sValue, 0); return; }
						if(sDataItemName == "hrgender") { m_concmbhrgender.SetControlValue("cmbhrgender", sValue, 0); return; }
						if(sDataItemName == "hrhdcountry") { m_conhdncitship.SetControlValue("hdncitship", sValue, 0); return; }
						if(sDataItemName == "hrhdn_ctxtexp") { m_conhdnhrhdn_ctxtexp.SetControlValue("hdnhrhdn_ctxtexp", sValue, 0); return; }
						if(sDataItemName == "hrhiredate") { m_concilbohiredate.SetControlValue("cilbohiredate", sValue, 0); return; }
						if(sDataItemName == "hrhiretime") { m_concilbohiretime.SetControlValue("cilbohiretime", sValue, 0); return; }
						if(sDataItemName == "hrknownas") { m_concilboempknownas.SetControlValue("cilboempknownas", sValue, 0); return; }
						if(sDataItemName == "hrlastname") { m_concilboemplastname.SetControlValue("cilboemplastname", sValue, 0); return; }
						if(sDataItemName == "hrmaritalstatus") { m_concilbocombomaritalstatus.SetControlValue("cilbocombomaritalstatus", sValue, 0); return; }
						if(sDataItemName == "hrmiddlename") { m_concilboempmiddlename.SetControlValue("cilboempmiddlename", sValue, 0); return; }
						if(sDataItemName == "hrmodoption") { m_concilbocombomodoptn.SetControlValue("cilbocombomodoptn", sValue, 0); return; }
						if(sDataItemName == "hrmscsyrsofser") { m_concilboyrsofsrv.SetControlValue("cilboyrsofsrv", sValue, 0); return; }
						if(sDataItemName == "hrnationality") { m_concilbonational.SetControlValue("cilbonational", sValue, 0); return; }
						if(sDataItemName == "hrneweffectivefrom") { m_concilbonewefffrm.SetControlValue("cilbonewefffrm", sValue, 0); return; }
						if(sDataItemName == "hrnewefffromtime") { m_concilbonewefffrmtime.SetControlValue("cilbonewefffrmtime", sValue, 0); return; }
						// hrphone fills the second emergency contact's phone control. The first
						// contact's phone comes from hrcontact1phone.
						if(sDataItemName == "hrphone") { m_concilboemercntct2phone.SetControlValue("cilboemercntct2phone", sValue, 0); return; }
						if(sDataItemName == "hrphotolocation") { m_condsphrphotolocation.SetControlValue("dsphrphotolocation", sValue, 0); return; }
						if(sDataItemName == "hrrehiredate") { m_concilborehiredate.SetControlValue("cilborehiredate", sValue, 0); return; }
						if(sDataItemName == "hrrehiretime") { m_concilborehiretime.SetControlValue("cilborehiretime", sValue, 0); return; }
						if(sDataItemName == "hrreligion1") { m_concilborelig.SetControlValue("cilborelig", sValue, 0); return; }
						if(sDataItemName == "hrrelwithemp1") { m_concilbocombocntct1relwithemp.SetControlValue("cilbocombocntct1relwithemp", sValue, 0); return; }
						if(sDataItemName == "hrrelwithemp2") { m_concilbocombocntct2relwithemp.SetControlValue("cilbocombocntct2relwithemp", sValue, 0); return; }
						if(sDataItemName == "hrremarks2000") { m_concilbogtselfsrv.SetControlValue("cilbogtselfsrv", sValue, 0); return; }
						if(sDataItemName == "hrserrefdate") { m_concilboserrefdt.SetControlValue("cilboserrefdt", sValue, 0); return; }
						if(sDataItemName == "hrsincode") { m_concilbocode2sinvalue.SetControlValue("cilbocode2sinvalue", sValue, 0); return; }
						if(sDataItemName == "hrsincode2control") { m_concilbocodesinlabel.SetControlValue("cilbocodesinlabel", sValue, 0); return; }
						if(sDataItemName == "hrssncode") { m_concilbocode1ssnvalue.SetControlValue("cilbocode1ssnvalue", sValue, 0); return; }
						if(sDataItemName == "hrssncode1control") { m_concilbocodessnlabel.SetControlValue("cilbocodessnlabel", sValue, 0); return; }
						if(sDataItemName == "hrssnformat") { m_concilbossnformatcontrol.SetControlValue("cilbossnformatcontrol", sValue, 0); return; }
						if(sDataItemName == "hrssnformatlabel") { m_concilbossnformatlabel.SetControlValue("cilbossnformatlabel", sValue, 0); return; }
						if(sDataItemName == "hrstate1") { m_concilbostate.SetControlValue("cilbostate", sValue, 0); return; }
						if(sDataItemName == "hrtimestamp") { m_conhdntimestamp.SetControlValue("hdntimestamp", sValue, 0); return; }
						if(sDataItemName == "hrtitle") { m_concilboemptitle.SetControlValue("cilboemptitle", sValue, 0); return; }
						if(sDataItemName == "pendingwith") { m_concilbopend.SetControlValue("cilbopend", sValue, 0); return; }
						if(sDataItemName == "requestarea") { m_conhdnreqarea.SetControlValue("hdnreqarea", sValue, 0); return; }
						if(sDataItemName == "requestdate") { m_concilboreqdate.SetControlValue("cilboreqdate", sValue, 0); return; }
						if(sDataItemName == "requeststatus") { m_concilborequeststatus.SetControlValue("cilborequeststatus", sValue, 0); return; }
						// A name not listed for link "1781" leaves the switch. It then goes to the
						// base class, if present, and to the end hook.
						break;
					// Link "336200" sets only the two hidden workflow controls and the shared
					// context control.
					case "336200":
						if(sDataItemName == "hdnwfdockey") { m_conhdnhdnwfdockey.SetControlValue("hdnhdnwfdockey", sValue, 0); return; }
						if(sDataItemName == "hdnwforgunit") { m_conhdnhdnwforgunit.SetControlValue("hdnhdnwforgunit", sValue, 0); return; }
						if(sDataItemName == "wfcontextou") { m_conrvwrt_lctxt_ou.SetControlValue("rvwrt_lctxt_ou", sValue, 0); return; }
						break;
					// Values on link "0" are discarded after the start hook, with no base call and
					// no end hook.
					case "0":
						return;
						break;
					// Any other link goes straight to the base forwarding below.
					default:
						break;
				}
				// Only values that matched no control reach this point. The end hook therefore
				// runs for forwarded or unmatched items, and never for values this method placed
				// itself.
				if(iEDKEIExists) { if(!bcustom) base.SetDataItem(sLinkID, sDataItemName, nInstance, sValue); }
				if(bActEx == true) { objActEx.SetDataItem_End(ref sLinkID, ref sDataItemName, ref nInstance, ref sValue, ref htContextItems); }
			}
			catch (Exception e)
			{
				// The error hook gets every argument and the exception by reference before the
				// failure is logged.
				if(bActEx == true) { objActEx.SetDataItem_ErrHdlr(ref sLinkID, ref sDataItemName, ref nInstance, ref sValue, ref htContextItems, ref e); }
				// The logged text quotes the value as well as the link ID and name, under code
				// ILBO0007.
				FillMessageObject("empssperimmchgperi : SetDataItem(sLinkID = " + "\"" + sLinkID + "\"" + ", sDataItemName = " + "\"" + sDataItemName + "\"" + ", nInstance = " + nInstance + ", sValue = " + "\"" + sValue + "\"" + ")", "ILBO0007", e.Message);
				throw new Exception( e.Message, e );	
			}

		}
		/// <summary>
		/// Gives the global variable from the base class when iEDKEIExists is set and null
		/// otherwise. The hook receives the name by reference first and can change it.
		/// </summary>
		public override IGlobalVariable GetVariable(string sVariable)
		{
			try
			{
				if(bActEx == true) { objActEx.GetVariable(ref sVariable, ref htContextItems); }
				if(iEDKEIExists) { return base.GetVariable(sVariable); }
				return null;
			}
			catch (Exception e)
			{
				// The catch calls no extension hook. It logs under ILBO0008 and rethrows wrapped.
				FillMessageObject("empssperimmchgperi : GetVariable(sVariable = " + "\"" + sVariable + "\"" + ")", "ILBO0008", e.Message);
				throw new Exception( e.Message, e );	
			}
		}
		/// <summary>
		/// First pre-processing step. It resets the saved control state, then has the session's
		/// data broker transfer data out for this form, and finally lets the base class decide the
		/// result when it exists.
		/// </summary>
		public override bool PreProcess1()
		{
			try
			{
				// ctrlState may be null, so it is cleared only when present.
				if(ctrlState != null)
				{
					ctrlState.Clear();
				}
				if(bActEx == true) { objActEx.PreProcess1_Start(ref htContextItems); }
				IDataBroker dbPreProc1;
				// This needs a current HTTP request with session state. If no "SessionManager"
				// entry exists, the cast gives null, the next call throws, and the failure is
				// logged under ILBO0011.
				ISessionManager sessionManager = (ISessionManager) HttpContext.Current.Session["SessionManager"];
				dbPreProc1 = sessionManager.GetDataBroker(); // Get the reference to the consumed DataBroker
				// The two names passed match this file's namespace and class name, so the transfer
				// covers this form's data.
				dbPreProc1.Transfer(TransferDirection.Out, "empsschgperi", "empssperimmchgperi");
				// The end hook runs after the transfer has finished and before the base step.
				if(bActEx == true) { objActEx.PreProcess1_End(ref htContextItems); }
				// With a base class present, its result becomes the return value. Otherwise the
				// step reports true.
				if(iEDKEIExists) { return base.PreProcess1(); }
				return true;
			}
			catch (Exception e)
			{
				// The error hook receives the exception by reference before logging with code
				// ILBO0011 and the wrapped rethrow.
				if(bActEx == true) { objActEx.PreProcess1_ErrHdlr(ref htContextItems, ref e); }
				FillMessageObject("empssperimmchgperi : PreProcess1()", "ILBO0011", e.Message);
				throw new Exception( e.Message, e );	
			}
		}
	}

}
