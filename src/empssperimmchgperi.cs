/*
 * Builds a self-service personal-information screen object on top of the CILBO base class, then
 * lets optional extension code run before and after that build. The constructor first creates
 * every edit, combo, button, link, section and tab field, together with the context dictionary and
 * a DataDrivenTask. It then reads a callout options string to decide whether an extension object
 * is loaded, and sets the component, activity and screen identity in the context. After that it
 * loads the screen definition and calls the tab, layout, view and control initializers in a fixed
 * order. The extension's start and end hooks wrap that work and share the context dictionary by
 * reference. Clear releases the control-state object that the constructor created.
 */
using System;
using System.Collections.Generic;
using Ramco.VW.RT.Web.Core;
using Plf.Ramco.WebCallout.Interface;
using Plf.Itk.Ramco.Callout;
using Ramco.VW.RT.Web.Core.ILBOClient;
using Ramco.VW.RT.Web.Controls;
using Ramco.VW.RT.Web.Core.Controls.Document;
using Ramco.VW.RT.Web.Core.Controls.TreeView;
using Ramco.VW.RT.Web.Core.Controls.Profiler;
using Ramco.VW.RT.Web.Core.Controls.LayoutControls;
using Ramco.VW.RT.Web.Core.Controls.Scheduler;
using Ramco.VW.RT.Web.Core.Controls.Dialog;
using Ramco.VW.RT.Web.Core.Controls.FileManager;
using Ramco.VW.RT.Web.Core.Controls.Spinner;
using Ramco.VW.RT.Web.Core.Controls.SectionWindow;
using Plf.Ui.Ramco.Utility;
using Plf.Ui.Ramco.UXProfile;

