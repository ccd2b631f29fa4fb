/*
 * Drives one personal-information screen built on the CILBO base class. It declares the screen's
 * edit, hidden, section and tab controls, registers them by string id, and routes control lookups,
 * data-item writes and context reads to the matching field. The constructor reads a callout
 * setting string, may load an extension object by reflection, stores identifying context values,
 * and registers the tab, then the layout sections, then the controls. Page processing then runs an
 * inbound data transfer, a fetch service that binds service data items to the controls, and
 * GetScreenData and GetTaskData, which build the XML for the page. Nearly every override calls the
 * extension's Start, End or error hooks when bActEx is set, passes the shared htContextItems
 * dictionary by ref, and hands off to the base class when iEDKEIExists is set.
 */
using System;
using System.Xml;
using System.Web;
using System.Collections.Generic;
//Added References
using Ramco.VW.RT.State;
using Ramco.VW.RT.Web.Controls;
using Ramco.VW.RT.Web.Core;
using Ramco.VW.RT.Web.Core.Controls.LayoutControls;
using Plf.Ramco.WebCallout.Interface;
using Plf.Itk.Ramco.Callout;
using Plf.Ui.Ramco.Utility;


namespace empsschgperi
{
	/// <summary>
	/// The class is sealed and marked Serializable, so the runtime can serialize an instance
	/// together with its fields, including the control objects, the extension reference and
	/// htContextItems. Any field added later needs a serializable type, or serializing the screen
	/// object will fail.
	/// </summary>
	[Serializable()]
	sealed class empssperivevcurrpi: CILBO
	{
		/// <summary>
		/// Extension object created by reflection in the constructor. It is only dereferenced
		/// inside if (bActEx) checks, so it can stay null whenever bActEx is false, including after
		/// a failed load.
		/// </summary>
		IIlboCallOut objActEx;
		/// <summary>
		/// Callout lookup helper. It is created, queried once for the setting string and disposed
		/// inside the constructor, and no other method touches it.
		/// </summary>
		ApplicationCallOut oAppCallOut;
		/// <summary>
		/// True only when the setting's first character is y in either case and the extension
		/// object was created without an exception. It gates every hook call in this class.
		/// </summary>
		bool bActEx;
        /// <summary>
        /// Set from the setting's second character. GetScreenData reads it to decide whether to add
        /// a callout element for the default tab. It is independent of bActEx, so the client flag
        /// can be on while the server extension is off.
        /// </summary>
        bool bClientEx;
        /// <summary>
        /// Field initializers have already run when this body starts, so every control object and
        /// the empty htContextItems dictionary exist before the callout setting is read. The body
        /// decides the two callout flags, then fills the context and registers the UI. Example: a
        /// setting of "yn" tries to load the extension and leaves bClientEx false. "ny" leaves
        /// bActEx false and sets bClientEx. "y" can set only bActEx, because the second-character
        /// test is skipped. An empty or null string leaves both flags false.
        /// </summary>
        public empssperivevcurrpi()
		{
			//Change Flags
			this.IsPreProcess1 = true;
			this.IsPreProcess3 = true;

			//Callout Initialize
			string strAppCallOut_Exe=string.Empty;
			oAppCallOut = new ApplicationCallOut();
            // The lookup is keyed by component, activity and screen code. The returned string is
            // read character by character rather than parsed: position 0 controls the server-side
            // extension and position 1 the client callout flag. string.Compare is called with
            // ignoreCase true, so Y and y count alike, and any other character at a position
            // counts as off.
            strAppCallOut_Exe = oAppCallOut.GetApplicationCallOut("HRMSEMPSS", "empsschgperi", string.Empty, "empssperivevcurrpi", 0, null); 
            if (!string.IsNullOrEmpty(strAppCallOut_Exe))
			{
				if (string.Compare(strAppCallOut_Exe.Substring(0, 1), "y", true) == 0)
				{
					bActEx = true;
					try
					{
						// CreateInstance with an assembly name and a type name returns an
						// ObjectHandle, which Unwrap turns into the instance before the cast to
						// IIlboCallOut. A missing assembly, a missing type or a failed cast all
						// land in the catch. The catch turns bActEx back off, so the screen runs
						// without hooks instead of failing construction.
						objActEx = (IIlboCallOut)Activator.CreateInstance("empsschgperi_", "empsschgperi_.empssperivevcurrpi").Unwrap();
					}
					catch(Exception)
					{
						bActEx = false;
					}
				}
                // The Length test comes first so that Substring(1, 1) is not evaluated on a
                // one-character setting, where it would throw ArgumentOutOfRangeException. The &&
                // operator short-circuits before that call.
                if (strAppCallOut_Exe.Length > 1 && string.Compare(strAppCallOut_Exe.Substring(1, 1), "y", true) == 0)
                {
                    bClientEx = true;
                }
            }
			// The helper is disposed whether or not a setting was found. The flags have already
			// been copied into bActEx and bClientEx, which are all that later code reads.
			oAppCallOut.Dispose();

			try
			{
				// The Start hook runs before any context value is stored, so it sees
				// htContextItems empty. Because the dictionary is passed by ref, the hook can also
				// replace it, and every later SetContextValue call then writes into the
				// replacement.
				if(bActEx) { objActEx.Constructor_Start(ref htContextItems); }
				//static variables
				SetContextValue("ICT_COMPONENTNAME", "HRMSEMPSS");
				SetContextValue("ICT_COMPONENTDESCRIPTION", "Employee Self Service");
				SetContextValue("ICT_ACTIVITYNAME", "empsschgperi");
				SetContextValue("ICT_ACTIVITYDESCRIPTION", "Request Change in Personal Information");
				SetContextValue("ICT_ILBOCODE", "empssperivevcurrpi");
				SetContextValue("ICT_ILBODESCRIPTION", "View Personal Information");
				// InitializeTabControls runs before the layout and control steps because it gives
				// _mainpage its identity and registers it. Those later steps then add sections and
				// controls to that tab by id. Constructor_End fires only after every registration
				// step has returned without an exception.
				LoadILBODefinition("HRMSEMPSS", "empsschgperi", "empssperivevcurrpi");
				InitializeTabControls();
				InitializeLayoutControls();
				AddViewInfo();
				InitializeControls();
				if(bActEx) { objActEx.Constructor_End(ref htContextItems); }
			}
			catch(Exception e)
			{
				// Unlike the other methods, the constructor does not record the failure in the
				// session message object. It rethrows with the same message and keeps the original
				// as InnerException, so callers see the first exception raised by any registration
				// step.
				throw new Exception(e.Message,e);
			}
		}

		/// <summary>
		/// The three rvwrt_ edits are not added to _mainpage and are not cleared by ResetControls.
		/// They hold the ICT_PARENTCOMPONENT, ICT_PARENTOU and ICT_LAUNCHINGOU context values, and
		/// GetControlX can still return them by id.
		/// </summary>
		Edit m_conrvwrt_cctxt_component = new Edit();
		Edit m_conrvwrt_cctxt_ou = new Edit();
		Edit m_conrvwrt_lctxt_ou = new Edit();
		/// <summary>
		/// Each edit field from here is paired with a lower-case id string that appears in
		/// InitializeControls, GetControlX and, for many of them, the service bindings. An id
		/// changed in one of those places but not the others makes lookups or bindings miss the
		/// control.
		/// </summary>
		Edit m_concilboage = new Edit();
		Edit m_concilbocitship = new Edit();
		Edit m_concilbocodesinlabel = new Edit();
		Edit m_concilbocodesinvalue = new Edit();
		Edit m_concilbocodessnlabel = new Edit();
		Edit m_concilbocodessnvalue = new Edit();
		Edit m_concilboconfdate = new Edit();
		Edit m_concilboconfduedate = new Edit();
		Edit m_concilboconfduetime = new Edit();
		Edit m_concilboconftime = new Edit();
		Edit m_concilbocountry = new Edit();
		Edit m_concilbodateformat = new Edit();
		Edit m_concilbodob = new Edit();
		Edit m_concilboefffromdate = new Edit();
		Edit m_concilboefffromtime = new Edit();
		Edit m_concilboemercntctmobile1 = new Edit();
		Edit m_concilboemercntctmobile2 = new Edit();
		Edit m_concilboemercntctname1 = new Edit();
		Edit m_concilboemercntctname2 = new Edit();
		Edit m_concilboemercntctphone1 = new Edit();
		Edit m_concilboemercntctphone2 = new Edit();
		Edit m_concilboempcode = new Edit();
		Edit m_concilboempfirstname = new Edit();
		Edit m_concilboempknownas = new Edit();
		Edit m_concilboemplastname = new Edit();
		Edit m_concilboempmiddlename = new Edit();
		Edit m_concilboemptitle = new Edit();
		Edit m_concilboethnicity = new Edit();
		Edit m_concilbogender = new Edit();
		Edit m_concilbohiredate = new Edit();
		Edit m_concilbohiretime = new Edit();
		Edit m_concilbomaritalstatus = new Edit();
		Edit m_concilbomonth = new Edit();
		Edit m_concilbonation = new Edit();
		Edit m_concilborehiredate = new Edit();
		Edit m_concilborehiretime = new Edit();
		Edit m_concilboreligion = new Edit();
		Edit m_concilborelwithemp1 = new Edit();
		Edit m_concilborelwithemp2 = new Edit();
		Edit m_concilbosingstatlink = new Edit();
		Edit m_concilbosrvmnth = new Edit();
		Edit m_concilbosrvrefdt = new Edit();
		Edit m_concilbostatedesc = new Edit();
		Edit m_concilbotimeformat = new Edit();
		Edit m_concilboyrsofsrv = new Edit();
		Edit m_condsphrphotolocation = new Edit();
		/// <summary>
		/// The hdn edits and txtcsou are registered with ControlType.Hidden rather than
		/// NTextControl. hdntextcontrol1 is the target of many service data items in ExecuteService
		/// and BeginExecuteService, and SetDataItem fills several of these hidden controls
		/// directly.
		/// </summary>
		Edit m_conhdnactid = new Edit();
		Edit m_conhdnchemercntctinfo = new Edit();
		Edit m_conhdnguid = new Edit();
		Edit m_conhdnouid = new Edit();
		Edit m_conhdntextcontrol1 = new Edit();
		Edit m_conhdntextcontrol2 = new Edit();
		Edit m_conhdntimestamp = new Edit();
		Edit m_contxtcsou = new Edit();
		/// <summary>
		/// Three layout sections. InitializeLayoutControls attaches them to _mainpage,
		/// ResetLayoutControls clears them, and GetLayoutControl returns them by their string id.
		/// </summary>
		Section _eps_main49_main49_sec1 = new Section();
		Section _eps_main49_main49_sec2 = new Section();
		Section _eps_main49_main49_sec3 = new Section();
		/// <summary>
		/// The screen's single tab. InitializeControls adds every edit above except the three
		/// rvwrt_ ones to it, and GetTabControl returns it for both "mainpage" and the empty tab
		/// name.
		/// </summary>
		Tab _mainpage = new Tab();
		/// <summary>
		/// Per-screen context store used by GetContextValue and SetContextValue for every key
		/// except the three parent and launching keys. Most extension hooks receive it by ref, so a
		/// hook can read it, change it or replace it.
		/// </summary>
		Dictionary<string, object> htContextItems = new Dictionary<string, object>();
		/// <summary>
		/// Used only in GetScreenData for the default tab, to fetch details that are inserted as
		/// XML under a ddt element.
		/// </summary>
		DataDrivenTask oDDTask = new DataDrivenTask();

