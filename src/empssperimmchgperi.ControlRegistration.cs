/*
 * Registers the page's controls with the main page container and returns them to a starting state.
 * InitializeControls gives each control member a name and a ControlType through SetIdentity, then
 * adds that same name to _mainpage. ResetControls clears the same controls in the same order. It
 * then resets the layout and tab controls, optionally runs the base reset, and calls
 * InitializeControls again to register everything anew. When bActEx is set, both methods call
 * hooks on objActEx at start, at end and on error, and pass the shared htContextItems table by
 * reference. On failure each method records a message with its own code and throws a new Exception
 * that wraps the original.
 */
using System;
using Ramco.VW.RT.Web.Core;
using Ramco.VW.RT.Web.FW.SL;
using Ramco.VW.RT.Web.Controls;
using Plf.Ramco.WebCallout.Interface;
#region "--- Using System Utility Class ---"

using Plf.Ui.Ramco.Utility;

#endregion

namespace empsschgperi
{
	sealed partial class empssperimmchgperi : CILBO
	{          
			// Initializing Control Object
	#region InitializeControls
	void InitializeControls()
	{
		// Any exception raised during registration, including from the hooks or the base call,
		// goes to the catch below, is recorded, and is then rethrown.
		try
		{
                // The start hook runs before any control is registered. It receives htContextItems
                // by reference, so it can replace or change the shared context that the end and
                // error hooks later see.
                if (bActEx)
                {
                    // This hook is called only when bActEx is true, so objActEx is dereferenced
                    // only under that flag.
                    objActEx.InitializeControls_Start(ref htContextItems);
                }
			// Each control is set up by a pair of calls. SetIdentity binds the member to a name
			// and a ControlType, and AddControl adds that same name to the page. The two strings
			// in a pair are identical throughout, so a rename or a new control must change both,
			// and ResetControls must also get a matching ClearAll.
			m_concilboage.SetIdentity("cilboage", ControlType.TextBox);
			_mainpage.AddControl("cilboage");
			m_concilboasterikcntct1mobile.SetIdentity("cilboasterikcntct1mobile", ControlType.TextBox);
			_mainpage.AddControl("cilboasterikcntct1mobile");
			m_concilboasterikcntct1name.SetIdentity("cilboasterikcntct1name", ControlType.TextBox);
			_mainpage.AddControl("cilboasterikcntct1name");
			m_concilboasterikcntct1phone.SetIdentity("cilboasterikcntct1phone", ControlType.TextBox);
			_mainpage.AddControl("cilboasterikcntct1phone");
			m_concilboasterikcntct1relwithemp.SetIdentity("cilboasterikcntct1relwithemp", ControlType.TextBox);
			_mainpage.AddControl("cilboasterikcntct1relwithemp");
			m_concilboasterikcntct2name.SetIdentity("cilboasterikcntct2name", ControlType.TextBox);
			_mainpage.AddControl("cilboasterikcntct2name");
			m_concilboasterikcntct2phone.SetIdentity("cilboasterikcntct2phone", ControlType.TextBox);
			_mainpage.AddControl("cilboasterikcntct2phone");
			m_concilboasterikcntct2relwithemp.SetIdentity("cilboasterikcntct2relwithemp", ControlType.TextBox);
			_mainpage.AddControl("cilboasterikcntct2relwithemp");
			m_concilboasterikcontact2mobile.SetIdentity("cilboasterikcontact2mobile", ControlType.TextBox);
			_mainpage.AddControl("cilboasterikcontact2mobile");
			m_concilboasterikcountry.SetIdentity("cilboasterikcountry", ControlType.TextBox);
			_mainpage.AddControl("cilboasterikcountry");
			m_concilboasterikdob.SetIdentity("cilboasterikdob", ControlType.TextBox);
			_mainpage.AddControl("cilboasterikdob");
			m_concilboasterikethinicty.SetIdentity("cilboasterikethinicty", ControlType.TextBox);
			_mainpage.AddControl("cilboasterikethinicty");
			m_concilboasterikfirstname.SetIdentity("cilboasterikfirstname", ControlType.TextBox);
			_mainpage.AddControl("cilboasterikfirstname");
			m_concilboasterikgender.SetIdentity("cilboasterikgender", ControlType.TextBox);
			_mainpage.AddControl("cilboasterikgender");
			m_concilboasterikgt.SetIdentity("cilboasterikgt", ControlType.TextBox);
			_mainpage.AddControl("cilboasterikgt");
			m_concilboasterikknownas.SetIdentity("cilboasterikknownas", ControlType.TextBox);
			_mainpage.AddControl("cilboasterikknownas");
			m_concilboasteriklastname.SetIdentity("cilboasteriklastname", ControlType.TextBox);
			_mainpage.AddControl("cilboasteriklastname");
			m_concilboasterikmaritalstat.SetIdentity("cilboasterikmaritalstat", ControlType.TextBox);
			_mainpage.AddControl("cilboasterikmaritalstat");
			m_concilboasterikmiddlename.SetIdentity("cilboasterikmiddlename", ControlType.TextBox);
			_mainpage.AddControl("cilboasterikmiddlename");
			m_concilboasteriknation.SetIdentity("cilboasteriknation", ControlType.TextBox);
			_mainpage.AddControl("cilboasteriknation");
			m_concilboasterikreligion.SetIdentity("cilboasterikreligion", ControlType.TextBox);
			_mainpage.AddControl("cilboasterikreligion");
			m_concilboasteriksincode2.SetIdentity("cilboasteriksincode2", ControlType.TextBox);
			_mainpage.AddControl("cilboasteriksincode2");
			m_concilboasterikssncode1.SetIdentity("cilboasterikssncode1", ControlType.TextBox);
			_mainpage.AddControl("cilboasterikssncode1");
			m_concilboasterikstate.SetIdentity("cilboasterikstate", ControlType.TextBox);
			_mainpage.AddControl("cilboasterikstate");
			m_concilboasteriktitle.SetIdentity("cilboasteriktitle", ControlType.TextBox);
			_mainpage.AddControl("cilboasteriktitle");
			m_concilboauthremarks.SetIdentity("cilboauthremarks", ControlType.TextBox);
			_mainpage.AddControl("cilboauthremarks");
			// The ControlType comes from this argument, not from the name prefix. Here, as with
			// several other controls in this group, the type is Button rather than TextBox, so the
			// control's kind must be checked in this argument.
			m_concilbocode1ssnvalue.SetIdentity("cilbocode1ssnvalue", ControlType.Button);
			_mainpage.AddControl("cilbocode1ssnvalue");
			m_concilbocode2sinvalue.SetIdentity("cilbocode2sinvalue", ControlType.Button);
			_mainpage.AddControl("cilbocode2sinvalue");
			m_concilbocodesinlabel.SetIdentity("cilbocodesinlabel", ControlType.TextBox);
			_mainpage.AddControl("cilbocodesinlabel");
			m_concilbocodessnlabel.SetIdentity("cilbocodessnlabel", ControlType.TextBox);
			_mainpage.AddControl("cilbocodessnlabel");
			// Combo-style controls are registered as ControlType.List. The same type is used for
			// the other combo and selection members below, such as the title, nationality and
			// religion controls.
			m_concilbocombocntct1relwithemp.SetIdentity("cilbocombocntct1relwithemp", ControlType.List);
			_mainpage.AddControl("cilbocombocntct1relwithemp");
			m_concilbocombocntct2relwithemp.SetIdentity("cilbocombocntct2relwithemp", ControlType.List);
			_mainpage.AddControl("cilbocombocntct2relwithemp");
			m_concilbocombomaritalstatus.SetIdentity("cilbocombomaritalstatus", ControlType.List);
			_mainpage.AddControl("cilbocombomaritalstatus");
			m_concilbocombomodoptn.SetIdentity("cilbocombomodoptn", ControlType.List);
			_mainpage.AddControl("cilbocombomodoptn");
			m_concilboconfdate.SetIdentity("cilboconfdate", ControlType.TextBox);
			_mainpage.AddControl("cilboconfdate");
			m_concilboconfdueondate.SetIdentity("cilboconfdueondate", ControlType.TextBox);
			_mainpage.AddControl("cilboconfdueondate");
			m_concilboconfdueontime.SetIdentity("cilboconfdueontime", ControlType.TextBox);
			_mainpage.AddControl("cilboconfdueontime");
			m_concilboconftime.SetIdentity("cilboconftime", ControlType.TextBox);
			_mainpage.AddControl("cilboconftime");
			m_concilbocountry.SetIdentity("cilbocountry", ControlType.TextBox);
			_mainpage.AddControl("cilbocountry");
			// This control is also registered as a Button while its neighbours are TextBox.
			// Changing its type here changes how it is registered, whatever its name suggests.
			m_concilbodob.SetIdentity("cilbodob", ControlType.Button);
			_mainpage.AddControl("cilbodob");
			m_concilboemercntct1mobile.SetIdentity("cilboemercntct1mobile", ControlType.Button);
			_mainpage.AddControl("cilboemercntct1mobile");
			m_concilboemercntct1name.SetIdentity("cilboemercntct1name", ControlType.Button);
			_mainpage.AddControl("cilboemercntct1name");
			m_concilboemercntct1phone.SetIdentity("cilboemercntct1phone", ControlType.Button);
			_mainpage.AddControl("cilboemercntct1phone");
			m_concilboemercntct2mobile.SetIdentity("cilboemercntct2mobile", ControlType.Button);
			_mainpage.AddControl("cilboemercntct2mobile");
			m_concilboemercntct2name.SetIdentity("cilboemercntct2name", ControlType.Button);
			_mainpage.AddControl("cilboemercntct2name");
			m_concilboemercntct2phone.SetIdentity("cilboemercntct2phone", ControlType.Button);
			_mainpage.AddControl("cilboemercntct2phone");
			// The controls are listed roughly in alphabetical order of name. Keep that order so it
			// is easy to match each line against the ClearAll list in ResetControls.
			m_concilboempcode.SetIdentity("cilboempcode", ControlType.TextBox);
			_mainpage.AddControl("cilboempcode");
			m_concilboempfirstname.SetIdentity("cilboempfirstname", ControlType.TextBox);
			_mainpage.AddControl("cilboempfirstname");
			m_concilboempknownas.SetIdentity("cilboempknownas", ControlType.Button);
			_mainpage.AddControl("cilboempknownas");
			m_concilboemplastname.SetIdentity("cilboemplastname", ControlType.TextBox);
			_mainpage.AddControl("cilboemplastname");
			m_concilboempmiddlename.SetIdentity("cilboempmiddlename", ControlType.TextBox);
			_mainpage.AddControl("cilboempmiddlename");
			m_concilboemptitle.SetIdentity("cilboemptitle", ControlType.List);
			_mainpage.AddControl("cilboemptitle");
			m_concilbogtselfsrv.SetIdentity("cilbogtselfsrv", ControlType.TextBox);
			_mainpage.AddControl("cilbogtselfsrv");
			m_concilbohiredate.SetIdentity("cilbohiredate", ControlType.TextBox);
			_mainpage.AddControl("cilbohiredate");
			m_concilbohiretime.SetIdentity("cilbohiretime", ControlType.TextBox);
			_mainpage.AddControl("cilbohiretime");
			m_concilbohistorygt.SetIdentity("cilbohistorygt", ControlType.TextBox);
			_mainpage.AddControl("cilbohistorygt");
			m_concilbonational.SetIdentity("cilbonational", ControlType.List);
			_mainpage.AddControl("cilbonational");
			m_concilbonewefffrm.SetIdentity("cilbonewefffrm", ControlType.Button);
			_mainpage.AddControl("cilbonewefffrm");
			m_concilbonewefffrmtime.SetIdentity("cilbonewefffrmtime", ControlType.TextBox);
			_mainpage.AddControl("cilbonewefffrmtime");
			m_concilbopend.SetIdentity("cilbopend", ControlType.TextBox);
			_mainpage.AddControl("cilbopend");
			m_concilbopreveffdate.SetIdentity("cilbopreveffdate", ControlType.TextBox);
			_mainpage.AddControl("cilbopreveffdate");
			m_concilboprevefftime.SetIdentity("cilboprevefftime", ControlType.TextBox);
			_mainpage.AddControl("cilboprevefftime");
			m_concilborehiredate.SetIdentity("cilborehiredate", ControlType.TextBox);
			_mainpage.AddControl("cilborehiredate");
			m_concilborehiretime.SetIdentity("cilborehiretime", ControlType.TextBox);
			_mainpage.AddControl("cilborehiretime");
			m_concilborelig.SetIdentity("cilborelig", ControlType.List);
			_mainpage.AddControl("cilborelig");
			m_concilboreqdate.SetIdentity("cilboreqdate", ControlType.TextBox);
			_mainpage.AddControl("cilboreqdate");
			m_concilborequeststatus.SetIdentity("cilborequeststatus", ControlType.TextBox);
			_mainpage.AddControl("cilborequeststatus");
			m_concilboserrefdt.SetIdentity("cilboserrefdt", ControlType.TextBox);
			_mainpage.AddControl("cilboserrefdt");
			m_concilbossnformatcontrol.SetIdentity("cilbossnformatcontrol", ControlType.TextBox);
			_mainpage.AddControl("cilbossnformatcontrol");
			m_concilbossnformatlabel.SetIdentity("cilbossnformatlabel", ControlType.TextBox);
			_mainpage.AddControl("cilbossnformatlabel");
			m_concilbostate.SetIdentity("cilbostate", ControlType.TextBox);
			_mainpage.AddControl("cilbostate");
			m_concilbotxtremarks.SetIdentity("cilbotxtremarks", ControlType.Button);
			_mainpage.AddControl("cilbotxtremarks");
			m_concilboyrsofsrv.SetIdentity("cilboyrsofsrv", ControlType.TextBox);
			_mainpage.AddControl("cilboyrsofsrv");
			m_concmbhrcitizenshipper.SetIdentity("cmbhrcitizenshipper", ControlType.List);
			_mainpage.AddControl("cmbhrcitizenshipper");
			m_concmbhrethnicity.SetIdentity("cmbhrethnicity", ControlType.List);
			_mainpage.AddControl("cmbhrethnicity");
			m_concmbhrgender.SetIdentity("cmbhrgender", ControlType.List);
			_mainpage.AddControl("cmbhrgender");
			m_condspcanditatename.SetIdentity("dspcanditatename", ControlType.TextBox);
			_mainpage.AddControl("dspcanditatename");
			m_condspcanditateprofile.SetIdentity("dspcanditateprofile", ControlType.TextBox);
			_mainpage.AddControl("dspcanditateprofile");
			m_condsphrmonth43.SetIdentity("dsphrmonth43", ControlType.TextBox);
			_mainpage.AddControl("dsphrmonth43");
			m_condsphrphotolocation.SetIdentity("dsphrphotolocation", ControlType.TextBox);
			_mainpage.AddControl("dsphrphotolocation");
			m_condspstatus.SetIdentity("dspstatus", ControlType.TextBox);
			_mainpage.AddControl("dspstatus");
			// Every control whose name starts with hdn is registered as ControlType.HiddenField. A
			// new hidden control should follow the same pattern so it is handled like the others.
			m_conhdncitship.SetIdentity("hdncitship", ControlType.HiddenField);
			_mainpage.AddControl("hdncitship");
			m_conhdncountrycd.SetIdentity("hdncountrycd", ControlType.HiddenField);
			_mainpage.AddControl("hdncountrycd");
			m_conhdnemercntctinfoheading.SetIdentity("hdnemercntctinfoheading", ControlType.HiddenField);
			_mainpage.AddControl("hdnemercntctinfoheading");
			m_conhdnguid.SetIdentity("hdnguid", ControlType.HiddenField);
			_mainpage.AddControl("hdnguid");
			m_conhdnhdnrt_stcontrol.SetIdentity("hdnhdnrt_stcontrol", ControlType.HiddenField);
			_mainpage.AddControl("hdnhdnrt_stcontrol");
			m_conhdnhdnwfdockey.SetIdentity("hdnhdnwfdockey", ControlType.HiddenField);
			_mainpage.AddControl("hdnhdnwfdockey");
			m_conhdnhdnwforgunit.SetIdentity("hdnhdnwforgunit", ControlType.HiddenField);
			_mainpage.AddControl("hdnhdnwforgunit");
			m_conhdnhiddentext1.SetIdentity("hdnhiddentext1", ControlType.HiddenField);
			_mainpage.AddControl("hdnhiddentext1");
			m_conhdnhrhdn_ctxtexp.SetIdentity("hdnhrhdn_ctxtexp", ControlType.HiddenField);
			_mainpage.AddControl("hdnhrhdn_ctxtexp");
			m_conhdnhrhdncandidate1.SetIdentity("hdnhrhdncandidate1", ControlType.HiddenField);
			_mainpage.AddControl("hdnhrhdncandidate1");
			m_conhdnhrhdncandidate2.SetIdentity("hdnhrhdncandidate2", ControlType.HiddenField);
			_mainpage.AddControl("hdnhrhdncandidate2");
			m_conhdnhrhdncandidate3.SetIdentity("hdnhrhdncandidate3", ControlType.HiddenField);
			_mainpage.AddControl("hdnhrhdncandidate3");
			m_conhdnhrhdncarprtou.SetIdentity("hdnhrhdncarprtou", ControlType.HiddenField);
			_mainpage.AddControl("hdnhrhdncarprtou");
			m_conhdnhrhdnonbrdou.SetIdentity("hdnhrhdnonbrdou", ControlType.HiddenField);
			_mainpage.AddControl("hdnhrhdnonbrdou");
			m_conhdnhrhdnrecou.SetIdentity("hdnhrhdnrecou", ControlType.HiddenField);
			_mainpage.AddControl("hdnhrhdnrecou");
			m_conhdnhrhdnusrtyp.SetIdentity("hdnhrhdnusrtyp", ControlType.HiddenField);
			_mainpage.AddControl("hdnhrhdnusrtyp");
			m_conhdnouid.SetIdentity("hdnouid", ControlType.HiddenField);
			_mainpage.AddControl("hdnouid");
			m_conhdnpendingwith.SetIdentity("hdnpendingwith", ControlType.HiddenField);
			_mainpage.AddControl("hdnpendingwith");
			m_conhdnreqarea.SetIdentity("hdnreqarea", ControlType.HiddenField);
			_mainpage.AddControl("hdnreqarea");
			m_conhdntextcontrol1.SetIdentity("hdntextcontrol1", ControlType.HiddenField);
			_mainpage.AddControl("hdntextcontrol1");
			m_conhdntextcontrol2.SetIdentity("hdntextcontrol2", ControlType.HiddenField);
			_mainpage.AddControl("hdntextcontrol2");
			m_conhdntimestamp.SetIdentity("hdntimestamp", ControlType.HiddenField);
			_mainpage.AddControl("hdntimestamp");
			// This is the last control registered before the optional base call. Any control added
			// later in this list must also be cleared in ResetControls so that a reset covers it.
			m_contxthrmnth43.SetIdentity("txthrmnth43", ControlType.TextBox);
			_mainpage.AddControl("txthrmnth43");
			// The base InitializeControls runs only when iEDKEIExists is set, and only after all
			// of this page's own controls have been added to _mainpage.
			if (iEDKEIExists)
			{
				base.InitializeControls();
			}
                // The end hook is reached only if every registration and the optional base call
                // finished without throwing. A failure part way skips it and calls the error hook
                // instead.
                if (bActEx)
                {
                    objActEx.InitializeControls_End(ref htContextItems);
                }
		}
		catch (Exception e)
		{
                // The error hook receives both the context and the caught exception by reference,
                // so it can replace e before the message is recorded and the exception is
                // rethrown.
                if (bActEx)
                {
                    objActEx.InitializeControls_ErrHdlr(ref htContextItems, ref e);
                }
                
			// The message is recorded under code ILBO0001, with a context string naming this class
			// and method, before the exception leaves the method.
			FillMessageObject("empssperimmchgperi : InitializeControls()","ILBO0001", e.Message);
			// A new Exception with the same message is thrown, and the caught exception is kept as
			// InnerException. Callers therefore see a wrapped exception, and the original stack
			// trace is found through InnerException.
			throw new Exception(e.Message, e);
		}
	}
	#endregion InitializeControls
          