namespace empsschgperi
{
	[Serializable()]
	internal sealed partial class empssperimmchgperi:CILBO
	{
		/// <summary>
		/// The extension object loaded by name from the "empsschgperi_" assembly. It stays null
		/// unless the first options character is "y" and creation succeeds, so every use is guarded
		/// by bActEx.
		/// </summary>
		Plf.Ramco.WebCallout.Interface.IIlboCallOut objActEx = null;
		/// <summary>
		/// Used only inside the constructor to read the options string, and disposed as soon as
		/// that read is done.
		/// </summary>
		Plf.Itk.Ramco.Callout.ApplicationCallOut oAppCallOut = null;
		/// <summary>
		/// True only when the options enable the server-side hook and the extension instance was
		/// created. It guards both Constructor_Start and Constructor_End, so a null objActEx is
		/// never called.
		/// </summary>
		bool bActEx = false;
		/// <summary>
		/// Set from the second options character. Within this class it is only assigned, never
		/// read.
		/// </summary>
		bool bClientEx = false;
		/// <summary>
		/// Created in the constructor after Constructor_Start has run, and released and set to null
		/// by Clear.
		/// </summary>
		private Plf.Ui.Ramco.Utility.ControlState ctrlState;
        /// <summary>
        /// Order matters here. Fields are created first, then the callout flags are resolved, then
        /// the initialization runs between the two hooks. Failures in the callout lookup or
        /// disposal happen outside the try block and propagate unwrapped. Failures inside the try
        /// block are rethrown wrapped.
        /// </summary>
        public empssperimmchgperi()
		{

			#region Initializing Controls
			
			            // Every control field is instantiated here, before any initializer or hook
			            // runs, so later initialization steps find non-null objects. Most are Edit
			            // controls. Fields such as the relationship, marital status, title,
			            // nationality, religion, citizenship, ethnicity and gender fields are
			            // Combo controls instead.
			            this.m_conrvwrt_cctxt_component = new Ramco.VW.RT.Web.Controls.Edit(); 			this.m_conrvwrt_cctxt_ou = new Ramco.VW.RT.Web.Controls.Edit(); 			this.m_conrvwrt_lctxt_ou = new Ramco.VW.RT.Web.Controls.Edit(); 			this.m_concilboage = new Ramco.VW.RT.Web.Controls.Edit(); 			this.m_concilboasterikcntct1mobile = new Ramco.VW.RT.Web.Controls.Edit(); 			this.m_concilboasterikcntct1name = new Ramco.VW.RT.Web.Controls.Edit(); 			this.m_concilboasterikcntct1phone = new Ramco.VW.RT.Web.Controls.Edit(); 			this.m_concilboasterikcntct1relwithemp = new Ramco.VW.RT.Web.Controls.Edit(); 			this.m_concilboasterikcntct2name = new Ramco.VW.RT.Web.Controls.Edit(); 			this.m_concilboasterikcntct2phone = new Ramco.VW.RT.Web.Controls.Edit(); 			this.m_concilboasterikcntct2relwithemp = new Ramco.VW.RT.Web.Controls.Edit(); 			this.m_concilboasterikcontact2mobile = new Ramco.VW.RT.Web.Controls.Edit(); 			this.m_concilboasterikcountry = new Ramco.VW.RT.Web.Controls.Edit(); 			this.m_concilboasterikdob = new Ramco.VW.RT.Web.Controls.Edit(); 			this.m_concilboasterikethinicty = new Ramco.VW.RT.Web.Controls.Edit(); 			this.m_concilboasterikfirstname = new Ramco.VW.RT.Web.Controls.Edit(); 			this.m_concilboasterikgender = new Ramco.VW.RT.Web.Controls.Edit(); 			this.m_concilboasterikgt = new Ramco.VW.RT.Web.Controls.Edit(); 			this.m_concilboasterikknownas = new Ramco.VW.RT.Web.Controls.Edit(); 			this.m_concilboasteriklastname = new Ramco.VW.RT.Web.Controls.Edit(); 			this.m_concilboasterikmaritalstat = new Ramco.VW.RT.Web.Controls.Edit(); 			this.m_concilboasterikmiddlename = new Ramco.VW.RT.Web.Controls.Edit(); 			this.m_concilboasteriknation = new Ramco.VW.RT.Web.Controls.Edit(); 			this.m_concilboasterikreligion = new Ramco.VW.RT.Web.Controls.Edit(); 			this.m_concilboasteriksincode2 = new Ramco.VW.RT.Web.Controls.Edit(); 			this.m_concilboasterikssncode1 = new Ramco.VW.RT.Web.Controls.Edit(); 			this.m_concilboasterikstate = new Ramco.VW.RT.Web.Controls.Edit(); 			this.m_concilboasteriktitle = new Ramco.VW.RT.Web.Controls.Edit(); 			this.m_concilboauthremarks = new Ramco.VW.RT.Web.Controls.Edit(); 			this.m_concilbocode1ssnvalue = new Ramco.VW.RT.Web.Controls.Edit(); 			this.m_concilbocode2sinvalue = new Ramco.VW.RT.Web.Controls.Edit(); 			this.m_concilbocodesinlabel = new Ramco.VW.RT.Web.Controls.Edit(); 			this.m_concilbocodessnlabel = new Ramco.VW.RT.Web.Controls.Edit(); 			this.m_concilbocombocntct1relwithemp = new Ramco.VW.RT.Web.Controls.Combo(); 			this.m_concilbocombocntct2relwithemp = new Ramco.VW.RT.Web.Controls.Combo(); 			this.m_concilbocombomaritalstatus = new Ramco.VW.RT.Web.Controls.Combo(); 			this.m_concilbocombomodoptn = new Ramco.VW.RT.Web.Controls.Combo(); 			this.m_concilboconfdate = new Ramco.VW.RT.Web.Controls.Edit(); 			this.m_concilboconfdueondate = new Ramco.VW.RT.Web.Controls.Edit(); 			this.m_concilboconfdueontime = new Ramco.VW.RT.Web.Controls.Edit(); 			this.m_concilboconftime = new Ramco.VW.RT.Web.Controls.Edit(); 			this.m_concilbocountry = new Ramco.VW.RT.Web.Controls.Edit(); 			this.m_concilbodob = new Ramco.VW.RT.Web.Controls.Edit(); 			this.m_concilboemercntct1mobile = new Ramco.VW.RT.Web.Controls.Edit(); 			this.m_concilboemercntct1name = new Ramco.VW.RT.Web.Controls.Edit(); 			this.m_concilboemercntct1phone = new Ramco.VW.RT.Web.Controls.Edit(); 			this.m_concilboemercntct2mobile = new Ramco.VW.RT.Web.Controls.Edit(); 			this.m_concilboemercntct2name = new Ramco.VW.RT.Web.Controls.Edit(); 			this.m_concilboemercntct2phone = new Ramco.VW.RT.Web.Controls.Edit(); 			this.m_concilboempcode = new Ramco.VW.RT.Web.Controls.Edit(); 			this.m_concilboempfirstname = new Ramco.VW.RT.Web.Controls.Edit(); 			this.m_concilboempknownas = new Ramco.VW.RT.Web.Controls.Edit(); 			this.m_concilboemplastname = new Ramco.VW.RT.Web.Controls.Edit(); 			this.m_concilboempmiddlename = new Ramco.VW.RT.Web.Controls.Edit(); 			this.m_concilboemptitle = new Ramco.VW.RT.Web.Controls.Combo(); 			this.m_concilbogtselfsrv = new Ramco.VW.RT.Web.Controls.Edit(); 			this.m_concilbohiredate = new Ramco.VW.RT.Web.Controls.Edit(); 			this.m_concilbohiretime = new Ramco.VW.RT.Web.Controls.Edit(); 			this.m_concilbohistorygt = new Ramco.VW.RT.Web.Controls.Edit(); 			this.m_concilbonational = new Ramco.VW.RT.Web.Controls.Combo(); 			this.m_concilbonewefffrm = new Ramco.VW.RT.Web.Controls.Edit(); 			this.m_concilbonewefffrmtime = new Ramco.VW.RT.Web.Controls.Edit(); 			this.m_concilbopend = new Ramco.VW.RT.Web.Controls.Edit(); 			this.m_concilbopreveffdate = new Ramco.VW.RT.Web.Controls.Edit(); 			this.m_concilboprevefftime = new Ramco.VW.RT.Web.Controls.Edit(); 			this.m_concilborehiredate = new Ramco.VW.RT.Web.Controls.Edit(); 			this.m_concilborehiretime = new Ramco.VW.RT.Web.Controls.Edit(); 			this.m_concilborelig = new Ramco.VW.RT.Web.Controls.Combo(); 			this.m_concilboreqdate = new Ramco.VW.RT.Web.Controls.Edit(); 			this.m_concilborequeststatus = new Ramco.VW.RT.Web.Controls.Edit(); 			this.m_concilboserrefdt = new Ramco.VW.RT.Web.Controls.Edit(); 			this.m_concilbossnformatcontrol = new Ramco.VW.RT.Web.Controls.Edit(); 			this.m_concilbossnformatlabel = new Ramco.VW.RT.Web.Controls.Edit(); 			this.m_concilbostate = new Ramco.VW.RT.Web.Controls.Edit(); 			this.m_concilbotxtremarks = new Ramco.VW.RT.Web.Controls.Edit(); 			this.m_concilboyrsofsrv = new Ramco.VW.RT.Web.Controls.Edit(); 			this.m_concmbhrcitizenshipper = new Ramco.VW.RT.Web.Controls.Combo(); 			this.m_concmbhrethnicity = new Ramco.VW.RT.Web.Controls.Combo(); 			this.m_concmbhrgender = new Ramco.VW.RT.Web.Controls.Combo(); 			this.m_condspcanditatename = new Ramco.VW.RT.Web.Controls.Edit(); 			this.m_condspcanditateprofile = new Ramco.VW.RT.Web.Controls.Edit(); 			this.m_condsphrmonth43 = new Ramco.VW.RT.Web.Controls.Edit(); 			this.m_condsphrphotolocation = new Ramco.VW.RT.Web.Controls.Edit(); 			this.m_condspstatus = new Ramco.VW.RT.Web.Controls.Edit(); 			this.m_conhdncitship = new Ramco.VW.RT.Web.Controls.Edit(); 			this.m_conhdncountrycd = new Ramco.VW.RT.Web.Controls.Edit(); 			this.m_conhdnemercntctinfoheading = new Ramco.VW.RT.Web.Controls.Edit(); 			this.m_conhdnguid = new Ramco.VW.RT.Web.Controls.Edit(); 			this.m_conhdnhdnrt_stcontrol = new Ramco.VW.RT.Web.Controls.Edit(); 			this.m_conhdnhdnwfdockey = new Ramco.VW.RT.Web.Controls.Edit(); 			this.m_conhdnhdnwforgunit = new Ramco.VW.RT.Web.Controls.Edit(); 			this.m_conhdnhiddentext1 = new Ramco.VW.RT.Web.Controls.Edit(); 			this.m_conhdnhrhdn_ctxtexp = new Ramco.VW.RT.Web.Controls.Edit(); 			this.m_conhdnhrhdncandidate1 = new Ramco.VW.RT.Web.Controls.Edit(); 			this.m_conhdnhrhdncandidate2 = new Ramco.VW.RT.Web.Controls.Edit(); 			this.m_conhdnhrhdncandidate3 = new Ramco.VW.RT.Web.Controls.Edit(); 			this.m_conhdnhrhdncarprtou = new Ramco.VW.RT.Web.Controls.Edit(); 			this.m_conhdnhrhdnonbrdou = new Ramco.VW.RT.Web.Controls.Edit(); 			this.m_conhdnhrhdnrecou = new Ramco.VW.RT.Web.Controls.Edit(); 			this.m_conhdnhrhdnusrtyp = new Ramco.VW.RT.Web.Controls.Edit(); 			this.m_conhdnouid = new Ramco.VW.RT.Web.Controls.Edit(); 			this.m_conhdnpendingwith = new Ramco.VW.RT.Web.Controls.Edit(); 			this.m_conhdnreqarea = new Ramco.VW.RT.Web.Controls.Edit(); 			this.m_conhdntextcontrol1 = new Ramco.VW.RT.Web.Controls.Edit(); 			this.m_conhdntextcontrol2 = new Ramco.VW.RT.Web.Controls.Edit(); 			this.m_conhdntimestamp = new Ramco.VW.RT.Web.Controls.Edit(); 			this.m_contxthrmnth43 = new Ramco.VW.RT.Web.Controls.Edit(); 
            // Layout objects follow: two approve/reject style buttons, two more buttons, one link,
            // the sections and the single tab. The context dictionary is also created here because
            // it must exist before it is passed by reference to Constructor_Start.
            this._btnapprove = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Button();			this._btnreject = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Button();			this._empssmperispinf = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Button();			this._empssmpertdlrq = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Button();			this._empssmperilvcur = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Link();			this._actual_sec = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section();			this._aprove_reject = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section();			this._big_parent_sec = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section();			this._butt_sec_rcipi = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section();			this._can_emp_parent = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section();			this._canditate_sec = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section();			this._date_sec = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section();			this._dob_sec = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section();			this._emergency_name_sec = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section();			this._empcodetostatus_sec = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section();			this._eps_main48_main48_sec1 = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section();			this._eps_main48_main48_sec2 = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section();			this._eps_main48_main48_sec3 = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section();			this._experience_sec = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section();			this._filler_aft_can = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section();			this._filler_aft_emp = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section();			this._filler_aft_hire = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section();			this._gendertonational_sec = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section();			this._hdnrt_stsection = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section();			this._hireandconfirm_sec = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section();			this._link_sec_rcipi = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section();			this._mod_option_rcpi = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section();			this._parent_sec = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section();			this._photo_sec = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section();			this._right_child_sec = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section();			this._ssn_label_sec = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section();			this._static_comments_rcpi = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section();			this._wf_hdn_section = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section();			this._mainpage = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Tab();			htContextItems = new System.Collections.Generic.Dictionary<string, object>();
			// Created alongside the controls. Nothing else in this class reads it.
			oDDTask = new Plf.Ui.Ramco.Utility.DataDrivenTask();
			
			#endregion
			
			// These three inherited flags are all set to true before the options lookup and the
			// definition load.
			this.IsPreProcess1 = true;
			this.IsPreProcess2 = true;
			this.IsPreProcess3 = true;
			// Starts empty, so if the lookup below throws, nothing has been set yet.
			string sCalloutOptions= string.Empty;
			oAppCallOut = new ApplicationCallOut();
			// The options string comes from the application callout registry for this component,
			// activity and screen. The first character turns on the server-side extension hook and
			// the second the client-side one. Each is checked on its own and compared
			// case-insensitively, so "Y" and "y" both count. A null or empty result leaves both
			// hooks off, and a one-character result leaves the client-side one off.
			sCalloutOptions = oAppCallOut.GetApplicationCallOut("HRMSEMPSS","empsschgperi", string.Empty,"empssperimmchgperi",0,null);
			// The null/empty guard is what keeps Substring(0,1) from throwing on an empty result.
			// With "YN", for example, the server-side branch is tried and the client-side flag
			// stays false.
			if (!string.IsNullOrEmpty(sCalloutOptions) )
			{
				// The third argument, true, makes the comparison case-insensitive, so "Y" and "y"
				// both enable the server-side hook, while "N" or any other character leaves it
				// off.
				if(string.Compare(sCalloutOptions.Substring(0,1),"y", true)==0)
				{
					// The flag is set before the creation attempt and is reset in the catch block,
					// so it ends true only when objActEx holds a usable instance.
					bActEx = true;
					try
					{
						// Activator.CreateInstance(assembly, type) returns an ObjectHandle, and
						// Unwrap yields the instance. The cast to IIlboCallOut sits inside the
						// same try block, so a type that does not implement the interface is
						// handled like a missing assembly or type.
						objActEx = (Plf.Ramco.WebCallout.Interface.IIlboCallOut)Activator.CreateInstance("empsschgperi_", "empsschgperi_.empssperimmchgperi").Unwrap();
					 }
					catch (Exception)
					{
						// Any creation or cast failure is swallowed. The screen then builds
						// without the extension, and both hooks are skipped.
						bActEx = false;
					}
				}
				// The Length > 1 test must come first, because Substring(1,1) on a one-character
				// string throws. With "nY", for example, only bClientEx becomes true. With "yy",
				// both flags can become true.
				if(sCalloutOptions.Length > 1 && string.Compare(sCalloutOptions.Substring(1,1),"y", true)==0)
				{
					bClientEx = true;
				}
			}
			// Disposal happens right after the single read, outside the try block, so a disposal
			// failure is not wrapped like the exceptions below.
			oAppCallOut.Dispose();
			try
			{
				if(bActEx)
				{
				   // The hook receives the dictionary by reference and so may replace it. It runs
				   // before ctrlState, the context values and the definition exist, so at this
				   // point it sees only the freshly created controls.
				   objActEx.Constructor_Start(ref htContextItems );
				}
				#region Initialize Variables
				// Created here, after Constructor_Start, so any earlier failure leaves it null,
				// and Clear then does nothing.
				ctrlState = new Plf.Ui.Ramco.Utility.ControlState();
				// The component, activity and screen codes set in this block match the three names
				// passed to LoadILBODefinition and to the callout lookup. Keep all three places in
				// step when changing one.
				this.SetContextValue("ICT_COMPONENTNAME","HRMSEMPSS");
				this.SetContextValue("ICT_COMPONENTDESCRIPTION","Employee Self Service");
				this.SetContextValue("ICT_ACTIVITYNAME","empsschgperi");
				this.SetContextValue("ICT_ACTIVITYDESCRIPTION","Request Change in Personal Information");
				this.SetContextValue("ICT_ILBOCODE","empssperimmchgperi");
				this.SetContextValue("ICT_ILBODESCRIPTION","Provide Personal Information");
				// Loads the definition for the same component, activity and screen codes, after
				// the context identity has been written.
				this.LoadILBODefinition("HRMSEMPSS","empsschgperi","empssperimmchgperi");
				#endregion
				
				#region Initialize CIWC Parts
				
				// The tab controls are initialized first, then the layout controls, then the view
				// information. Control initialization runs last, after the definition is loaded.
				InitializeTabControls();				
				InitializeLayoutControls();
				AddViewInfo();

				#endregion
				
				#region Other Initializations
				// Runs after the definition and layout setup and before Constructor_End, so the
				// end hook sees fully initialized controls.
				InitializeControls();
				#endregion
				
				if(bActEx)
				{
				   // Receives the same dictionary reference that Constructor_Start may have
				   // replaced, now after all initialization is done.
				   objActEx.Constructor_End(ref htContextItems );
				}
			 }
			 catch (Exception ex)
			 {
				 
				 // The message is copied and the original exception becomes the InnerException, so
				 // its type and stack trace stay reachable there. Exceptions thrown by either hook
				 // are wrapped the same way.
				 throw new Exception(ex.Message, ex);
			 }			 
		}