		/// <summary>
		/// Called from the constructor and again at the end of ResetControls. Each control gets its
		/// id and control type and is then added to _mainpage under the same id. The
		/// InitializeControls_Start hook runs before any control has an identity, and the End hook
		/// runs after the base registration.
		/// </summary>
		void InitializeControls()
		{
			try
			{
				if(bActEx) { objActEx.InitializeControls_Start(ref htContextItems); }
				//assign control references and call add methods
				m_concilboage.SetIdentity("cilboage",ControlType.NTextControl);
				_mainpage.AddControl("cilboage");
				m_concilbocitship.SetIdentity("cilbocitship",ControlType.NTextControl);
				_mainpage.AddControl("cilbocitship");
				m_concilbocodesinlabel.SetIdentity("cilbocodesinlabel",ControlType.NTextControl);
				_mainpage.AddControl("cilbocodesinlabel");
				m_concilbocodesinvalue.SetIdentity("cilbocodesinvalue",ControlType.NTextControl);
				_mainpage.AddControl("cilbocodesinvalue");
				m_concilbocodessnlabel.SetIdentity("cilbocodessnlabel",ControlType.NTextControl);
				_mainpage.AddControl("cilbocodessnlabel");
				m_concilbocodessnvalue.SetIdentity("cilbocodessnvalue",ControlType.NTextControl);
				_mainpage.AddControl("cilbocodessnvalue");
				m_concilboconfdate.SetIdentity("cilboconfdate",ControlType.NTextControl);
				_mainpage.AddControl("cilboconfdate");
				m_concilboconfduedate.SetIdentity("cilboconfduedate",ControlType.NTextControl);
				_mainpage.AddControl("cilboconfduedate");
				m_concilboconfduetime.SetIdentity("cilboconfduetime",ControlType.NTextControl);
				_mainpage.AddControl("cilboconfduetime");
				m_concilboconftime.SetIdentity("cilboconftime",ControlType.NTextControl);
				_mainpage.AddControl("cilboconftime");
				m_concilbocountry.SetIdentity("cilbocountry",ControlType.NTextControl);
				_mainpage.AddControl("cilbocountry");
				m_concilbodateformat.SetIdentity("cilbodateformat",ControlType.NTextControl);
				_mainpage.AddControl("cilbodateformat");
				m_concilbodob.SetIdentity("cilbodob",ControlType.NTextControl);
				_mainpage.AddControl("cilbodob");
				m_concilboefffromdate.SetIdentity("cilboefffromdate",ControlType.NTextControl);
				_mainpage.AddControl("cilboefffromdate");
				m_concilboefffromtime.SetIdentity("cilboefffromtime",ControlType.NTextControl);
				_mainpage.AddControl("cilboefffromtime");
				m_concilboemercntctmobile1.SetIdentity("cilboemercntctmobile1",ControlType.NTextControl);
				_mainpage.AddControl("cilboemercntctmobile1");
				m_concilboemercntctmobile2.SetIdentity("cilboemercntctmobile2",ControlType.NTextControl);
				_mainpage.AddControl("cilboemercntctmobile2");
				m_concilboemercntctname1.SetIdentity("cilboemercntctname1",ControlType.NTextControl);
				_mainpage.AddControl("cilboemercntctname1");
				m_concilboemercntctname2.SetIdentity("cilboemercntctname2",ControlType.NTextControl);
				_mainpage.AddControl("cilboemercntctname2");
				m_concilboemercntctphone1.SetIdentity("cilboemercntctphone1",ControlType.NTextControl);
				_mainpage.AddControl("cilboemercntctphone1");
				m_concilboemercntctphone2.SetIdentity("cilboemercntctphone2",ControlType.NTextControl);
				_mainpage.AddControl("cilboemercntctphone2");
				m_concilboempcode.SetIdentity("cilboempcode",ControlType.NTextControl);
				_mainpage.AddControl("cilboempcode");
				m_concilboempfirstname.SetIdentity("cilboempfirstname",ControlType.NTextControl);
				_mainpage.AddControl("cilboempfirstname");
				m_concilboempknownas.SetIdentity("cilboempknownas",ControlType.NTextControl);
				_mainpage.AddControl("cilboempknownas");
				m_concilboemplastname.SetIdentity("cilboemplastname",ControlType.NTextControl);
				_mainpage.AddControl("cilboemplastname");
				m_concilboempmiddlename.SetIdentity("cilboempmiddlename",ControlType.NTextControl);
				_mainpage.AddControl("cilboempmiddlename");
				m_concilboemptitle.SetIdentity("cilboemptitle",ControlType.NTextControl);
				_mainpage.AddControl("cilboemptitle");
				m_concilboethnicity.SetIdentity("cilboethnicity",ControlType.NTextControl);
				_mainpage.AddControl("cilboethnicity");
				m_concilbogender.SetIdentity("cilbogender",ControlType.NTextControl);
				_mainpage.AddControl("cilbogender");
				m_concilbohiredate.SetIdentity("cilbohiredate",ControlType.NTextControl);
				_mainpage.AddControl("cilbohiredate");
				m_concilbohiretime.SetIdentity("cilbohiretime",ControlType.NTextControl);
				_mainpage.AddControl("cilbohiretime");
				m_concilbomaritalstatus.SetIdentity("cilbomaritalstatus",ControlType.NTextControl);
				_mainpage.AddControl("cilbomaritalstatus");
				m_concilbomonth.SetIdentity("cilbomonth",ControlType.NTextControl);
				_mainpage.AddControl("cilbomonth");
				m_concilbonation.SetIdentity("cilbonation",ControlType.NTextControl);
				_mainpage.AddControl("cilbonation");
				m_concilborehiredate.SetIdentity("cilborehiredate",ControlType.NTextControl);
				_mainpage.AddControl("cilborehiredate");
				m_concilborehiretime.SetIdentity("cilborehiretime",ControlType.NTextControl);
				_mainpage.AddControl("cilborehiretime");
				m_concilboreligion.SetIdentity("cilboreligion",ControlType.NTextControl);
				_mainpage.AddControl("cilboreligion");
				m_concilborelwithemp1.SetIdentity("cilborelwithemp1",ControlType.NTextControl);
				_mainpage.AddControl("cilborelwithemp1");
				m_concilborelwithemp2.SetIdentity("cilborelwithemp2",ControlType.NTextControl);
				_mainpage.AddControl("cilborelwithemp2");
				m_concilbosingstatlink.SetIdentity("cilbosingstatlink",ControlType.NTextControl);
				_mainpage.AddControl("cilbosingstatlink");
				m_concilbosrvmnth.SetIdentity("cilbosrvmnth",ControlType.NTextControl);
				_mainpage.AddControl("cilbosrvmnth");
				m_concilbosrvrefdt.SetIdentity("cilbosrvrefdt",ControlType.NTextControl);
				_mainpage.AddControl("cilbosrvrefdt");
				m_concilbostatedesc.SetIdentity("cilbostatedesc",ControlType.NTextControl);
				_mainpage.AddControl("cilbostatedesc");
				m_concilbotimeformat.SetIdentity("cilbotimeformat",ControlType.NTextControl);
				_mainpage.AddControl("cilbotimeformat");
				m_concilboyrsofsrv.SetIdentity("cilboyrsofsrv",ControlType.NTextControl);
				_mainpage.AddControl("cilboyrsofsrv");
				m_condsphrphotolocation.SetIdentity("dsphrphotolocation",ControlType.NTextControl);
				_mainpage.AddControl("dsphrphotolocation");
				// The controls from here down are registered as ControlType.Hidden. Several of
				// them, such as hdnactid, hdnouid and hdntimestamp, are filled by SetDataItem and
				// bound to service data items, just like the visible fields.
				m_conhdnactid.SetIdentity("hdnactid",ControlType.Hidden);
				_mainpage.AddControl("hdnactid");
				m_conhdnchemercntctinfo.SetIdentity("hdnchemercntctinfo",ControlType.Hidden);
				_mainpage.AddControl("hdnchemercntctinfo");
				m_conhdnguid.SetIdentity("hdnguid",ControlType.Hidden);
				_mainpage.AddControl("hdnguid");
				m_conhdnouid.SetIdentity("hdnouid",ControlType.Hidden);
				_mainpage.AddControl("hdnouid");
				m_conhdntextcontrol1.SetIdentity("hdntextcontrol1",ControlType.Hidden);
				_mainpage.AddControl("hdntextcontrol1");
				m_conhdntextcontrol2.SetIdentity("hdntextcontrol2",ControlType.Hidden);
				_mainpage.AddControl("hdntextcontrol2");
				m_conhdntimestamp.SetIdentity("hdntimestamp",ControlType.Hidden);
				_mainpage.AddControl("hdntimestamp");
				m_contxtcsou.SetIdentity("txtcsou",ControlType.Hidden);
				_mainpage.AddControl("txtcsou");
				// The base class's own controls are registered after this screen's, and only when
				// iEDKEIExists is set.
				if(iEDKEIExists) base.InitializeControls();
				if(bActEx) { objActEx.InitializeControls_End(ref htContextItems); }
			}
			catch(Exception e)
			{
				// On error, the extension's error hook sees the exception first and receives it by
				// ref, so it can substitute another exception. FillMessageObject then records
				// e.Message under ILBO0001, and the rethrown wrapper carries whichever exception e
				// holds at that point.
				if(bActEx) { objActEx.InitializeControls_ErrHdlr(ref htContextItems,ref e); }
				FillMessageObject("empssperivevcurrpi : InitializeControls()", "ILBO0001", e.Message);
				throw new Exception(e.Message,e);
			}
		}

		/// <summary>
		/// Clears every registered control, then the layout sections and the tab, then lets the
		/// base reset its own controls, and finally calls InitializeControls. That last call comes
		/// after ResetTabControls has cleared _mainpage, the tab the controls were added to, so the
		/// identities are set again and each control is re-added to the cleared tab.
		/// </summary>
		public override void ResetControls()
		{
			try
			{
				if(bActEx) { objActEx.ResetControls_Start(ref htContextItems); }
				//call Clear methods for initialized controls
				m_concilboage.ClearAll();
				m_concilbocitship.ClearAll();
				m_concilbocodesinlabel.ClearAll();
				m_concilbocodesinvalue.ClearAll();
				m_concilbocodessnlabel.ClearAll();
				m_concilbocodessnvalue.ClearAll();
				m_concilboconfdate.ClearAll();
				m_concilboconfduedate.ClearAll();
				m_concilboconfduetime.ClearAll();
				m_concilboconftime.ClearAll();
				m_concilbocountry.ClearAll();
				m_concilbodateformat.ClearAll();
				m_concilbodob.ClearAll();
				m_concilboefffromdate.ClearAll();
				m_concilboefffromtime.ClearAll();
				m_concilboemercntctmobile1.ClearAll();
				m_concilboemercntctmobile2.ClearAll();
				m_concilboemercntctname1.ClearAll();
				m_concilboemercntctname2.ClearAll();
				m_concilboemercntctphone1.ClearAll();
				m_concilboemercntctphone2.ClearAll();
				m_concilboempcode.ClearAll();
				m_concilboempfirstname.ClearAll();
				m_concilboempknownas.ClearAll();
				m_concilboemplastname.ClearAll();
				m_concilboempmiddlename.ClearAll();
				m_concilboemptitle.ClearAll();
				m_concilboethnicity.ClearAll();
				m_concilbogender.ClearAll();
				m_concilbohiredate.ClearAll();
				m_concilbohiretime.ClearAll();
				m_concilbomaritalstatus.ClearAll();
				m_concilbomonth.ClearAll();
				m_concilbonation.ClearAll();
				m_concilborehiredate.ClearAll();
				m_concilborehiretime.ClearAll();
				m_concilboreligion.ClearAll();
				m_concilborelwithemp1.ClearAll();
				m_concilborelwithemp2.ClearAll();
				m_concilbosingstatlink.ClearAll();
				m_concilbosrvmnth.ClearAll();
				m_concilbosrvrefdt.ClearAll();
				m_concilbostatedesc.ClearAll();
				m_concilbotimeformat.ClearAll();
				m_concilboyrsofsrv.ClearAll();
				m_condsphrphotolocation.ClearAll();
				m_conhdnactid.ClearAll();
				m_conhdnchemercntctinfo.ClearAll();
				m_conhdnguid.ClearAll();
				m_conhdnouid.ClearAll();
				m_conhdntextcontrol1.ClearAll();
				m_conhdntextcontrol2.ClearAll();
				m_conhdntimestamp.ClearAll();
				m_contxtcsou.ClearAll();
				// Sections are cleared before the tab that holds them, and both are cleared before
				// the base reset and the re-registration that follows.
				ResetLayoutControls();
				ResetTabControls();
				if(iEDKEIExists) base.ResetControls();
				InitializeControls();
				if(bActEx) { objActEx.ResetControls_End(ref htContextItems); }
			}
			catch(Exception e)
			{
				if(bActEx) { objActEx.ResetControls_ErrHdlr(ref htContextItems,ref e); }
				FillMessageObject("empssperivevcurrpi : ResetControls()", "ILBO0002", e.Message);
				throw new Exception(e.Message,e);
			}
		}

		/// <summary>
		/// Maps a control id to its field. The GetControl_Start hook receives the id by ref and can
		/// rewrite it before matching. Matching ignores case because the id is lowercased and every
		/// label is lower case, so "CILBOAGE" and "cilboage" both return m_concilboage. A null id
		/// makes ToLower throw NullReferenceException, which the catch records and rethrows.
		/// </summary>
		public override IControl GetControlX(string sControlID)
		{
			try
			{
				if(bActEx) { objActEx.GetControl_Start(ref htContextItems,ref sControlID); }
				//switch through the control name
				switch(sControlID.ToLower())
				{
					case "cilboage":
						return m_concilboage;
					case "cilbocitship":
						return m_concilbocitship;
					case "cilbocodesinlabel":
						return m_concilbocodesinlabel;
					case "cilbocodesinvalue":
						return m_concilbocodesinvalue;
					case "cilbocodessnlabel":
						return m_concilbocodessnlabel;
					case "cilbocodessnvalue":
						return m_concilbocodessnvalue;
					case "cilboconfdate":
						return m_concilboconfdate;
					case "cilboconfduedate":
						return m_concilboconfduedate;
					case "cilboconfduetime":
						return m_concilboconfduetime;
					case "cilboconftime":
						return m_concilboconftime;
					case "cilbocountry":
						return m_concilbocountry;
					case "cilbodateformat":
						return m_concilbodateformat;
					case "cilbodob":
						return m_concilbodob;
					case "cilboefffromdate":
						return m_concilboefffromdate;
					case "cilboefffromtime":
						return m_concilboefffromtime;
					case "cilboemercntctmobile1":
						return m_concilboemercntctmobile1;
					case "cilboemercntctmobile2":
						return m_concilboemercntctmobile2;
					case "cilboemercntctname1":
						return m_concilboemercntctname1;
					case "cilboemercntctname2":
						return m_concilboemercntctname2;
					case "cilboemercntctphone1":
						return m_concilboemercntctphone1;
					case "cilboemercntctphone2":
						return m_concilboemercntctphone2;
					case "cilboempcode":
						return m_concilboempcode;
					case "cilboempfirstname":
						return m_concilboempfirstname;
					case "cilboempknownas":
						return m_concilboempknownas;
					case "cilboemplastname":
						return m_concilboemplastname;
					case "cilboempmiddlename":
						return m_concilboempmiddlename;
					case "cilboemptitle":
						return m_concilboemptitle;
					case "cilboethnicity":
						return m_concilboethnicity;
					case "cilbogender":
						return m_concilbogender;
					case "cilbohiredate":
						return m_concilbohiredate;
					case "cilbohiretime":
						return m_concilbohiretime;
					case "cilbomaritalstatus":
						return m_concilbomaritalstatus;
					case "cilbomonth":
						return m_concilbomonth;
					case "cilbonation":
						return m_concilbonation;
					case "cilborehiredate":
						return m_concilborehiredate;
					case "cilborehiretime":
						return m_concilborehiretime;
					case "cilboreligion":
						return m_concilboreligion;
					case "cilborelwithemp1":
						return m_concilborelwithemp1;
					case "cilborelwithemp2":
						return m_concilborelwithemp2;
					case "cilbosingstatlink":
						return m_concilbosingstatlink;
					case "cilbosrvmnth":
						return m_concilbosrvmnth;
					case "cilbosrvrefdt":
						return m_concilbosrvrefdt;
					case "cilbostatedesc":
						return m_concilbostatedesc;
					case "cilbotimeformat":
						return m_concilbotimeformat;
					case "cilboyrsofsrv":
						return m_concilboyrsofsrv;
					case "dsphrphotolocation":
						return m_condsphrphotolocation;
					case "hdnactid":
						return m_conhdnactid;
					case "hdnchemercntctinfo":
						return m_conhdnchemercntctinfo;
					case "hdnguid":
						return m_conhdnguid;
					case "hdnouid":
						return m_conhdnouid;
					case "hdntextcontrol1":
						return m_conhdntextcontrol1;
					case "hdntextcontrol2":
						return m_conhdntextcontrol2;
					case "hdntimestamp":
						return m_conhdntimestamp;
					case "txtcsou":
						return m_contxtcsou;
					// The rvwrt_ controls can be reached here even though InitializeControls never
					// adds them to _mainpage.
					case "rvwrt_cctxt_component":
						return m_conrvwrt_cctxt_component;
					case "rvwrt_cctxt_ou":
						return m_conrvwrt_cctxt_ou;
					case "rvwrt_lctxt_ou":
						return m_conrvwrt_lctxt_ou;
				}
				// Unknown ids fall through to the base class when iEDKEIExists is set. Otherwise
				// null is returned, which GetControl turns into an exception.
				if(iEDKEIExists) return base.GetControlX(sControlID);
				return null;
			}
			catch(Exception e)
			{
				if(bActEx) { objActEx.GetControl_ErrHdlr(ref htContextItems,ref sControlID,ref e); }
				FillMessageObject("empssperivevcurrpi : GetControlX(sControlID = \"" + sControlID + "\")", "ILBO0004", e.Message);
				throw new Exception(e.Message,e);
			}
		}
		