			// Initializing Control values
		#region ResetControls
		public override void ResetControls()
		{
		// Failures in clearing, in the layout or tab reset, in the base reset or in the call to
		// InitializeControls are all handled by the catch below.
		try
		{
                // The start hook runs before any control is cleared, so at this point it still
                // sees the controls' current contents.
                if (bActEx)
                {
                    objActEx.ResetControls_Start(ref htContextItems);
                }
			// This clears each control that InitializeControls registered, in the same order. A
			// control registered there but left out here would keep its old state across a reset.
			m_concilboage.ClearAll();
			m_concilboasterikcntct1mobile.ClearAll();
			m_concilboasterikcntct1name.ClearAll();
			m_concilboasterikcntct1phone.ClearAll();
			m_concilboasterikcntct1relwithemp.ClearAll();
			m_concilboasterikcntct2name.ClearAll();
			m_concilboasterikcntct2phone.ClearAll();
			m_concilboasterikcntct2relwithemp.ClearAll();
			m_concilboasterikcontact2mobile.ClearAll();
			m_concilboasterikcountry.ClearAll();
			m_concilboasterikdob.ClearAll();
			m_concilboasterikethinicty.ClearAll();
			m_concilboasterikfirstname.ClearAll();
			m_concilboasterikgender.ClearAll();
			m_concilboasterikgt.ClearAll();
			m_concilboasterikknownas.ClearAll();
			m_concilboasteriklastname.ClearAll();
			m_concilboasterikmaritalstat.ClearAll();
			m_concilboasterikmiddlename.ClearAll();
			m_concilboasteriknation.ClearAll();
			m_concilboasterikreligion.ClearAll();
			m_concilboasteriksincode2.ClearAll();
			m_concilboasterikssncode1.ClearAll();
			m_concilboasterikstate.ClearAll();
			m_concilboasteriktitle.ClearAll();
			m_concilboauthremarks.ClearAll();
			m_concilbocode1ssnvalue.ClearAll();
			m_concilbocode2sinvalue.ClearAll();
			m_concilbocodesinlabel.ClearAll();
			m_concilbocodessnlabel.ClearAll();
			m_concilbocombocntct1relwithemp.ClearAll();
			m_concilbocombocntct2relwithemp.ClearAll();
			m_concilbocombomaritalstatus.ClearAll();
			m_concilbocombomodoptn.ClearAll();
			m_concilboconfdate.ClearAll();
			m_concilboconfdueondate.ClearAll();
			m_concilboconfdueontime.ClearAll();
			m_concilboconftime.ClearAll();
			m_concilbocountry.ClearAll();
			m_concilbodob.ClearAll();
			m_concilboemercntct1mobile.ClearAll();
			m_concilboemercntct1name.ClearAll();
			m_concilboemercntct1phone.ClearAll();
			m_concilboemercntct2mobile.ClearAll();
			m_concilboemercntct2name.ClearAll();
			m_concilboemercntct2phone.ClearAll();
			m_concilboempcode.ClearAll();
			m_concilboempfirstname.ClearAll();
			m_concilboempknownas.ClearAll();
			m_concilboemplastname.ClearAll();
			m_concilboempmiddlename.ClearAll();
			m_concilboemptitle.ClearAll();
			m_concilbogtselfsrv.ClearAll();
			m_concilbohiredate.ClearAll();
			m_concilbohiretime.ClearAll();
			m_concilbohistorygt.ClearAll();
			m_concilbonational.ClearAll();
			m_concilbonewefffrm.ClearAll();
			m_concilbonewefffrmtime.ClearAll();
			m_concilbopend.ClearAll();
			m_concilbopreveffdate.ClearAll();
			m_concilboprevefftime.ClearAll();
			m_concilborehiredate.ClearAll();
			m_concilborehiretime.ClearAll();
			m_concilborelig.ClearAll();
			m_concilboreqdate.ClearAll();
			m_concilborequeststatus.ClearAll();
			m_concilboserrefdt.ClearAll();
			m_concilbossnformatcontrol.ClearAll();
			m_concilbossnformatlabel.ClearAll();
			m_concilbostate.ClearAll();
			m_concilbotxtremarks.ClearAll();
			m_concilboyrsofsrv.ClearAll();
			m_concmbhrcitizenshipper.ClearAll();
			m_concmbhrethnicity.ClearAll();
			m_concmbhrgender.ClearAll();
			m_condspcanditatename.ClearAll();
			m_condspcanditateprofile.ClearAll();
			m_condsphrmonth43.ClearAll();
			m_condsphrphotolocation.ClearAll();
			m_condspstatus.ClearAll();
			// The hidden fields are cleared like the visible controls, so any values they hold are
			// lost on reset.
			m_conhdncitship.ClearAll();
			m_conhdncountrycd.ClearAll();
			m_conhdnemercntctinfoheading.ClearAll();
			m_conhdnguid.ClearAll();
			m_conhdnhdnrt_stcontrol.ClearAll();
			m_conhdnhdnwfdockey.ClearAll();
			m_conhdnhdnwforgunit.ClearAll();
			m_conhdnhiddentext1.ClearAll();
			m_conhdnhrhdn_ctxtexp.ClearAll();
			m_conhdnhrhdncandidate1.ClearAll();
			m_conhdnhrhdncandidate2.ClearAll();
			m_conhdnhrhdncandidate3.ClearAll();
			m_conhdnhrhdncarprtou.ClearAll();
			m_conhdnhrhdnonbrdou.ClearAll();
			m_conhdnhrhdnrecou.ClearAll();
			m_conhdnhrhdnusrtyp.ClearAll();
			m_conhdnouid.ClearAll();
			m_conhdnpendingwith.ClearAll();
			m_conhdnreqarea.ClearAll();
			m_conhdntextcontrol1.ClearAll();
			m_conhdntextcontrol2.ClearAll();
			m_conhdntimestamp.ClearAll();
			m_contxthrmnth43.ClearAll();
			// Layout and tab controls are reset only after every individual control has been
			// cleared, and before the optional base reset.
			ResetLayoutControls();
			ResetTabControls();
			// The same iEDKEIExists flag gates the base reset as in InitializeControls, so the
			// base class's reset and initialise steps run together or not at all.
			if (iEDKEIExists)
			{
				base.ResetControls();
			}
			// After clearing, the controls are registered again through InitializeControls. If
			// that call fails, its own handler records ILBO0001, calls the error hook if bActEx is
			// set, and throws a wrapped exception. This handler then records ILBO0002, calls its
			// hook and wraps it again, so one failure gives two messages and two layers of
			// wrapping.
			InitializeControls();
                // The end hook runs only after re-initialisation has succeeded. When bActEx is
                // true, InitializeControls' own start and end hooks have therefore already fired
                // within this reset.
                if (bActEx)
                {
                    // The end hook gets the same htContextItems reference, including any changes
                    // made by the hooks that ran during re-initialisation.
                    objActEx.ResetControls_End(ref htContextItems);
                }
		}
		catch (Exception e)
		{
                // As in InitializeControls, the error hook can replace the exception through the
                // reference before it is recorded and rethrown.
                if (bActEx)
                {
                    // This hook is called only under bActEx. When bActEx is false, the error is
                    // still recorded and rethrown below.
                    objActEx.ResetControls_ErrHdlr(ref htContextItems, ref e);
                }
			// The error is recorded under code ILBO0002, which tells a reset failure apart from a
			// registration failure (ILBO0001).
			FillMessageObject("empssperimmchgperi : ResetControls()","ILBO0002", e.Message);
			// The rethrow keeps the caught exception as InnerException. When the failure came from
			// InitializeControls, the first cause sits two levels deep.
			throw new Exception(e.Message, e);
		}
		}
		#endregion ResetControls
	}
}