		/// <summary>
		/// All control fields below are assigned in the constructor, in the same order as they are
		/// declared here.
		/// </summary>
		private Ramco.VW.RT.Web.Controls.Edit m_conrvwrt_cctxt_component;
		private Ramco.VW.RT.Web.Controls.Edit m_conrvwrt_cctxt_ou;
		private Ramco.VW.RT.Web.Controls.Edit m_conrvwrt_lctxt_ou;
		private Ramco.VW.RT.Web.Controls.Edit m_concilboage;
		private Ramco.VW.RT.Web.Controls.Edit m_concilboasterikcntct1mobile;
		private Ramco.VW.RT.Web.Controls.Edit m_concilboasterikcntct1name;
		private Ramco.VW.RT.Web.Controls.Edit m_concilboasterikcntct1phone;
		private Ramco.VW.RT.Web.Controls.Edit m_concilboasterikcntct1relwithemp;
		private Ramco.VW.RT.Web.Controls.Edit m_concilboasterikcntct2name;
		private Ramco.VW.RT.Web.Controls.Edit m_concilboasterikcntct2phone;
		private Ramco.VW.RT.Web.Controls.Edit m_concilboasterikcntct2relwithemp;
		private Ramco.VW.RT.Web.Controls.Edit m_concilboasterikcontact2mobile;
		private Ramco.VW.RT.Web.Controls.Edit m_concilboasterikcountry;
		private Ramco.VW.RT.Web.Controls.Edit m_concilboasterikdob;
		private Ramco.VW.RT.Web.Controls.Edit m_concilboasterikethinicty;
		private Ramco.VW.RT.Web.Controls.Edit m_concilboasterikfirstname;
		private Ramco.VW.RT.Web.Controls.Edit m_concilboasterikgender;
		private Ramco.VW.RT.Web.Controls.Edit m_concilboasterikgt;
		private Ramco.VW.RT.Web.Controls.Edit m_concilboasterikknownas;
		private Ramco.VW.RT.Web.Controls.Edit m_concilboasteriklastname;
		private Ramco.VW.RT.Web.Controls.Edit m_concilboasterikmaritalstat;
		private Ramco.VW.RT.Web.Controls.Edit m_concilboasterikmiddlename;
		private Ramco.VW.RT.Web.Controls.Edit m_concilboasteriknation;
		private Ramco.VW.RT.Web.Controls.Edit m_concilboasterikreligion;
		private Ramco.VW.RT.Web.Controls.Edit m_concilboasteriksincode2;
		private Ramco.VW.RT.Web.Controls.Edit m_concilboasterikssncode1;
		private Ramco.VW.RT.Web.Controls.Edit m_concilboasterikstate;
		private Ramco.VW.RT.Web.Controls.Edit m_concilboasteriktitle;
		private Ramco.VW.RT.Web.Controls.Edit m_concilboauthremarks;
		private Ramco.VW.RT.Web.Controls.Edit m_concilbocode1ssnvalue;
		private Ramco.VW.RT.Web.Controls.Edit m_concilbocode2sinvalue;
		private Ramco.VW.RT.Web.Controls.Edit m_concilbocodesinlabel;
		private Ramco.VW.RT.Web.Controls.Edit m_concilbocodessnlabel;
		/// <summary>
		/// Four Combo controls sit among the Edit fields. Their types must match the objects
		/// created in the constructor.
		/// </summary>
		private Ramco.VW.RT.Web.Controls.Combo m_concilbocombocntct1relwithemp;
		private Ramco.VW.RT.Web.Controls.Combo m_concilbocombocntct2relwithemp;
		private Ramco.VW.RT.Web.Controls.Combo m_concilbocombomaritalstatus;
		private Ramco.VW.RT.Web.Controls.Combo m_concilbocombomodoptn;
		private Ramco.VW.RT.Web.Controls.Edit m_concilboconfdate;
		private Ramco.VW.RT.Web.Controls.Edit m_concilboconfdueondate;
		private Ramco.VW.RT.Web.Controls.Edit m_concilboconfdueontime;
		private Ramco.VW.RT.Web.Controls.Edit m_concilboconftime;
		private Ramco.VW.RT.Web.Controls.Edit m_concilbocountry;
		private Ramco.VW.RT.Web.Controls.Edit m_concilbodob;
		private Ramco.VW.RT.Web.Controls.Edit m_concilboemercntct1mobile;
		private Ramco.VW.RT.Web.Controls.Edit m_concilboemercntct1name;
		private Ramco.VW.RT.Web.Controls.Edit m_concilboemercntct1phone;
		private Ramco.VW.RT.Web.Controls.Edit m_concilboemercntct2mobile;
		private Ramco.VW.RT.Web.Controls.Edit m_concilboemercntct2name;
		private Ramco.VW.RT.Web.Controls.Edit m_concilboemercntct2phone;
		private Ramco.VW.RT.Web.Controls.Edit m_concilboempcode;
		private Ramco.VW.RT.Web.Controls.Edit m_concilboempfirstname;
		private Ramco.VW.RT.Web.Controls.Edit m_concilboempknownas;
		private Ramco.VW.RT.Web.Controls.Edit m_concilboemplastname;
		private Ramco.VW.RT.Web.Controls.Edit m_concilboempmiddlename;
		private Ramco.VW.RT.Web.Controls.Combo m_concilboemptitle;
		private Ramco.VW.RT.Web.Controls.Edit m_concilbogtselfsrv;
		private Ramco.VW.RT.Web.Controls.Edit m_concilbohiredate;
		private Ramco.VW.RT.Web.Controls.Edit m_concilbohiretime;
		private Ramco.VW.RT.Web.Controls.Edit m_concilbohistorygt;
		private Ramco.VW.RT.Web.Controls.Combo m_concilbonational;
		private Ramco.VW.RT.Web.Controls.Edit m_concilbonewefffrm;
		private Ramco.VW.RT.Web.Controls.Edit m_concilbonewefffrmtime;
		private Ramco.VW.RT.Web.Controls.Edit m_concilbopend;
		private Ramco.VW.RT.Web.Controls.Edit m_concilbopreveffdate;
		private Ramco.VW.RT.Web.Controls.Edit m_concilboprevefftime;
		private Ramco.VW.RT.Web.Controls.Edit m_concilborehiredate;
		private Ramco.VW.RT.Web.Controls.Edit m_concilborehiretime;
		private Ramco.VW.RT.Web.Controls.Combo m_concilborelig;
		private Ramco.VW.RT.Web.Controls.Edit m_concilboreqdate;
		private Ramco.VW.RT.Web.Controls.Edit m_concilborequeststatus;
		private Ramco.VW.RT.Web.Controls.Edit m_concilboserrefdt;
		private Ramco.VW.RT.Web.Controls.Edit m_concilbossnformatcontrol;
		private Ramco.VW.RT.Web.Controls.Edit m_concilbossnformatlabel;
		private Ramco.VW.RT.Web.Controls.Edit m_concilbostate;
		private Ramco.VW.RT.Web.Controls.Edit m_concilbotxtremarks;
		private Ramco.VW.RT.Web.Controls.Edit m_concilboyrsofsrv;
		private Ramco.VW.RT.Web.Controls.Combo m_concmbhrcitizenshipper;
		private Ramco.VW.RT.Web.Controls.Combo m_concmbhrethnicity;
		private Ramco.VW.RT.Web.Controls.Combo m_concmbhrgender;
		private Ramco.VW.RT.Web.Controls.Edit m_condspcanditatename;
		private Ramco.VW.RT.Web.Controls.Edit m_condspcanditateprofile;
		private Ramco.VW.RT.Web.Controls.Edit m_condsphrmonth43;
		private Ramco.VW.RT.Web.Controls.Edit m_condsphrphotolocation;
		private Ramco.VW.RT.Web.Controls.Edit m_condspstatus;
		private Ramco.VW.RT.Web.Controls.Edit m_conhdncitship;
		private Ramco.VW.RT.Web.Controls.Edit m_conhdncountrycd;
		private Ramco.VW.RT.Web.Controls.Edit m_conhdnemercntctinfoheading;
		private Ramco.VW.RT.Web.Controls.Edit m_conhdnguid;
		private Ramco.VW.RT.Web.Controls.Edit m_conhdnhdnrt_stcontrol;
		private Ramco.VW.RT.Web.Controls.Edit m_conhdnhdnwfdockey;
		private Ramco.VW.RT.Web.Controls.Edit m_conhdnhdnwforgunit;
		private Ramco.VW.RT.Web.Controls.Edit m_conhdnhiddentext1;
		private Ramco.VW.RT.Web.Controls.Edit m_conhdnhrhdn_ctxtexp;
		private Ramco.VW.RT.Web.Controls.Edit m_conhdnhrhdncandidate1;
		private Ramco.VW.RT.Web.Controls.Edit m_conhdnhrhdncandidate2;
		private Ramco.VW.RT.Web.Controls.Edit m_conhdnhrhdncandidate3;
		private Ramco.VW.RT.Web.Controls.Edit m_conhdnhrhdncarprtou;
		private Ramco.VW.RT.Web.Controls.Edit m_conhdnhrhdnonbrdou;
		private Ramco.VW.RT.Web.Controls.Edit m_conhdnhrhdnrecou;
		private Ramco.VW.RT.Web.Controls.Edit m_conhdnhrhdnusrtyp;
		private Ramco.VW.RT.Web.Controls.Edit m_conhdnouid;
		private Ramco.VW.RT.Web.Controls.Edit m_conhdnpendingwith;
		private Ramco.VW.RT.Web.Controls.Edit m_conhdnreqarea;
		private Ramco.VW.RT.Web.Controls.Edit m_conhdntextcontrol1;
		private Ramco.VW.RT.Web.Controls.Edit m_conhdntextcontrol2;
		private Ramco.VW.RT.Web.Controls.Edit m_conhdntimestamp;
		private Ramco.VW.RT.Web.Controls.Edit m_contxthrmnth43;
		/// <summary>
		/// The layout fields start here: buttons, one link, the sections and the tab, all created
		/// in the constructor's second initialization line.
		/// </summary>
		private Ramco.VW.RT.Web.Core.Controls.LayoutControls.Button _btnapprove;
		private Ramco.VW.RT.Web.Core.Controls.LayoutControls.Button _btnreject;
		private Ramco.VW.RT.Web.Core.Controls.LayoutControls.Button _empssmperispinf;
		private Ramco.VW.RT.Web.Core.Controls.LayoutControls.Button _empssmpertdlrq;
		private Ramco.VW.RT.Web.Core.Controls.LayoutControls.Link _empssmperilvcur;
		private Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section _actual_sec;
		private Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section _aprove_reject;
		private Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section _big_parent_sec;
		private Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section _butt_sec_rcipi;
		private Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section _can_emp_parent;
		private Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section _canditate_sec;
		private Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section _date_sec;
		private Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section _dob_sec;
		private Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section _emergency_name_sec;
		private Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section _empcodetostatus_sec;
		private Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section _eps_main48_main48_sec1;
		private Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section _eps_main48_main48_sec2;
		private Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section _eps_main48_main48_sec3;
		private Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section _experience_sec;
		private Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section _filler_aft_can;
		private Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section _filler_aft_emp;
		private Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section _filler_aft_hire;
		private Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section _gendertonational_sec;
		private Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section _hdnrt_stsection;
		private Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section _hireandconfirm_sec;
		private Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section _link_sec_rcipi;
		private Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section _mod_option_rcpi;
		private Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section _parent_sec;
		private Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section _photo_sec;
		private Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section _right_child_sec;
		private Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section _ssn_label_sec;
		private Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section _static_comments_rcpi;
		private Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section _wf_hdn_section;
		private Ramco.VW.RT.Web.Core.Controls.LayoutControls.Tab _mainpage;
		/// <summary>
		/// Created in the constructor and passed by reference to both extension hooks, so its
		/// contents may be added or changed by the extension.
		/// </summary>
		private System.Collections.Generic.Dictionary<string, object> htContextItems;
		/// <summary>
		/// Assigned once in the constructor. No other member of this class uses it.
		/// </summary>
		private Plf.Ui.Ramco.Utility.DataDrivenTask oDDTask;

		/// <summary>
		/// Releases the control state and sets the field to null. A second call finds null and does
		/// nothing, and nothing in this class recreates the field after Clear.
		/// </summary>
		public void Clear()
		{
			// The null check also covers the case where the constructor failed before ctrlState
			// was assigned.
			if (ctrlState != null)
			{
				// The object is cleared before the reference is dropped, so its contents are
				// released even if another reference to it remains.
				ctrlState.Clear();
				ctrlState = null;
			}
		}
	}
}