		/// <summary>
		/// Strict wrapper over GetControlX. A null result becomes an "Invalid ControlID" exception
		/// thrown inside the same try, so it is recorded under ILBO0004 and rethrown. When
		/// GetControlX itself fails, it records its own ILBO0004 message before rethrowing, and
		/// this catch records a second one for the same failure.
		/// </summary>
		public override IControl GetControl(string controlID)
		{
			try
			{
				IControl objControl=GetControlX(controlID);
				if(objControl!=null)
				{				
					return objControl;
				}
				else
				{
					throw new Exception("Invalid ControlID");
				}
			}
			catch(Exception e)
			{
				FillMessageObject("empssperivevcurrpi : GetControl(controlID = \"" + controlID + "\")", "ILBO0004", e.Message);
				throw new Exception(e.Message,e);
			}
		}
		/// <summary>
		/// This screen maps no data items for reading, so without the base class the result is the
		/// empty string. With iEDKEIExists set, the base supplies the value. Both hooks run before
		/// the base is consulted and receive the link, item name and instance by ref, so they can
		/// change which item the base reads.
		/// </summary>
		public override string GetDataItem(string sLinkID,string sDataItemName,long nInstance)
		{
			string sReturnValue=string.Empty;
			bool bActiveEdge=false;
			try
			{
				if(bActEx) { objActEx.GetDataItem_Start(ref sLinkID,ref sDataItemName,ref nInstance,ref htContextItems); }
				if(bActEx) { objActEx.GetDataItem_End(ref sLinkID,ref sDataItemName,ref nInstance,ref htContextItems); }
				if(iEDKEIExists && !bActiveEdge) return base.GetDataItem(sLinkID,sDataItemName,nInstance);
				return sReturnValue;
			}
			catch(Exception e)
			{
				if(bActEx) { objActEx.GetDataItem_ErrHdlr(ref sLinkID,ref sDataItemName,ref nInstance,ref htContextItems,ref e); }
				FillMessageObject("empssperivevcurrpi : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", e.Message);
				throw new Exception(e.Message,e);
			}
		}

		/// <summary>
		/// Returns 0 instances unless the base class is present. The Start hook may rewrite the
		/// link and item name by ref first. This method has no End or error hook, and failures are
		/// recorded under ILBO0006.
		/// </summary>
		public override long GetDataItemInstances(string sLinkID,string sDataItemName)
		{
			long nReturnCount=0;
			bool bActiveEdge=false;
			try
			{
				if(bActEx) { objActEx.GetDataItemInstances_Start(ref sLinkID,ref sDataItemName,ref htContextItems); }
				if(iEDKEIExists && !bActiveEdge) return base.GetDataItemInstances(sLinkID,sDataItemName);
				return nReturnCount;
			}
			catch(Exception e)
			{
				FillMessageObject("empssperivevcurrpi : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", e.Message);
				throw new Exception(e.Message,e);
			}
		}

		/// <summary>
		/// Routes incoming data values to controls. Link "ezeeview" is dropped before any hook
		/// runs, and link "0" is dropped after the Start hook. Under link "498", nine item names
		/// are written straight into a control at instance 0 and return at once, so neither the
		/// base nor the End hook runs for them. Example: SetDataItem("498", "empcode", 3, "E1")
		/// stores E1 in cilboempcode at instance 0 and ignores the 3. Any other link, or an
		/// unlisted name under "498", reaches the base call and then SetDataItem_End.
		/// </summary>
		public override void SetDataItem(string sLinkID,string sDataItemName,long nInstance,string sValue)
		{
			try
			{
				bool bActiveEdge=false;
				if(sLinkID=="ezeeview") return;
				if(bActEx) { objActEx.SetDataItem_Start(ref sLinkID,ref sDataItemName,ref nInstance,ref sValue,ref htContextItems); }
				// Link and item names are matched with case, unlike control ids in GetControlX.
				switch(sLinkID)
				{
					case "498":
						switch(sDataItemName)
						{
							case "activity_id":
								m_conhdnactid.SetControlValue("hdnactid", sValue, 0);
								return;
							case "date_format":
								m_concilbodateformat.SetControlValue("cilbodateformat", sValue, 0);
								return;
							case "empcode":
								m_concilboempcode.SetControlValue("cilboempcode", sValue, 0);
								return;
							case "hidden_guid":
								m_conhdnguid.SetControlValue("hdnguid", sValue, 0);
								return;
							case "hidden_ouid":
								m_conhdnouid.SetControlValue("hdnouid", sValue, 0);
								return;
							case "hidden_text1":
								m_conhdntextcontrol1.SetControlValue("hdntextcontrol1", sValue, 0);
								return;
							case "hidden_text2":
								m_conhdntextcontrol2.SetControlValue("hdntextcontrol2", sValue, 0);
								return;
							case "hidden_timestamp":
								m_conhdntimestamp.SetControlValue("hdntimestamp", sValue, 0);
								return;
							case "time_format":
								m_concilbotimeformat.SetControlValue("cilbotimeformat", sValue, 0);
								return;
						};
						// An unlisted item name under "498" breaks out instead of returning, so it
						// still reaches the base class and the End hook.
						break;
					case "0":
						return;
				};
				if(iEDKEIExists && !bActiveEdge) base.SetDataItem(sLinkID,sDataItemName,nInstance,sValue);
				if(bActEx) { objActEx.SetDataItem_End(ref sLinkID,ref sDataItemName,ref nInstance,ref sValue,ref htContextItems); }
			}
			catch(Exception e)
			{
				if(bActEx) { objActEx.SetDataItem_ErrHdlr(ref sLinkID,ref sDataItemName,ref nInstance,ref sValue,ref htContextItems,ref e); }
				FillMessageObject("empssperivevcurrpi : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", e.Message);
				throw new Exception(e.Message,e);
			}
		}

		/// <summary>
		/// Provides no variables of its own. After the hook, which may rewrite the name by ref, the
		/// request goes to the base when iEDKEIExists is set and otherwise yields null.
		/// </summary>
		public override IGlobalVariable GetVariable(string sVariable)
		{
			try
			{
				if(bActEx) { objActEx.GetVariable(ref sVariable,ref htContextItems); }
				if(iEDKEIExists) return base.GetVariable(sVariable);
				return null;
			}
			catch(Exception e)
			{
				FillMessageObject("empssperivevcurrpi : GetVariable(sVariable = \"" + sVariable + "\")", "ILBO0008", e.Message);
				throw new Exception(e.Message,e);
			}
		}

		/// <summary>
		/// Stage one gets the data broker from the session manager stored in the ASP.NET session
		/// under "SessionManager" and runs an In-direction Transfer for this activity and screen.
		/// It needs a live HttpContext with session state: a null context or a missing entry throws
		/// NullReferenceException, which is recorded under ILBO0011. With iEDKEIExists set, the
		/// base result becomes the return value; otherwise the method returns true.
		/// </summary>
		public override bool PreProcess1()
		{
			try
			{
				if(bActEx) { objActEx.PreProcess1_Start(ref htContextItems); }

				IDataBroker dataBroker;
				ISessionManager SessionManager=(ISessionManager)HttpContext.Current.Session["SessionManager"];
				dataBroker=SessionManager.GetDataBroker();
				dataBroker.Transfer(TransferDirection.In, "empsschgperi", "empssperivevcurrpi");
				
				if(bActEx) { objActEx.PreProcess1_End(ref htContextItems); }
				if(iEDKEIExists) return base.PreProcess1();
				return true;
			}
			catch(Exception e)
			{
				if(bActEx) { objActEx.PreProcess1_ErrHdlr(ref htContextItems,ref e); }
				FillMessageObject("empssperivevcurrpi : PreProcess1()", "ILBO0011", e.Message);
				throw new Exception(e.Message,e);
			}
		}

		/// <summary>
		/// Runs the same inbound Transfer as PreProcess1 but ignores the base result. After
		/// base.PreProcess2 the method returns true whenever no exception was thrown.
		/// </summary>
		public override bool PreProcess2()
		{
			try
			{
				if(bActEx) { objActEx.PreProcess2_Start(ref htContextItems); }
				IDataBroker dataBroker;
				ISessionManager SessionManager=(ISessionManager)HttpContext.Current.Session["SessionManager"];
				dataBroker=SessionManager.GetDataBroker();
				dataBroker.Transfer(TransferDirection.In, "empsschgperi", "empssperivevcurrpi");
				
				if(bActEx) { objActEx.PreProcess2_End(ref htContextItems); }
				if(iEDKEIExists) base.PreProcess2();
				return true;
			}
			catch(Exception e)
			{
				if(bActEx) { objActEx.PreProcess2_ErrHdlr(ref htContextItems,ref e); }
				FillMessageObject("empssperivevcurrpi : PreProcess2()", "ILBO0012", e.Message);
				throw new Exception(e.Message,e);
			}
		}

		/// <summary>
		/// The asynchronous start of stage two does no transfer of its own and needs the base class
		/// to start the work. Without iEDKEIExists it throws with the literal message shown, and
		/// the catch records it under ILBO0012 and rethrows it wrapped.
		/// </summary>
		public override IAsyncResult BeginPreProcess2(AsyncCallback cb, VWRequestState reqState)
		{
		   try
		   {
			   if(bActEx) { objActEx.PreProcess2_Start(ref htContextItems); }
			   if(iEDKEIExists) return base.BeginPreProcess2(cb,reqState);
			   else throw new Exception("//No Initialization Tasks are defined for the ILBO.");
		   }
		   catch(Exception e)
		   {
				if(bActEx) { objActEx.PreProcess2_ErrHdlr(ref htContextItems,ref e); }
				FillMessageObject("empssperivevcurrpi : BeginPreProcess2()", "ILBO0012", e.Message);
			   throw new Exception(e.Message, e);
		   }
		}

		/// <summary>
		/// Completes stage two. The base End call runs first and its result is discarded, and the
		/// inbound Transfer runs after it. PreProcess2_Start fires here as well as in
		/// BeginPreProcess2, so an extension receives that hook twice for one asynchronous cycle.
		/// </summary>
		public override bool EndPreProcess2(IAsyncResult ar)
		{
			try
			{
				if(bActEx) { objActEx.PreProcess2_Start(ref htContextItems); }
				IDataBroker dataBroker;
				ISessionManager SessionManager=(ISessionManager)HttpContext.Current.Session["SessionManager"];
				dataBroker=SessionManager.GetDataBroker();
				if(iEDKEIExists) base.EndPreProcess2(ar);
				dataBroker.Transfer(TransferDirection.In, "empsschgperi", "empssperivevcurrpi");
				if(bActEx) { objActEx.PreProcess2_End(ref htContextItems); }
				return true;
			}
			catch(Exception e)
			{
				if(bActEx) { objActEx.PreProcess2_ErrHdlr(ref htContextItems,ref e); }
				FillMessageObject("empssperivevcurrpi : EndPreProcess2()", "ILBO0012", e.Message);
				throw new Exception(e.Message,e);
			}
		}

		/// <summary>
		/// Stage three runs the fetch service through this class's ExecuteService. A false result
		/// is returned immediately, so the base's PreProcess3 runs only after a successful fetch,
		/// and its result then replaces the fetch result. The After_ExecuteService hook runs
		/// whether or not the service succeeded.
		/// </summary>
		public override bool PreProcess3()
		{
			bool bResult=false;
			try
			{
				if(bActEx) { objActEx.PreProcess3_Start(ref htContextItems); }
				bResult = ExecuteService("emss_cpi_viewcurrecpi_fet_srv");
				if(bActEx) { objActEx.PreProcess3_After_ExecuteService(ref htContextItems); }
				if(!bResult) return bResult;
				if(iEDKEIExists) bResult = base.PreProcess3();
				return bResult;
			}
			catch(Exception e)
			{
				if(bActEx) { objActEx.PreProcess3_ErrHdlr(ref htContextItems,ref e); }
				FillMessageObject("empssperivevcurrpi : PreProcess3()", "ILBO0013", e.Message);
				throw new Exception(e.Message,e);
			}
		}

		/// <summary>
		/// ServiceName must be set before BeginExecuteService, because that method chooses the
		/// bindings by switching on reqState.ServiceName. The transaction scope is stored on the
		/// request state as the number given.
		/// </summary>
		public override IAsyncResult BeginPreProcess3(AsyncCallback cb, VWRequestState reqState)
		{
			try
			{
				if(bActEx) { objActEx.PreProcess3_Start(ref htContextItems); }
				reqState.ServiceName="emss_cpi_viewcurrecpi_fet_srv";
				reqState.TransactionScope=2;
				return BeginExecuteService(cb,reqState);
			}
			catch(Exception e)
			{
				if(bActEx) { objActEx.PreProcess3_ErrHdlr(ref htContextItems,ref e); }
				FillMessageObject("empssperivevcurrpi : BeginPreProcess3()", "ILBO0013", e.Message);
				throw new Exception(e.Message,e);
			}
		}

		/// <summary>
		/// Finishes the fetch started by BeginPreProcess3. EndExecuteService finds the service name
		/// in ar.AsyncState. Unlike PreProcess3, this method does not call the base stage-three
		/// step and returns the service result as is.
		/// </summary>
		public override bool EndPreProcess3(IAsyncResult ar)
		{
			bool bResult=false;
			try
			{
				if(bActEx) { objActEx.PreProcess3_Start(ref htContextItems); }
				bResult=EndExecuteService(ar);
				if(bActEx) { objActEx.PreProcess3_After_ExecuteService(ref htContextItems); }
				return bResult;
			}
			catch(Exception e)
			{
				if(bActEx) { objActEx.PreProcess3_ErrHdlr(ref htContextItems,ref e); }
				FillMessageObject("empssperivevcurrpi : EndPreProcess3()", "ILBO0013", e.Message);
				throw new Exception(e.Message,e);
			}
		}
	
		/// <summary>
		/// Three keys are not kept in htContextItems: ICT_PARENTCOMPONENT, ICT_PARENTOU and
		/// ICT_LAUNCHINGOU are read from the rvwrt_ controls. Every other key is looked up in the
		/// dictionary, and an absent key yields null instead of throwing. Matching is
		/// case-sensitive, so "ict_parentou" is treated as an ordinary dictionary key. The Start
		/// hook can rewrite the key by ref before this routing happens.
		/// </summary>
		public override object GetContextValue(string sContextName)
		{
			try
			{
				if(bActEx) { objActEx.GetContextValue_Start(ref sContextName,ref htContextItems); }
				if(sContextName != "ICT_PARENTOU" && sContextName != "ICT_PARENTCOMPONENT" && sContextName != "ICT_LAUNCHINGOU")
				{
					if(htContextItems.ContainsKey(sContextName))
						return htContextItems[sContextName];
					else
						return null;
				}
				if(sContextName=="ICT_PARENTCOMPONENT") return m_conrvwrt_cctxt_component.GetControlValue("rvwrt_cctxt_component");
				if(sContextName=="ICT_PARENTOU")return m_conrvwrt_cctxt_ou.GetControlValue("rvwrt_cctxt_ou");
				if(sContextName=="ICT_LAUNCHINGOU")return m_conrvwrt_lctxt_ou.GetControlValue("rvwrt_lctxt_ou");
				if(bActEx) { objActEx.GetContextValue_End(ref sContextName,ref htContextItems); }  return null;
			}
			catch(Exception e)
			{
				if(bActEx) { objActEx.GetContextValue_ErrHdlr(ref sContextName,ref htContextItems,ref e); }
				FillMessageObject("empssperivevcurrpi : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", e.Message);
				throw new Exception(e.Message,e);
			}
		}
	
		/// <summary>
		/// Stores a context value using the same routing as GetContextValue. Ordinary keys use the
		/// dictionary indexer, so setting an existing key overwrites it instead of throwing. The
		/// three parent and launching keys are cast to string, written into their rvwrt_ control,
		/// and return before the End hook. A non-string value for them fails the cast and is
		/// recorded under ILBO0015. Example: SetContextValue("ICT_PARENTOU", "OU1") puts OU1 into
		/// rvwrt_cctxt_ou and leaves htContextItems unchanged.
		/// </summary>
		public override void SetContextValue(string sContextName, object sContextValue)
		{
			try
			{
				if(bActEx) { objActEx.SetContextValue_Start(ref sContextName,ref sContextValue,ref htContextItems); }
				if(sContextName != "ICT_PARENTOU" && sContextName != "ICT_PARENTCOMPONENT" && sContextName != "ICT_LAUNCHINGOU")
					htContextItems[sContextName] = sContextValue;

				if(sContextName=="ICT_PARENTCOMPONENT") {m_conrvwrt_cctxt_component.SetControlValue("rvwrt_cctxt_component", (string)sContextValue);return;}
				if(sContextName=="ICT_PARENTOU"){m_conrvwrt_cctxt_ou.SetControlValue("rvwrt_cctxt_ou", (string)sContextValue);return;}
				if(sContextName=="ICT_LAUNCHINGOU"){m_conrvwrt_lctxt_ou.SetControlValue("rvwrt_lctxt_ou", (string)sContextValue);return;}

				
				if(bActEx) { objActEx.SetContextValue_End(ref sContextName,ref sContextValue,ref htContextItems); }
			}
			catch( Exception e ) 
			{
				if(bActEx) { objActEx.SetContextValue_ErrHdlr(ref sContextName,ref sContextValue,ref htContextItems,ref e); }
				FillMessageObject("empssperivevcurrpi : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", e.Message);
				throw new Exception(e.Message,e);
			}
		}

		/// <summary>
		/// The ICT_INLINE_TAB context value chooses between two paths. Only the exact string "1"
		/// selects the inline path. Null, a non-string value (the as cast turns it into null) or
		/// any other text goes to ObsoleteGetTaskData. The inline path adds control and layout info
		/// through the base, makes sure an ii element exists, renders the controls for the named
		/// task, and then lets the base add its task data.
		/// </summary>
		public override void GetTaskData(string sTabName, string sTaskName, XmlNode nodeScreenInfo)
		{
			try
			{
				if (bActEx) { objActEx.GetTaskData_Start(ref sTabName, ref sTaskName, ref nodeScreenInfo); }
				if (string.CompareOrdinal(GetContextValue("ICT_INLINE_TAB") as string, "1") == 0)
				{
					ISessionManager oSessionMgr = (ISessionManager)HttpContext.Current.Session["SessionManager"];
					IContext oContext = oSessionMgr.GetContextObject();
					XmlDocument nodeOwnerDoc = nodeScreenInfo.OwnerDocument;

					XmlElement eltCI = null;
					XmlElement eltII = null;
					eltCI = base.GetControlInfoElement(nodeOwnerDoc, nodeScreenInfo);
					base.GetLayoutControlInfoElement(nodeOwnerDoc, nodeScreenInfo);

					// The existence check looks up trpi/scri/ii from the document root, while a
					// new ii is appended under nodeScreenInfo. The two match only when
					// nodeScreenInfo is the scri element under trpi.
					if (nodeOwnerDoc.SelectSingleNode("trpi/scri/ii") == null)
					{
						eltII = nodeOwnerDoc.CreateElement("ii");
						nodeScreenInfo.AppendChild(eltII);
					}
					else
					{
						eltII = nodeOwnerDoc.SelectSingleNode("trpi/scri/ii") as XmlElement;
					}
					// Task names are lowercased before matching. The task that GetScreenData lists
					// as EMPSSVPerILSnSt therefore matches the lower-case label below, and for it
					// the hidden txtcsou control is written into the control-info element returned
					// by the base.
					switch (sTaskName.ToLower())
					{
						case "empssvperilsnst"://View Present Personal Information
							m_contxtcsou.RenderAsXML(RenderType.Controls, eltCI);
							break;
					}
					// On this path the End hook runs before base.GetTaskData, whereas
					// ObsoleteGetTaskData calls it after the base.
					if (bActEx) { objActEx.GetTaskData_End(ref sTabName, ref sTaskName, ref nodeScreenInfo); }
					base.GetTaskData(sTabName, sTaskName, nodeScreenInfo);
				}
				else
				{
					// On this path the Start hook has already fired at the top of this method and
					// fires again inside ObsoleteGetTaskData. An error there is likewise reported
					// by both catch blocks, each under ILBO0017.
					this.ObsoleteGetTaskData(sTabName, sTaskName, nodeScreenInfo);
				}
			}
			catch (Exception e)
			{
				if (bActEx) { objActEx.GetTaskData_ErrHdlr(ref sTabName, ref sTaskName, ref nodeScreenInfo, ref e); }
				this.FillMessageObject("empssperivevcurrpi : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml +
					"\" )", "ILBO0017", e.Message);
				throw new Exception(e.Message, e);
			}
		}

		private void AddDirtyTab(XmlDocument xmlDom, XmlElement eltDTabs, string tabName)
		{
			XmlElement eltII = xmlDom.SelectSingleNode("trpi/scri/ii") as XmlElement;
			eltDTabs = xmlDom.SelectSingleNode("//dtabs") as XmlElement;
			if (eltDTabs == null)
			{
				eltDTabs = xmlDom.CreateElement("dtabs");
				eltII.AppendChild(eltDTabs);
			}
			XmlElement eltDtab = xmlDom.SelectSingleNode("//dtabs/t[@n='" + tabName + "']") as XmlElement;
			if (eltDtab == null)
			{
				eltDtab = xmlDom.CreateElement(@"t");
				eltDtab.SetAttribute("n", tabName);
				eltDTabs.AppendChild(eltDtab);
			}
		}

		/// <summary>
		/// Used when ICT_INLINE_TAB is not "1". It looks up trpi/scri/ci from the document root and
		/// appends a new ci under nodeScreenInfo when none is found. It then hands the task data
		/// entirely to the base and renders no controls of its own, unlike the inline path.
		/// </summary>
		private void ObsoleteGetTaskData(string sTabName,string sTaskName,XmlNode nodeScreenInfo)
		{
			try
			{
				if (bActEx) { objActEx.GetTaskData_Start(ref sTabName, ref sTaskName, ref nodeScreenInfo); }
				ISessionManager oSessionMgr = (ISessionManager)HttpContext.Current.Session["SessionManager"];
				IContext oContext = oSessionMgr.GetContextObject();
				XmlDocument nodeOwnerDoc = nodeScreenInfo.OwnerDocument;
				
				XmlElement eltCI;

				if (nodeOwnerDoc.SelectSingleNode("trpi/scri/ci") == null)
				{
					eltCI = nodeOwnerDoc.CreateElement("ci");
					nodeScreenInfo.AppendChild(eltCI);
				}
				else
				{
					eltCI = nodeOwnerDoc.SelectSingleNode("trpi/scri/ci") as XmlElement;
				}
			    base.GetTaskData(sTabName, sTaskName, nodeScreenInfo);
				if (bActEx) { objActEx.GetTaskData_End(ref sTabName, ref sTaskName, ref nodeScreenInfo); }
			}
			catch(Exception e)
			{
				if (bActEx) { objActEx.GetTaskData_ErrHdlr(ref sTabName, ref sTaskName, ref nodeScreenInfo, ref e); }
				this.FillMessageObject("empssperivevcurrpi : ObsoleteGetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + 
					"\" )", "ILBO0017", e.Message);
	            throw new Exception(e.Message,e);
			}
		}

		/// <summary>
		/// Only the empty tab name maps to this screen's page. "mainpage" is not matched here even
		/// though GetTabControl accepts it, so it goes to the base or raises "Invalid TabName". A
		/// null name throws on ToLower and is recorded under ILBO0018.
		/// </summary>
		public override string GetDisplayURL(string sTabName)
		{

			try
			{
				if(bActEx) { objActEx.GetDisplayURL_Start(ref sTabName); }
				switch(sTabName.ToLower())
				{
					case "":
						return "empsschgperi_empssperivevcurrpi.htm";
				}
				if(iEDKEIExists) return base.GetDisplayURL(sTabName);
				throw new Exception("Invalid TabName");
			}
			catch(Exception e)
			{
				if(bActEx) { objActEx.GetDisplayURL_ErrHdlr(ref sTabName,ref e); }
				FillMessageObject("empssperivevcurrpi : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", e.Message);
				throw new Exception(e.Message,e);
			}
		}

		/// <summary>
		/// Synchronous service run. The requested name is lowercased and matched against two
		/// services. For each one, the session's service executor receives an execution context,
		/// one or more segment contexts, and a list of bindings; each binding names a service data
		/// item, a flow attribute and the control on this screen that holds its value. The
		/// configured executor then runs through the base when iEDKEIExists is set, or by itself
		/// otherwise.
		/// </summary>
		protected override bool ExecuteService(string sServiceName)
		{
			bool bReturn=true;
			try
			{
				if(bActEx) { objActEx.ExecuteService_Start(ref sServiceName); }
				ISessionManager oSessionMgr = (ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];
				IServiceExecutor objServiceExecutor = oSessionMgr.GetServiceExecutor();
				switch(sServiceName.ToLower())
				{
					//View Current Expat Personal Information
					case "emss_cpi_viewcurrecpi_fet_srv":
						 // The fetch service sets up two output segments. Many service data items,
						 // such as the area, region, state, remarks and asterisk items, are all
						 // bound to the single hidden control hdntextcontrol1, so those values
						 // share one holder. Items such as names, dates and emergency contacts
						 // have cilbo controls of their own.
						 objServiceExecutor.SetExecutionContext("hrmsempss", "emss_cpi_viewcurrecpi_fet_srv", "empsschgperi", "empssperivevcurrpi"); 
						 objServiceExecutor.SetSegmentContext("emss_cpi_perinfo_fet_s_seg", "2", false, FlowAttribute.Output, false); 
						 objServiceExecutor.SetServiceDataSource("hraccessdatahistory", FlowAttribute.Read, "empssperivevcurrpi", "hdntextcontrol1", "hdntextcontrol1", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hractualconfdate", FlowAttribute.Read, "empssperivevcurrpi", "cilboconfdate", "cilboconfdate", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hractualconftime", FlowAttribute.Read, "empssperivevcurrpi", "cilboconftime", "cilboconftime", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrarea", FlowAttribute.Read, "empssperivevcurrpi", "hdntextcontrol1", "hdntextcontrol1", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrarea1", FlowAttribute.Read, "empssperivevcurrpi", "hdntextcontrol1", "hdntextcontrol1", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrasterisk1", FlowAttribute.Read, "empssperivevcurrpi", "hdntextcontrol1", "hdntextcontrol1", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrasterisk10", FlowAttribute.Read, "empssperivevcurrpi", "hdntextcontrol1", "hdntextcontrol1", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrasterisk11", FlowAttribute.Read, "empssperivevcurrpi", "hdntextcontrol1", "hdntextcontrol1", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrasterisk12", FlowAttribute.Read, "empssperivevcurrpi", "hdntextcontrol1", "hdntextcontrol1", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrasterisk13", FlowAttribute.Read, "empssperivevcurrpi", "hdntextcontrol1", "hdntextcontrol1", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrasterisk14", FlowAttribute.Read, "empssperivevcurrpi", "hdntextcontrol1", "hdntextcontrol1", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrasterisk15", FlowAttribute.Read, "empssperivevcurrpi", "hdntextcontrol1", "hdntextcontrol1", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrasterisk16", FlowAttribute.Read, "empssperivevcurrpi", "hdntextcontrol1", "hdntextcontrol1", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrasterisk17", FlowAttribute.Read, "empssperivevcurrpi", "hdntextcontrol1", "hdntextcontrol1", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrasterisk18", FlowAttribute.Read, "empssperivevcurrpi", "hdntextcontrol1", "hdntextcontrol1", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrasterisk19", FlowAttribute.Read, "empssperivevcurrpi", "hdntextcontrol1", "hdntextcontrol1", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrasterisk2", FlowAttribute.Read, "empssperivevcurrpi", "hdntextcontrol1", "hdntextcontrol1", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrasterisk20", FlowAttribute.Read, "empssperivevcurrpi", "hdntextcontrol1", "hdntextcontrol1", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrasterisk21", FlowAttribute.Read, "empssperivevcurrpi", "hdntextcontrol1", "hdntextcontrol1", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrasterisk3", FlowAttribute.Read, "empssperivevcurrpi", "hdntextcontrol1", "hdntextcontrol1", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrasterisk4", FlowAttribute.Read, "empssperivevcurrpi", "hdntextcontrol1", "hdntextcontrol1", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrasterisk5", FlowAttribute.Read, "empssperivevcurrpi", "hdntextcontrol1", "hdntextcontrol1", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrasterisk6", FlowAttribute.Read, "empssperivevcurrpi", "hdntextcontrol1", "hdntextcontrol1", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrasterisk7", FlowAttribute.Read, "empssperivevcurrpi", "hdntextcontrol1", "hdntextcontrol1", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrasterisk8", FlowAttribute.Read, "empssperivevcurrpi", "hdntextcontrol1", "hdntextcontrol1", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrasterisk9", FlowAttribute.Read, "empssperivevcurrpi", "hdntextcontrol1", "hdntextcontrol1", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrasteriskgt", FlowAttribute.Read, "empssperivevcurrpi", "hdntextcontrol1", "hdntextcontrol1", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrauthorizerremarks1", FlowAttribute.Read, "empssperivevcurrpi", "hdntextcontrol1", "hdntextcontrol1", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrbnageint", FlowAttribute.Read, "empssperivevcurrpi", "cilboage", "cilboage", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrcitizenshipper", FlowAttribute.Read, "empssperivevcurrpi", "cilbocitship", "cilbocitship", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrconfirmationdate", FlowAttribute.Read, "empssperivevcurrpi", "cilboconfduedate", "cilboconfduedate", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrconfirmationtime", FlowAttribute.Read, "empssperivevcurrpi", "cilboconfduetime", "cilboconfduetime", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrcontact1mobile", FlowAttribute.Read, "empssperivevcurrpi", "cilboemercntctmobile1", "cilboemercntctmobile1", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrcontact1name", FlowAttribute.Read, "empssperivevcurrpi", "cilboemercntctname1", "cilboemercntctname1", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrcontact1phone", FlowAttribute.Read, "empssperivevcurrpi", "cilboemercntctphone1", "cilboemercntctphone1", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrcontact2mobile", FlowAttribute.Read, "empssperivevcurrpi", "cilboemercntctmobile2", "cilboemercntctmobile2", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrcontact2name", FlowAttribute.Read, "empssperivevcurrpi", "cilboemercntctname2", "cilboemercntctname2", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrcontact2phone", FlowAttribute.Read, "empssperivevcurrpi", "cilboemercntctphone2", "cilboemercntctphone2", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrcountry", FlowAttribute.Read, "empssperivevcurrpi", "cilbocountry", "cilbocountry", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrcountrycd", FlowAttribute.Read, "empssperivevcurrpi", "hdntextcontrol1", "hdntextcontrol1", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrdateformat", FlowAttribute.Read, "empssperivevcurrpi", "cilbodateformat", "cilbodateformat", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrdob", FlowAttribute.Read, "empssperivevcurrpi", "cilbodob", "cilbodob", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hreffecfrom", FlowAttribute.Read, "empssperivevcurrpi", "cilboefffromtime", "cilboefffromtime", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hreffectivefrom", FlowAttribute.Read, "empssperivevcurrpi", "cilboefffromdate", "cilboefffromdate", string.Empty); 
						 // hremployeecodec is the only Write binding in this first segment. It
						 // points at cilboempcode, which SetDataItem fills from the "empcode"
						 // item. hrloginou is the only Additional binding here, and the rest are
						 // Read.
						 objServiceExecutor.SetServiceDataSource("hremployeecodec", FlowAttribute.Write, "empssperivevcurrpi", "cilboempcode", "cilboempcode", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrempremarks", FlowAttribute.Read, "empssperivevcurrpi", "hdntextcontrol1", "hdntextcontrol1", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrfirstname", FlowAttribute.Read, "empssperivevcurrpi", "cilboempfirstname", "cilboempfirstname", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrgtmodoptionupdatetxt", FlowAttribute.Read, "empssperivevcurrpi", "hdntextcontrol1", "hdntextcontrol1", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrhdnouid", FlowAttribute.Read, "empssperivevcurrpi", "hdnouid", "hdnouid", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrhdnreqarea", FlowAttribute.Read, "empssperivevcurrpi", "hdnactid", "hdnactid", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrhiredate", FlowAttribute.Read, "empssperivevcurrpi", "cilbohiredate", "cilbohiredate", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrhiretime", FlowAttribute.Read, "empssperivevcurrpi", "cilbohiretime", "cilbohiretime", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrknownas", FlowAttribute.Read, "empssperivevcurrpi", "cilboempknownas", "cilboempknownas", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrlastname", FlowAttribute.Read, "empssperivevcurrpi", "cilboemplastname", "cilboemplastname", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrloginou", FlowAttribute.Additional, "empssperivevcurrpi", "hdntextcontrol1", "hdntextcontrol1", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrmaritalstatus", FlowAttribute.Read, "empssperivevcurrpi", "cilbomaritalstatus", "cilbomaritalstatus", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrmiddlename", FlowAttribute.Read, "empssperivevcurrpi", "cilboempmiddlename", "cilboempmiddlename", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrmnth1", FlowAttribute.Read, "empssperivevcurrpi", "cilbomonth", "cilbomonth", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrmnth2", FlowAttribute.Read, "empssperivevcurrpi", "cilbosrvmnth", "cilbosrvmnth", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrmodoption", FlowAttribute.Read, "empssperivevcurrpi", "hdntextcontrol1", "hdntextcontrol1", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrmscsyrsofser", FlowAttribute.Read, "empssperivevcurrpi", "cilboyrsofsrv", "cilboyrsofsrv", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrnationality", FlowAttribute.Read, "empssperivevcurrpi", "cilbonation", "cilbonation", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrnewefffrom", FlowAttribute.Read, "empssperivevcurrpi", "hdntextcontrol1", "hdntextcontrol1", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrnewefffromtime", FlowAttribute.Read, "empssperivevcurrpi", "hdntextcontrol1", "hdntextcontrol1", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrpendwith", FlowAttribute.Read, "empssperivevcurrpi", "hdntextcontrol1", "hdntextcontrol1", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrphotolocation", FlowAttribute.Read, "empssperivevcurrpi", "dsphrphotolocation", "dsphrphotolocation", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrpiethnicity", FlowAttribute.Read, "empssperivevcurrpi", "cilboethnicity", "cilboethnicity", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrqcgender", FlowAttribute.Read, "empssperivevcurrpi", "cilbogender", "cilbogender", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrregion", FlowAttribute.Read, "empssperivevcurrpi", "hdntextcontrol1", "hdntextcontrol1", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrregion1", FlowAttribute.Read, "empssperivevcurrpi", "hdntextcontrol1", "hdntextcontrol1", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrrehiredate", FlowAttribute.Read, "empssperivevcurrpi", "cilborehiredate", "cilborehiredate", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrrehiretime", FlowAttribute.Read, "empssperivevcurrpi", "cilborehiretime", "cilborehiretime", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrreligion1", FlowAttribute.Read, "empssperivevcurrpi", "cilboreligion", "cilboreligion", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrrelwithemp1", FlowAttribute.Read, "empssperivevcurrpi", "cilborelwithemp1", "cilborelwithemp1", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrrelwithemp2", FlowAttribute.Read, "empssperivevcurrpi", "cilborelwithemp2", "cilborelwithemp2", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrremarks2000", FlowAttribute.Read, "empssperivevcurrpi", "hdntextcontrol1", "hdntextcontrol1", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrreqstatus", FlowAttribute.Read, "empssperivevcurrpi", "hdntextcontrol1", "hdntextcontrol1", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrrequeston", FlowAttribute.Read, "empssperivevcurrpi", "hdntextcontrol1", "hdntextcontrol1", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrserrefdate", FlowAttribute.Read, "empssperivevcurrpi", "cilbosrvrefdt", "cilbosrvrefdt", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrsincode", FlowAttribute.Read, "empssperivevcurrpi", "cilbocodesinvalue", "cilbocodesinvalue", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrsincode2control", FlowAttribute.Read, "empssperivevcurrpi", "cilbocodesinlabel", "cilbocodesinlabel", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrssncode", FlowAttribute.Read, "empssperivevcurrpi", "cilbocodessnvalue", "cilbocodessnvalue", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrssncode1control", FlowAttribute.Read, "empssperivevcurrpi", "cilbocodessnlabel", "cilbocodessnlabel", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrssnformat", FlowAttribute.Read, "empssperivevcurrpi", "hdntextcontrol1", "hdntextcontrol1", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrssnformatlabel", FlowAttribute.Read, "empssperivevcurrpi", "hdntextcontrol1", "hdntextcontrol1", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrstate", FlowAttribute.Read, "empssperivevcurrpi", "hdntextcontrol1", "hdntextcontrol1", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrstatedesc", FlowAttribute.Read, "empssperivevcurrpi", "cilbostatedesc", "cilbostatedesc", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrtimefmt", FlowAttribute.Read, "empssperivevcurrpi", "cilbotimeformat", "cilbotimeformat", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrtimestamp", FlowAttribute.Read, "empssperivevcurrpi", "hdntimestamp", "hdntimestamp", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrtitle", FlowAttribute.Read, "empssperivevcurrpi", "cilboemptitle", "cilboemptitle", string.Empty); 
						 // The second segment repeats many items from the first with some flows
						 // changed. hrdateformat, hrhdnouid and hrtimefmt become Write, and
						 // hremployeecodec becomes Additional. The segment adds hrblankflag on
						 // hdntextcontrol2, plus hrempinfo, hrempname, hrnotes, hrorgunit and
						 // hrtext255, which is bound to cilbosingstatlink.
						 objServiceExecutor.SetSegmentContext("emss_cpi_viewcurrecpi_s_seg", "2", false, FlowAttribute.Output, false); 
						 objServiceExecutor.SetServiceDataSource("hractualconfdate", FlowAttribute.Read, "empssperivevcurrpi", "cilboconfdate", "cilboconfdate", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hractualconftime", FlowAttribute.Read, "empssperivevcurrpi", "cilboconftime", "cilboconftime", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrarea", FlowAttribute.Read, "empssperivevcurrpi", "hdntextcontrol1", "hdntextcontrol1", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrarea1", FlowAttribute.Read, "empssperivevcurrpi", "hdntextcontrol1", "hdntextcontrol1", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrblankflag", FlowAttribute.Additional, "empssperivevcurrpi", "hdntextcontrol2", "hdntextcontrol2", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrbnageint", FlowAttribute.Read, "empssperivevcurrpi", "cilboage", "cilboage", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrcitizenshipper", FlowAttribute.Read, "empssperivevcurrpi", "cilbocitship", "cilbocitship", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrconfirmationdate", FlowAttribute.Read, "empssperivevcurrpi", "cilboconfduedate", "cilboconfduedate", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrconfirmationtime", FlowAttribute.Read, "empssperivevcurrpi", "cilboconfduetime", "cilboconfduetime", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrcontact1mobile", FlowAttribute.Read, "empssperivevcurrpi", "cilboemercntctmobile1", "cilboemercntctmobile1", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrcontact1name", FlowAttribute.Read, "empssperivevcurrpi", "cilboemercntctname1", "cilboemercntctname1", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrcontact1phone", FlowAttribute.Read, "empssperivevcurrpi", "cilboemercntctphone1", "cilboemercntctphone1", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrcontact2mobile", FlowAttribute.Read, "empssperivevcurrpi", "cilboemercntctmobile2", "cilboemercntctmobile2", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrcontact2name", FlowAttribute.Read, "empssperivevcurrpi", "cilboemercntctname2", "cilboemercntctname2", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrcontact2phone", FlowAttribute.Read, "empssperivevcurrpi", "cilboemercntctphone2", "cilboemercntctphone2", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrcountry", FlowAttribute.Read, "empssperivevcurrpi", "cilbocountry", "cilbocountry", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrdateformat", FlowAttribute.Write, "empssperivevcurrpi", "cilbodateformat", "cilbodateformat", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrdob", FlowAttribute.Read, "empssperivevcurrpi", "cilbodob", "cilbodob", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hreffecfrom", FlowAttribute.Read, "empssperivevcurrpi", "cilboefffromtime", "cilboefffromtime", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hreffectivefrom", FlowAttribute.Read, "empssperivevcurrpi", "cilboefffromdate", "cilboefffromdate", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrempinfo", FlowAttribute.Additional, "empssperivevcurrpi", "hdntextcontrol1", "hdntextcontrol1", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hremployeecodec", FlowAttribute.Additional, "empssperivevcurrpi", "cilboempcode", "cilboempcode", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrempname", FlowAttribute.Read, "empssperivevcurrpi", "hdntextcontrol1", "hdntextcontrol1", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrempremarks", FlowAttribute.Read, "empssperivevcurrpi", "hdntextcontrol1", "hdntextcontrol1", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrfirstname", FlowAttribute.Read, "empssperivevcurrpi", "cilboempfirstname", "cilboempfirstname", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrgtmodoptionupdatetxt", FlowAttribute.Read, "empssperivevcurrpi", "hdntextcontrol1", "hdntextcontrol1", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrhdnouid", FlowAttribute.Write, "empssperivevcurrpi", "hdnouid", "hdnouid", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrhdnreqarea", FlowAttribute.Read, "empssperivevcurrpi", "hdnactid", "hdnactid", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrhiredate", FlowAttribute.Read, "empssperivevcurrpi", "cilbohiredate", "cilbohiredate", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrhiretime", FlowAttribute.Read, "empssperivevcurrpi", "cilbohiretime", "cilbohiretime", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrknownas", FlowAttribute.Read, "empssperivevcurrpi", "cilboempknownas", "cilboempknownas", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrlastname", FlowAttribute.Read, "empssperivevcurrpi", "cilboemplastname", "cilboemplastname", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrmaritalstatus", FlowAttribute.Read, "empssperivevcurrpi", "cilbomaritalstatus", "cilbomaritalstatus", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrmiddlename", FlowAttribute.Read, "empssperivevcurrpi", "cilboempmiddlename", "cilboempmiddlename", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrmnth1", FlowAttribute.Read, "empssperivevcurrpi", "cilbomonth", "cilbomonth", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrmnth2", FlowAttribute.Read, "empssperivevcurrpi", "cilbosrvmnth", "cilbosrvmnth", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrmodoption", FlowAttribute.Read, "empssperivevcurrpi", "hdntextcontrol1", "hdntextcontrol1", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrmscsyrsofser", FlowAttribute.Read, "empssperivevcurrpi", "cilboyrsofsrv", "cilboyrsofsrv", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrnationality", FlowAttribute.Read, "empssperivevcurrpi", "cilbonation", "cilbonation", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrnewefffrom", FlowAttribute.Read, "empssperivevcurrpi", "hdntextcontrol1", "hdntextcontrol1", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrnewefffromtime", FlowAttribute.Read, "empssperivevcurrpi", "hdntextcontrol1", "hdntextcontrol1", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrnotes", FlowAttribute.Read, "empssperivevcurrpi", "hdntextcontrol1", "hdntextcontrol1", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrorgunit", FlowAttribute.Additional, "empssperivevcurrpi", "hdntextcontrol1", "hdntextcontrol1", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrphotolocation", FlowAttribute.Read, "empssperivevcurrpi", "dsphrphotolocation", "dsphrphotolocation", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrpiethnicity", FlowAttribute.Read, "empssperivevcurrpi", "cilboethnicity", "cilboethnicity", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrqcgender", FlowAttribute.Read, "empssperivevcurrpi", "cilbogender", "cilbogender", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrregion", FlowAttribute.Read, "empssperivevcurrpi", "hdntextcontrol1", "hdntextcontrol1", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrregion1", FlowAttribute.Read, "empssperivevcurrpi", "hdntextcontrol1", "hdntextcontrol1", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrrehiredate", FlowAttribute.Read, "empssperivevcurrpi", "cilborehiredate", "cilborehiredate", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrrehiretime", FlowAttribute.Read, "empssperivevcurrpi", "cilborehiretime", "cilborehiretime", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrreligion1", FlowAttribute.Read, "empssperivevcurrpi", "cilboreligion", "cilboreligion", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrrelwithemp1", FlowAttribute.Read, "empssperivevcurrpi", "cilborelwithemp1", "cilborelwithemp1", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrrelwithemp2", FlowAttribute.Read, "empssperivevcurrpi", "cilborelwithemp2", "cilborelwithemp2", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrreqstatus", FlowAttribute.Read, "empssperivevcurrpi", "hdntextcontrol1", "hdntextcontrol1", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrserrefdate", FlowAttribute.Read, "empssperivevcurrpi", "cilbosrvrefdt", "cilbosrvrefdt", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrsincode", FlowAttribute.Read, "empssperivevcurrpi", "cilbocodesinvalue", "cilbocodesinvalue", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrsincode2control", FlowAttribute.Read, "empssperivevcurrpi", "cilbocodesinlabel", "cilbocodesinlabel", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrssncode", FlowAttribute.Read, "empssperivevcurrpi", "cilbocodessnvalue", "cilbocodessnvalue", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrssncode1control", FlowAttribute.Read, "empssperivevcurrpi", "cilbocodessnlabel", "cilbocodessnlabel", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrstate", FlowAttribute.Read, "empssperivevcurrpi", "hdntextcontrol1", "hdntextcontrol1", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrstatedesc", FlowAttribute.Read, "empssperivevcurrpi", "cilbostatedesc", "cilbostatedesc", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrtext255", FlowAttribute.Read, "empssperivevcurrpi", "cilbosingstatlink", "cilbosingstatlink", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrtimefmt", FlowAttribute.Write, "empssperivevcurrpi", "cilbotimeformat", "cilbotimeformat", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrtimestamp", FlowAttribute.Read, "empssperivevcurrpi", "hdntimestamp", "hdntimestamp", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrtitle", FlowAttribute.Read, "empssperivevcurrpi", "cilboemptitle", "cilboemptitle", string.Empty); 

						// bReturn is still true at this point, so without the base the executor
						// runs directly. With the base present, the base receives the executor
						// already configured above, and its result is returned.
						if(iEDKEIExists) 
						{ bReturn = base.ExecuteService(objServiceExecutor, sServiceName); }
						else if (bReturn)
						{ bReturn = objServiceExecutor.ExecuteService(); }
						// The End hook fires only for the two named services. The default branch
						// returns or throws without it.
						if(bActEx) { objActEx.ExecuteService_End(ref sServiceName); }
						return bReturn;

					//Get Single Status For IC Expats
					case "emsscpisingstal_ser":
						 // The single-status service has one input segment with one binding,
						 // csouinstance on the hidden txtcsou control. GetTaskData renders that
						 // same control for the EMPSSVPerILSnSt task.
						 objServiceExecutor.SetExecutionContext("hrmsempss", "emsscpisingstal_ser", "empsschgperi", "empssperivevcurrpi"); 
						 objServiceExecutor.SetSegmentContext("emsscpisingstal_sseg", "2", false, FlowAttribute.Input, false); 
						 objServiceExecutor.SetServiceDataSource("csouinstance", FlowAttribute.Read, "empssperivevcurrpi", "txtcsou", "txtcsou", string.Empty); 

						if(iEDKEIExists) 
						{ bReturn = base.ExecuteService(objServiceExecutor, sServiceName); }
						else if (bReturn)
						{ bReturn = objServiceExecutor.ExecuteService(); }
						if(bActEx) { objActEx.ExecuteService_End(ref sServiceName); }
						return bReturn;
					// Unknown names go to the base with no executor when iEDKEIExists is set.
					// Otherwise "Invalid Service" is thrown and recorded under ILBO0019.
					default:
						if(iEDKEIExists) return base.ExecuteService(null, sServiceName);
						else throw new Exception("Invalid Service");
				}
			}
			catch(Exception e)
			{
				if(bActEx) { objActEx.ExecuteService_ErrHdlr(ref sServiceName,ref e); }
				FillMessageObject("empssperivevcurrpi : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", e.Message);
				throw new Exception(e.Message, e);
			}
		}
		
		/// <summary>
		/// Asynchronous counterpart of ExecuteService with the same bindings, which must be kept
		/// identical to those there, or a fetch binds differently depending on which path ran it.
		/// The switch uses reqState.ServiceName as given, without lowercasing, so a name in a
		/// different case reaches the default branch even though ExecuteService would accept it.
		/// </summary>
		protected override IAsyncResult BeginExecuteService(AsyncCallback cb, VWRequestState reqState)
		{
			try
			{
				if(bActEx) { objActEx.BeginExecuteService_Start(cb,reqState); }
				ISessionManager oSessionMgr = (ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];
				IServiceExecutor objServiceExecutor = oSessionMgr.GetServiceExecutor();
				// PreServiceProcess runs before any binding is set up, with the service name
				// passed as both arguments. The synchronous ExecuteService path in this class
				// makes no such call.
				PreServiceProcess(reqState.ServiceName, reqState.ServiceName);
                switch (reqState.ServiceName)
				{
					//View Current Expat Personal Information
					case "emss_cpi_viewcurrecpi_fet_srv":
						 // This binding list matches the fetch case in ExecuteService entry for
						 // entry, including the flow changes between the two segments.
						 objServiceExecutor.SetExecutionContext("hrmsempss", "emss_cpi_viewcurrecpi_fet_srv", "empsschgperi", "empssperivevcurrpi"); 
						 objServiceExecutor.SetSegmentContext("emss_cpi_perinfo_fet_s_seg", "2", false, FlowAttribute.Output, false); 
						 objServiceExecutor.SetServiceDataSource("hraccessdatahistory", FlowAttribute.Read, "empssperivevcurrpi", "hdntextcontrol1", "hdntextcontrol1", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hractualconfdate", FlowAttribute.Read, "empssperivevcurrpi", "cilboconfdate", "cilboconfdate", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hractualconftime", FlowAttribute.Read, "empssperivevcurrpi", "cilboconftime", "cilboconftime", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrarea", FlowAttribute.Read, "empssperivevcurrpi", "hdntextcontrol1", "hdntextcontrol1", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrarea1", FlowAttribute.Read, "empssperivevcurrpi", "hdntextcontrol1", "hdntextcontrol1", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrasterisk1", FlowAttribute.Read, "empssperivevcurrpi", "hdntextcontrol1", "hdntextcontrol1", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrasterisk10", FlowAttribute.Read, "empssperivevcurrpi", "hdntextcontrol1", "hdntextcontrol1", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrasterisk11", FlowAttribute.Read, "empssperivevcurrpi", "hdntextcontrol1", "hdntextcontrol1", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrasterisk12", FlowAttribute.Read, "empssperivevcurrpi", "hdntextcontrol1", "hdntextcontrol1", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrasterisk13", FlowAttribute.Read, "empssperivevcurrpi", "hdntextcontrol1", "hdntextcontrol1", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrasterisk14", FlowAttribute.Read, "empssperivevcurrpi", "hdntextcontrol1", "hdntextcontrol1", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrasterisk15", FlowAttribute.Read, "empssperivevcurrpi", "hdntextcontrol1", "hdntextcontrol1", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrasterisk16", FlowAttribute.Read, "empssperivevcurrpi", "hdntextcontrol1", "hdntextcontrol1", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrasterisk17", FlowAttribute.Read, "empssperivevcurrpi", "hdntextcontrol1", "hdntextcontrol1", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrasterisk18", FlowAttribute.Read, "empssperivevcurrpi", "hdntextcontrol1", "hdntextcontrol1", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrasterisk19", FlowAttribute.Read, "empssperivevcurrpi", "hdntextcontrol1", "hdntextcontrol1", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrasterisk2", FlowAttribute.Read, "empssperivevcurrpi", "hdntextcontrol1", "hdntextcontrol1", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrasterisk20", FlowAttribute.Read, "empssperivevcurrpi", "hdntextcontrol1", "hdntextcontrol1", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrasterisk21", FlowAttribute.Read, "empssperivevcurrpi", "hdntextcontrol1", "hdntextcontrol1", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrasterisk3", FlowAttribute.Read, "empssperivevcurrpi", "hdntextcontrol1", "hdntextcontrol1", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrasterisk4", FlowAttribute.Read, "empssperivevcurrpi", "hdntextcontrol1", "hdntextcontrol1", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrasterisk5", FlowAttribute.Read, "empssperivevcurrpi", "hdntextcontrol1", "hdntextcontrol1", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrasterisk6", FlowAttribute.Read, "empssperivevcurrpi", "hdntextcontrol1", "hdntextcontrol1", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrasterisk7", FlowAttribute.Read, "empssperivevcurrpi", "hdntextcontrol1", "hdntextcontrol1", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrasterisk8", FlowAttribute.Read, "empssperivevcurrpi", "hdntextcontrol1", "hdntextcontrol1", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrasterisk9", FlowAttribute.Read, "empssperivevcurrpi", "hdntextcontrol1", "hdntextcontrol1", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrasteriskgt", FlowAttribute.Read, "empssperivevcurrpi", "hdntextcontrol1", "hdntextcontrol1", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrauthorizerremarks1", FlowAttribute.Read, "empssperivevcurrpi", "hdntextcontrol1", "hdntextcontrol1", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrbnageint", FlowAttribute.Read, "empssperivevcurrpi", "cilboage", "cilboage", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrcitizenshipper", FlowAttribute.Read, "empssperivevcurrpi", "cilbocitship", "cilbocitship", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrconfirmationdate", FlowAttribute.Read, "empssperivevcurrpi", "cilboconfduedate", "cilboconfduedate", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrconfirmationtime", FlowAttribute.Read, "empssperivevcurrpi", "cilboconfduetime", "cilboconfduetime", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrcontact1mobile", FlowAttribute.Read, "empssperivevcurrpi", "cilboemercntctmobile1", "cilboemercntctmobile1", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrcontact1name", FlowAttribute.Read, "empssperivevcurrpi", "cilboemercntctname1", "cilboemercntctname1", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrcontact1phone", FlowAttribute.Read, "empssperivevcurrpi", "cilboemercntctphone1", "cilboemercntctphone1", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrcontact2mobile", FlowAttribute.Read, "empssperivevcurrpi", "cilboemercntctmobile2", "cilboemercntctmobile2", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrcontact2name", FlowAttribute.Read, "empssperivevcurrpi", "cilboemercntctname2", "cilboemercntctname2", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrcontact2phone", FlowAttribute.Read, "empssperivevcurrpi", "cilboemercntctphone2", "cilboemercntctphone2", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrcountry", FlowAttribute.Read, "empssperivevcurrpi", "cilbocountry", "cilbocountry", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrcountrycd", FlowAttribute.Read, "empssperivevcurrpi", "hdntextcontrol1", "hdntextcontrol1", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrdateformat", FlowAttribute.Read, "empssperivevcurrpi", "cilbodateformat", "cilbodateformat", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrdob", FlowAttribute.Read, "empssperivevcurrpi", "cilbodob", "cilbodob", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hreffecfrom", FlowAttribute.Read, "empssperivevcurrpi", "cilboefffromtime", "cilboefffromtime", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hreffectivefrom", FlowAttribute.Read, "empssperivevcurrpi", "cilboefffromdate", "cilboefffromdate", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hremployeecodec", FlowAttribute.Write, "empssperivevcurrpi", "cilboempcode", "cilboempcode", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrempremarks", FlowAttribute.Read, "empssperivevcurrpi", "hdntextcontrol1", "hdntextcontrol1", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrfirstname", FlowAttribute.Read, "empssperivevcurrpi", "cilboempfirstname", "cilboempfirstname", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrgtmodoptionupdatetxt", FlowAttribute.Read, "empssperivevcurrpi", "hdntextcontrol1", "hdntextcontrol1", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrhdnouid", FlowAttribute.Read, "empssperivevcurrpi", "hdnouid", "hdnouid", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrhdnreqarea", FlowAttribute.Read, "empssperivevcurrpi", "hdnactid", "hdnactid", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrhiredate", FlowAttribute.Read, "empssperivevcurrpi", "cilbohiredate", "cilbohiredate", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrhiretime", FlowAttribute.Read, "empssperivevcurrpi", "cilbohiretime", "cilbohiretime", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrknownas", FlowAttribute.Read, "empssperivevcurrpi", "cilboempknownas", "cilboempknownas", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrlastname", FlowAttribute.Read, "empssperivevcurrpi", "cilboemplastname", "cilboemplastname", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrloginou", FlowAttribute.Additional, "empssperivevcurrpi", "hdntextcontrol1", "hdntextcontrol1", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrmaritalstatus", FlowAttribute.Read, "empssperivevcurrpi", "cilbomaritalstatus", "cilbomaritalstatus", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrmiddlename", FlowAttribute.Read, "empssperivevcurrpi", "cilboempmiddlename", "cilboempmiddlename", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrmnth1", FlowAttribute.Read, "empssperivevcurrpi", "cilbomonth", "cilbomonth", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrmnth2", FlowAttribute.Read, "empssperivevcurrpi", "cilbosrvmnth", "cilbosrvmnth", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrmodoption", FlowAttribute.Read, "empssperivevcurrpi", "hdntextcontrol1", "hdntextcontrol1", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrmscsyrsofser", FlowAttribute.Read, "empssperivevcurrpi", "cilboyrsofsrv", "cilboyrsofsrv", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrnationality", FlowAttribute.Read, "empssperivevcurrpi", "cilbonation", "cilbonation", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrnewefffrom", FlowAttribute.Read, "empssperivevcurrpi", "hdntextcontrol1", "hdntextcontrol1", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrnewefffromtime", FlowAttribute.Read, "empssperivevcurrpi", "hdntextcontrol1", "hdntextcontrol1", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrpendwith", FlowAttribute.Read, "empssperivevcurrpi", "hdntextcontrol1", "hdntextcontrol1", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrphotolocation", FlowAttribute.Read, "empssperivevcurrpi", "dsphrphotolocation", "dsphrphotolocation", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrpiethnicity", FlowAttribute.Read, "empssperivevcurrpi", "cilboethnicity", "cilboethnicity", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrqcgender", FlowAttribute.Read, "empssperivevcurrpi", "cilbogender", "cilbogender", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrregion", FlowAttribute.Read, "empssperivevcurrpi", "hdntextcontrol1", "hdntextcontrol1", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrregion1", FlowAttribute.Read, "empssperivevcurrpi", "hdntextcontrol1", "hdntextcontrol1", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrrehiredate", FlowAttribute.Read, "empssperivevcurrpi", "cilborehiredate", "cilborehiredate", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrrehiretime", FlowAttribute.Read, "empssperivevcurrpi", "cilborehiretime", "cilborehiretime", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrreligion1", FlowAttribute.Read, "empssperivevcurrpi", "cilboreligion", "cilboreligion", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrrelwithemp1", FlowAttribute.Read, "empssperivevcurrpi", "cilborelwithemp1", "cilborelwithemp1", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrrelwithemp2", FlowAttribute.Read, "empssperivevcurrpi", "cilborelwithemp2", "cilborelwithemp2", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrremarks2000", FlowAttribute.Read, "empssperivevcurrpi", "hdntextcontrol1", "hdntextcontrol1", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrreqstatus", FlowAttribute.Read, "empssperivevcurrpi", "hdntextcontrol1", "hdntextcontrol1", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrrequeston", FlowAttribute.Read, "empssperivevcurrpi", "hdntextcontrol1", "hdntextcontrol1", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrserrefdate", FlowAttribute.Read, "empssperivevcurrpi", "cilbosrvrefdt", "cilbosrvrefdt", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrsincode", FlowAttribute.Read, "empssperivevcurrpi", "cilbocodesinvalue", "cilbocodesinvalue", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrsincode2control", FlowAttribute.Read, "empssperivevcurrpi", "cilbocodesinlabel", "cilbocodesinlabel", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrssncode", FlowAttribute.Read, "empssperivevcurrpi", "cilbocodessnvalue", "cilbocodessnvalue", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrssncode1control", FlowAttribute.Read, "empssperivevcurrpi", "cilbocodessnlabel", "cilbocodessnlabel", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrssnformat", FlowAttribute.Read, "empssperivevcurrpi", "hdntextcontrol1", "hdntextcontrol1", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrssnformatlabel", FlowAttribute.Read, "empssperivevcurrpi", "hdntextcontrol1", "hdntextcontrol1", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrstate", FlowAttribute.Read, "empssperivevcurrpi", "hdntextcontrol1", "hdntextcontrol1", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrstatedesc", FlowAttribute.Read, "empssperivevcurrpi", "cilbostatedesc", "cilbostatedesc", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrtimefmt", FlowAttribute.Read, "empssperivevcurrpi", "cilbotimeformat", "cilbotimeformat", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrtimestamp", FlowAttribute.Read, "empssperivevcurrpi", "hdntimestamp", "hdntimestamp", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrtitle", FlowAttribute.Read, "empssperivevcurrpi", "cilboemptitle", "cilboemptitle", string.Empty); 
						 objServiceExecutor.SetSegmentContext("emss_cpi_viewcurrecpi_s_seg", "2", false, FlowAttribute.Output, false); 
						 objServiceExecutor.SetServiceDataSource("hractualconfdate", FlowAttribute.Read, "empssperivevcurrpi", "cilboconfdate", "cilboconfdate", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hractualconftime", FlowAttribute.Read, "empssperivevcurrpi", "cilboconftime", "cilboconftime", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrarea", FlowAttribute.Read, "empssperivevcurrpi", "hdntextcontrol1", "hdntextcontrol1", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrarea1", FlowAttribute.Read, "empssperivevcurrpi", "hdntextcontrol1", "hdntextcontrol1", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrblankflag", FlowAttribute.Additional, "empssperivevcurrpi", "hdntextcontrol2", "hdntextcontrol2", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrbnageint", FlowAttribute.Read, "empssperivevcurrpi", "cilboage", "cilboage", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrcitizenshipper", FlowAttribute.Read, "empssperivevcurrpi", "cilbocitship", "cilbocitship", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrconfirmationdate", FlowAttribute.Read, "empssperivevcurrpi", "cilboconfduedate", "cilboconfduedate", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrconfirmationtime", FlowAttribute.Read, "empssperivevcurrpi", "cilboconfduetime", "cilboconfduetime", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrcontact1mobile", FlowAttribute.Read, "empssperivevcurrpi", "cilboemercntctmobile1", "cilboemercntctmobile1", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrcontact1name", FlowAttribute.Read, "empssperivevcurrpi", "cilboemercntctname1", "cilboemercntctname1", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrcontact1phone", FlowAttribute.Read, "empssperivevcurrpi", "cilboemercntctphone1", "cilboemercntctphone1", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrcontact2mobile", FlowAttribute.Read, "empssperivevcurrpi", "cilboemercntctmobile2", "cilboemercntctmobile2", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrcontact2name", FlowAttribute.Read, "empssperivevcurrpi", "cilboemercntctname2", "cilboemercntctname2", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrcontact2phone", FlowAttribute.Read, "empssperivevcurrpi", "cilboemercntctphone2", "cilboemercntctphone2", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrcountry", FlowAttribute.Read, "empssperivevcurrpi", "cilbocountry", "cilbocountry", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrdateformat", FlowAttribute.Write, "empssperivevcurrpi", "cilbodateformat", "cilbodateformat", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrdob", FlowAttribute.Read, "empssperivevcurrpi", "cilbodob", "cilbodob", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hreffecfrom", FlowAttribute.Read, "empssperivevcurrpi", "cilboefffromtime", "cilboefffromtime", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hreffectivefrom", FlowAttribute.Read, "empssperivevcurrpi", "cilboefffromdate", "cilboefffromdate", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrempinfo", FlowAttribute.Additional, "empssperivevcurrpi", "hdntextcontrol1", "hdntextcontrol1", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hremployeecodec", FlowAttribute.Additional, "empssperivevcurrpi", "cilboempcode", "cilboempcode", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrempname", FlowAttribute.Read, "empssperivevcurrpi", "hdntextcontrol1", "hdntextcontrol1", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrempremarks", FlowAttribute.Read, "empssperivevcurrpi", "hdntextcontrol1", "hdntextcontrol1", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrfirstname", FlowAttribute.Read, "empssperivevcurrpi", "cilboempfirstname", "cilboempfirstname", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrgtmodoptionupdatetxt", FlowAttribute.Read, "empssperivevcurrpi", "hdntextcontrol1", "hdntextcontrol1", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrhdnouid", FlowAttribute.Write, "empssperivevcurrpi", "hdnouid", "hdnouid", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrhdnreqarea", FlowAttribute.Read, "empssperivevcurrpi", "hdnactid", "hdnactid", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrhiredate", FlowAttribute.Read, "empssperivevcurrpi", "cilbohiredate", "cilbohiredate", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrhiretime", FlowAttribute.Read, "empssperivevcurrpi", "cilbohiretime", "cilbohiretime", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrknownas", FlowAttribute.Read, "empssperivevcurrpi", "cilboempknownas", "cilboempknownas", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrlastname", FlowAttribute.Read, "empssperivevcurrpi", "cilboemplastname", "cilboemplastname", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrmaritalstatus", FlowAttribute.Read, "empssperivevcurrpi", "cilbomaritalstatus", "cilbomaritalstatus", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrmiddlename", FlowAttribute.Read, "empssperivevcurrpi", "cilboempmiddlename", "cilboempmiddlename", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrmnth1", FlowAttribute.Read, "empssperivevcurrpi", "cilbomonth", "cilbomonth", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrmnth2", FlowAttribute.Read, "empssperivevcurrpi", "cilbosrvmnth", "cilbosrvmnth", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrmodoption", FlowAttribute.Read, "empssperivevcurrpi", "hdntextcontrol1", "hdntextcontrol1", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrmscsyrsofser", FlowAttribute.Read, "empssperivevcurrpi", "cilboyrsofsrv", "cilboyrsofsrv", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrnationality", FlowAttribute.Read, "empssperivevcurrpi", "cilbonation", "cilbonation", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrnewefffrom", FlowAttribute.Read, "empssperivevcurrpi", "hdntextcontrol1", "hdntextcontrol1", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrnewefffromtime", FlowAttribute.Read, "empssperivevcurrpi", "hdntextcontrol1", "hdntextcontrol1", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrnotes", FlowAttribute.Read, "empssperivevcurrpi", "hdntextcontrol1", "hdntextcontrol1", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrorgunit", FlowAttribute.Additional, "empssperivevcurrpi", "hdntextcontrol1", "hdntextcontrol1", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrphotolocation", FlowAttribute.Read, "empssperivevcurrpi", "dsphrphotolocation", "dsphrphotolocation", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrpiethnicity", FlowAttribute.Read, "empssperivevcurrpi", "cilboethnicity", "cilboethnicity", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrqcgender", FlowAttribute.Read, "empssperivevcurrpi", "cilbogender", "cilbogender", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrregion", FlowAttribute.Read, "empssperivevcurrpi", "hdntextcontrol1", "hdntextcontrol1", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrregion1", FlowAttribute.Read, "empssperivevcurrpi", "hdntextcontrol1", "hdntextcontrol1", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrrehiredate", FlowAttribute.Read, "empssperivevcurrpi", "cilborehiredate", "cilborehiredate", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrrehiretime", FlowAttribute.Read, "empssperivevcurrpi", "cilborehiretime", "cilborehiretime", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrreligion1", FlowAttribute.Read, "empssperivevcurrpi", "cilboreligion", "cilboreligion", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrrelwithemp1", FlowAttribute.Read, "empssperivevcurrpi", "cilborelwithemp1", "cilborelwithemp1", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrrelwithemp2", FlowAttribute.Read, "empssperivevcurrpi", "cilborelwithemp2", "cilborelwithemp2", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrreqstatus", FlowAttribute.Read, "empssperivevcurrpi", "hdntextcontrol1", "hdntextcontrol1", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrserrefdate", FlowAttribute.Read, "empssperivevcurrpi", "cilbosrvrefdt", "cilbosrvrefdt", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrsincode", FlowAttribute.Read, "empssperivevcurrpi", "cilbocodesinvalue", "cilbocodesinvalue", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrsincode2control", FlowAttribute.Read, "empssperivevcurrpi", "cilbocodesinlabel", "cilbocodesinlabel", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrssncode", FlowAttribute.Read, "empssperivevcurrpi", "cilbocodessnvalue", "cilbocodessnvalue", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrssncode1control", FlowAttribute.Read, "empssperivevcurrpi", "cilbocodessnlabel", "cilbocodessnlabel", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrstate", FlowAttribute.Read, "empssperivevcurrpi", "hdntextcontrol1", "hdntextcontrol1", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrstatedesc", FlowAttribute.Read, "empssperivevcurrpi", "cilbostatedesc", "cilbostatedesc", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrtext255", FlowAttribute.Read, "empssperivevcurrpi", "cilbosingstatlink", "cilbosingstatlink", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrtimefmt", FlowAttribute.Write, "empssperivevcurrpi", "cilbotimeformat", "cilbotimeformat", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrtimestamp", FlowAttribute.Read, "empssperivevcurrpi", "hdntimestamp", "hdntimestamp", string.Empty); 
						 objServiceExecutor.SetServiceDataSource("hrtitle", FlowAttribute.Read, "empssperivevcurrpi", "cilboemptitle", "cilboemptitle", string.Empty); 

						// Returns the pending IAsyncResult without calling the End hook.
						// EndExecuteService completes the call and fires EndExecuteService_End.
						if(iEDKEIExists) 
						{ return base.BeginExecuteService(cb,reqState,objServiceExecutor); }
						else { return objServiceExecutor.BeginExecuteService(cb,reqState); }

					//Get Single Status For IC Expats
					case "emsscpisingstal_ser":
						 objServiceExecutor.SetExecutionContext("hrmsempss", "emsscpisingstal_ser", "empsschgperi", "empssperivevcurrpi"); 
						 objServiceExecutor.SetSegmentContext("emsscpisingstal_sseg", "2", false, FlowAttribute.Input, false); 
						 objServiceExecutor.SetServiceDataSource("csouinstance", FlowAttribute.Read, "empssperivevcurrpi", "txtcsou", "txtcsou", string.Empty); 

						if(iEDKEIExists) 
						{ return base.BeginExecuteService(cb,reqState,objServiceExecutor); }
						else { return objServiceExecutor.BeginExecuteService(cb,reqState); }
					// As in ExecuteService, unknown names go to the base with a null executor when
					// iEDKEIExists is set, and otherwise "Invalid Service" is raised.
					default:
						if(iEDKEIExists) return base.BeginExecuteService(cb,reqState,null);
						else throw new Exception("Invalid Service");
				}
			}
			catch(Exception e)
			{
				if(bActEx) { objActEx.BeginExecuteService_ErrHdlr(cb,reqState,ref e); }
				FillMessageObject("empssperivevcurrpi : BeginExecuteService(sServiceName = \"" + reqState.ServiceName + "\")", "ILBO0019", e.Message);
				throw new Exception(e.Message, e);
			}
		}
		
		/// <summary>
		/// Completes an asynchronous run. The request state comes from ar.AsyncState through an as
		/// cast, taken before the try. For the two known services, the session's executor completes
		/// the call; on success, base.PostServiceProcess runs with the task and service names, and
		/// its result becomes the return value. The synchronous ExecuteService path in this class
		/// does not call PostServiceProcess.
		/// </summary>
		protected override bool EndExecuteService(IAsyncResult ar)
		{
			bool bIsSuccess=true;
			VWRequestState reqState = ar.AsyncState as VWRequestState;
			try
			{
				ISessionManager oSessionMgr = (ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];
				IServiceExecutor objServiceExecutor = oSessionMgr.GetServiceExecutor();
				switch(reqState.ServiceName)
				{
					case "emss_cpi_viewcurrecpi_fet_srv":
						// Both known services end through the same executor call. The separate
						// cases only keep other names away from it.
						bIsSuccess=objServiceExecutor.EndExecuteService(ar);
						break;
					case "emsscpisingstal_ser":
						bIsSuccess=objServiceExecutor.EndExecuteService(ar);
						break;
					default:
						// With the base present, an unknown service returns the base result at
						// once and skips PostServiceProcess and the End hook. Without the base, it
						// falls through with bIsSuccess still true and so reaches
						// PostServiceProcess.
						if(iEDKEIExists) return base.EndExecuteService(ar);
						break;
				}
				if(bIsSuccess) 
				{ 
					bIsSuccess = base.PostServiceProcess( reqState.TaskName, reqState.ServiceName ); 
				}
				if(bActEx) { objActEx.EndExecuteService_End(ref ar); }
				return bIsSuccess;
			}
			catch(Exception e)
			{
				FillMessageObject("empssperivevcurrpi : EndExecuteService(sServiceName = \"" + reqState.ServiceName + "\")", "ILBO0019", e.Message);
				throw new Exception(e.Message,e);
			}
		}
		/// <summary>
		/// Gives the tab its "mainpage" identity and registers it with the base before any section
		/// or control is added to it. The base's own tabs follow when iEDKEIExists is set.
		/// </summary>
		private void InitializeTabControls()
		{
			 _mainpage.SetIdentity("mainpage");
			AddTabControl(_mainpage);
			if(iEDKEIExists) base.InitializeTabControls();
		}

		/// <summary>
		/// The section ids set here must match the labels in GetLayoutControl. Each section is
		/// attached to _mainpage right after receiving its identity.
		/// </summary>
		private void InitializeLayoutControls()
		{ 
			//assign layout control references and call add methods 
			 _eps_main49_main49_sec1.SetIdentity("eps_main49_main49_sec1");
			_mainpage.AddLayoutControl("eps_main49_main49_sec1");
			 _eps_main49_main49_sec2.SetIdentity("eps_main49_main49_sec2");
			_mainpage.AddLayoutControl("eps_main49_main49_sec2");
			 _eps_main49_main49_sec3.SetIdentity("eps_main49_main49_sec3");
			_mainpage.AddLayoutControl("eps_main49_main49_sec3");
			if(iEDKEIExists) base.InitializeLayoutControls();
		}

		/// <summary>
		/// Clears the single tab. ResetControls calls this after ResetLayoutControls and before
		/// InitializeControls re-adds the controls.
		/// </summary>
		public override void ResetTabControls()
		{
			// call Clear method for initialized tabs 
			_mainpage.Clear();
			if(iEDKEIExists) base.ResetTabControls();
		}

		/// <summary>
		/// Clears the three sections and then, when iEDKEIExists is set, the base's layout
		/// controls.
		/// </summary>
		public override void ResetLayoutControls()
		{
			//call Clear methods for layout controls 
			_eps_main49_main49_sec1.Clear();
			_eps_main49_main49_sec2.Clear();
			_eps_main49_main49_sec3.Clear();
			if(iEDKEIExists) base.ResetLayoutControls();
		}

		/// <summary>
		/// Both "mainpage" and the empty name return the single tab, matched with case. Other names
		/// go to the base without the iEDKEIExists check that the other lookups make.
		/// </summary>
		public override ITabControl GetTabControl(string tabName)
		{
			try
			{
				switch(tabName)
				{
					case "mainpage":
						return _mainpage;
					case "":
						return _mainpage;
				}
				return base.GetTabControl(tabName);
			}
			catch(Exception e)
			{
				FillMessageObject("empssperivevcurrpi : GetTabControl(tabName = \"" + tabName + "\")", "ILBO0105", e.Message);
				throw new Exception(e.Message, e);
			}
		}

		/// <summary>
		/// Section ids are matched with case. Unmatched names go to the base without an
		/// iEDKEIExists check, and failures are recorded under ILBO0104.
		/// </summary>
		public override ILayoutControl GetLayoutControl(string layoutControlName)
		{
			try
			{
				switch(layoutControlName)
				{
					case "eps_main49_main49_sec1":
						return _eps_main49_main49_sec1;
					case "eps_main49_main49_sec2":
						return _eps_main49_main49_sec2;
					case "eps_main49_main49_sec3":
						return _eps_main49_main49_sec3;
				}
				return base.GetLayoutControl(layoutControlName);
			}
			catch(Exception e)
			{
				FillMessageObject("empssperivevcurrpi : GetLayoutControl(layoutControlName = \"" + layoutControlName + "\")", "ILBO0104", e.Message);
				throw new Exception(e.Message, e);
			}
		}
		/// <summary>
		/// Passes the posted screen data straight to the base after the Start hook. This class adds
		/// no screen-specific handling here and fires no End hook.
		/// </summary>
		public override void UpdateScreenData(string sTabName,XmlNode nodeScreenInfo)
		{
			try
			{
				if(bActEx) { objActEx.UpdateScreenData_Start(ref sTabName,ref nodeScreenInfo,ref htContextItems); }
				base.UpdateScreenData(sTabName,nodeScreenInfo);
			}
			catch(Exception e)
			{
				FillMessageObject("empssperivevcurrpi : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", e.Message);
				throw new Exception(e.Message,e);
			}
		}
	
		/// <summary>
		/// Builds the page response. The first call for a document, detected by the absence of
		/// trpi/scri/ii, creates ii with dst="0", sets the session's SCT_SETPAGE_STATUS to "0", and
		/// for the default tab records the active tab and the help state. It then lists
		/// unauthorized tasks under dti and adds control and layout info from the base. For the
		/// default tab, a callout element and data-driven details may be added before the base adds
		/// its screen data.
		/// </summary>
		public override void GetScreenData(string sTabName,XmlNode nodeScreenInfo)
		{
			try
			{
				if(bActEx) { objActEx.GetScreenData_Start(ref sTabName,ref nodeScreenInfo,ref htContextItems); }
				XmlDocument NodeOwnerDoc = nodeScreenInfo.OwnerDocument;
				XmlElement eltII;
				XmlElement eltTab;
				IContext contextObject;
				IAuthorizedActivitiesAndOULists authorizedInfoObject;
                
                ISessionManager oSessionMgr = (ISessionManager)HttpContext.Current.Session["SessionManager"];
                contextObject = oSessionMgr.GetContextObject();
				authorizedInfoObject = oSessionMgr.GetAuthorizedInfoObject();

				if (NodeOwnerDoc.SelectSingleNode("trpi/scri/ii") == null)
				{
					eltII = NodeOwnerDoc.CreateElement("ii");
					nodeScreenInfo.AppendChild(eltII);
					eltII.SetAttribute("dst", "0");
					contextObject.SetContextValue("SCT_SETPAGE_STATUS", "0");
					if (sTabName == string.Empty)
					{
						eltII.SetAttribute("at", (string)GetContextValue("ICT_ACTIVE_TAB"));
						// The help state is inherited once. When the session's last task type is
						// HELP, this screen has a parent screen in its context, and the session
						// holds no ICT_HELPTASK_TYPE, the screen stores HELP as its own
						// ICT_HELPTASK_TYPE. Example: a screen opened from a help task gets ttype
						// HELP and clears the session's SCT_LASTTASK_TYPE, so the next screen does
						// not inherit it. Because the value stays in htContextItems, this screen
						// keeps reporting HELP on later first-call builds; otherwise it stores and
						// reports NOTHELP.
						if ((string)contextObject.GetContextValue("SCT_LASTTASK_TYPE") == "HELP" && GetContextValue("ICT_PARENTILBO")!=null && contextObject.GetContextValue("ICT_HELPTASK_TYPE") == null)
							SetContextValue("ICT_HELPTASK_TYPE", contextObject.GetContextValue("SCT_LASTTASK_TYPE"));
						if ((string)GetContextValue("ICT_HELPTASK_TYPE") == "HELP")
						{
							eltII.SetAttribute("ttype", "HELP");
							contextObject.SetContextValue("SCT_LASTTASK_TYPE", "");
						}
						else
						{
							SetContextValue("ICT_HELPTASK_TYPE", "NOTHELP");
							eltII.SetAttribute("ttype", "NOTHELP");
						}
					}
					// On the first call for a document, the dti element is appended even when no
					// task fails the check, so it can arrive empty.
					XmlNode nodeDisabled = NodeOwnerDoc.CreateElement("dti");
					nodeScreenInfo.AppendChild(nodeDisabled);
					// Security Check for All Available Forms over here..
					if(!authorizedInfoObject.IsNavigationAuthorized("empsschgperi","PERINVewPerI")) { eltTab = NodeOwnerDoc.CreateElement("t"); eltTab.SetAttribute("n","EMPSSVPerILSnSt"); nodeDisabled.AppendChild(eltTab); }
					base.GetControlInfoElement(NodeOwnerDoc, nodeScreenInfo);
					base.GetLayoutControlInfoElement(NodeOwnerDoc, nodeScreenInfo);
				}
				else
				{
					eltII = NodeOwnerDoc.SelectSingleNode("trpi/scri/ii") as XmlElement;
					XmlElement eltCI = NodeOwnerDoc.SelectSingleNode("trpi/scri/ci") as XmlElement;
				}
				switch (sTabName.ToLower())
				{
					case "":
						try
						{
							if (bClientEx)
							{
								// bool.ToString yields "True", so the attribute reads
								// enabled="True". Nothing is added when the flag is off.
								XmlElement calloutObj = nodeScreenInfo.OwnerDocument.CreateElement("callout");
								calloutObj.SetAttribute("enabled", bClientEx.ToString());
								nodeScreenInfo.AppendChild(calloutObj);
							}
							string result = string.Empty;    
                             // The returned text is assigned as InnerXml, so it must be a
                             // well-formed XML fragment, or XmlException is thrown and reported
                             // under ILBO0016. An existing ddt child is reused, and AppendChild on
                             // a node already in the tree moves it to the end instead of
                             // duplicating it. An empty or null result leaves the XML unchanged.
                             result = oDDTask.GetDDTDetails("1", "HRMSEMPSS", "empsschgperi", "empssperivevcurrpi");
                            if (!string.IsNullOrEmpty(result))
                            {
                               XmlElement eltDDT = (XmlElement)nodeScreenInfo.SelectSingleNode("ddt");
                               if (eltDDT == null) { eltDDT = nodeScreenInfo.OwnerDocument.CreateElement("ddt"); }
                               eltDDT.InnerXml = result;
                               nodeScreenInfo.AppendChild(eltDDT);
                            }
						  base.GetScreenData(sTabName,nodeScreenInfo);
						  break;
						}
						catch (Exception)
						{
						  // The bare throw keeps the original stack trace. The outer catch then
						  // records the message and wraps the exception.
						  throw;
						}
                    default:
					   // Named tabs other than the default skip the callout and data-driven steps
					   // and go straight to the base.
					   base.GetScreenData(sTabName,nodeScreenInfo);
                       break;
				}
			}
			catch(Exception e)
			{
				FillMessageObject("empssperivevcurrpi : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", e.Message);
				throw new Exception(e.Message, e);
			}
			// This hook sits after the try, so it runs only when no exception was thrown, because
			// the catch always rethrows.
			if(bActEx) { objActEx.GetScreenData_End(ref sTabName,ref nodeScreenInfo,ref htContextItems); }
		}

		/// <summary>
		/// Forwards a message to the extension and records it in the session's message object. The
		/// empty catch matters because every caller invokes this method inside its own catch block
		/// just before rethrowing. If recording failed, for example with no session, a new
		/// exception would otherwise replace the one being reported.
		/// </summary>
		void FillMessageObject(string sMethod, string sErrNumber, string sErrMessage)
		{
			try
			{
				if(bActEx) { objActEx.FillMessageObject(sMethod,sErrNumber,sErrMessage); }
				ISessionManager sessionmanager = (ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];
				IMessage obj = sessionmanager.GetMessageObject();
				obj.AddMessage(sErrNumber, sErrMessage, sMethod, string.Empty, @"5");
			}
			catch(Exception){}
		}
    }
}
