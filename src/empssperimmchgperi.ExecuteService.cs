/*
 * Configures and runs the back-end services that this page calls by name, then passes each
 * service's result back into the page. ExecuteService lowercases the requested name and compares
 * it with six known service names. The matching branch first binds the service to the page: it
 * sets the execution context, opens one or more segments and maps each service data item to a page
 * element with a flow attribute. It then runs the service, either through the base class when
 * iEDKEIExists is set or directly on the executor, and hands the returned XML to
 * ctrlState.ProcessState when the run reports success. Optional start, end and error hooks on
 * objActEx run around this whenever bActEx is set, and all errors are registered with
 * FillMessageObject and rethrown.
 */
using System;

using Ramco.VW.RT.Web.Core;

using Plf.ITK.Ramco.Callout;
using Plf.Itk.Utility.Framework;
using Plf.Itk.Ramco.Esk;

using System.Xml.Serialization;

using System.Web;
using Ramco.VW.RT.Web.Core.CallOut;

using System.Web.UI.WebControls;
using System.Web.UI;

using Plf.Ui.Ramco.Utility.HttpProxy;
using Plf.Ui.Ramco.Utility.Manager;

using Plf.itk.Framework.Ramco;


namespace empsschgperi
{
    internal sealed partial class empssperimmchgperi : CILBO
	{
        /// <summary>
        /// Returns the success flag of the service named by sServiceName. Each known name has its
        /// own self-contained branch that configures the executor, runs the service, feeds the
        /// output to ctrlState and returns. An unknown name goes to the base class when
        /// iEDKEIExists is set and otherwise raises an exception. Any exception from any step,
        /// including the hooks, the session lookup and that exception, lands in the catch block at
        /// the end. There it is registered as a page message and rethrown, so callers get either a
        /// bool or an exception and never a silent failure.
        /// </summary>
        protected override bool ExecuteService(string sServiceName)
		{
			#region 
			// Holds the XML that the executor returns after a run. It stays null until a branch
			// calls GetLastOutMTD. That happens only after the service has been executed, so
			// nothing reads it on the unknown-name path.
			string outXml=null;
			// Starts as true, and no line before the run in any branch assigns it. So the else-if
			// test in each branch sees true and runs the executor whenever iEDKEIExists is false.
			// After the run it carries the result, which decides whether ProcessState runs and is
			// what the method returns.
			bool bReturn = true;
            // Names the page context that most branches pass to ProcessState after a successful
            // run. Each branch assigns its own value before doing anything else, so a value from
            // one branch never reaches another within one call.
            string sPageContext = null;
		    try 
			{
			#endregion 

				#region 
				// The start hook gets sServiceName by ref, so it can replace the name before the
				// comparisons below read it. Every branch then works on the replaced name, and so
				// do the end hook, the error hook and the error message in the catch block. If the
				// hook throws, no service is configured and the catch block handles the exception.
				if(bActEx) {objActEx.ExecuteService_Start(ref sServiceName);}
				#endregion 


				// Reads the session manager stored under the key SessionManager in the current
				// HTTP session. If that entry is missing, the cast yields null and the next line
				// throws a NullReferenceException. The catch block then registers and rethrows it,
				// so the page reports an error instead of running any service.
				ISessionManager sessionManager = (ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];
				// Every SetExecutionContext, SetSegmentContext, SetServiceDataSource and
				// ExecuteService call below goes to this executor. The branches also read the
				// run's output from it with GetLastOutMTD, so all of them must use this same
				// instance.
				IServiceExecutor serviceExecutor = sessionManager.GetServiceExecutor();

				#region ServiceName-emss_cpi_delperinfo_srv
              
				// Lowercasing with ToLower makes the match ignore case. A caller passing
				// EMSS_CPI_DELPERINFO_SRV gets the lowercase string emss_cpi_delperinfo_srv, which
				// equals the constant and enters this branch. The constants must stay all
				// lowercase, because a constant with a capital letter could never equal a
				// lowercased name. Each branch returns at its end, so at most one branch runs per
				// call.
				if(sServiceName.ToLower()==("emss_cpi_delperinfo_srv"))
				{
                    // This is the context this branch hands to ProcessState after a successful
                    // run. Changing it changes which page context ctrlState processes the delete
                    // result under.
                    sPageContext = "empssmpertdlrq";
					// The first two arguments name the component hrmsempss and the service itself.
					// The last two are the same strings as this class's namespace and class name.
					// Every branch in this method passes the same component, namespace and class
					// name and differs only in the service name.
					serviceExecutor.SetExecutionContext(@"hrmsempss", @"emss_cpi_delperinfo_srv", @"empsschgperi", @"empssperimmchgperi");
                          
					// Opens the single segment this service uses, with the arguments "2", false,
					// None and false. The save service, the first fetch segment and the iscntxtou
					// segment of the init service also pass "2" and false, although with different
					// flow attributes in some cases. The data source registrations that follow
					// belong under this call, so keep any new one after it.
					serviceExecutor.SetSegmentContext(@"emss_cpi_delperinfo_s_seg", "2", false,FlowAttribute.None,false);
					// Each registration has six arguments. They are the service data item name,
					// its flow attribute, this page's class name, two page element names and an
					// empty string. The service uses the name candidatename, while the page
					// elements are spelled dspcanditatename. Search for both spellings when
					// tracing this value. The approve and reject services use the data item name
					// canditatename for the same element.
					serviceExecutor.SetServiceDataSource(@"candidatename", FlowAttribute.Out,@"empssperimmchgperi",@"dspcanditatename",@"dspcanditatename",string.Empty);
					serviceExecutor.SetServiceDataSource(@"canditateprofile", FlowAttribute.Out,@"empssperimmchgperi",@"dspcanditateprofile",@"dspcanditateprofile",string.Empty);
					// Binds the hidden element hdnhdnrt_stcontrol as an input. After a successful
					// run the same element is read through m_conhdnhdnrt_stcontrol and passed as
					// the last argument of ProcessState. So this element both feeds the service
					// and drives state processing.
					serviceExecutor.SetServiceDataSource(@"hdnrt_stcontrol", FlowAttribute.In,@"empssperimmchgperi",@"hdnhdnrt_stcontrol",@"hdnhdnrt_stcontrol",string.Empty);
					// This is the first of many registrations in this service that use
					// FlowAttribute.None rather than In or Out. The same data item gets In in the
					// fetch service, so a data item's flow attribute depends on the service that
					// registers it.
					serviceExecutor.SetServiceDataSource(@"hraccessdatahistory", FlowAttribute.None,@"empssperimmchgperi",@"cilbohistorygt",@"cilbohistorygt",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hractualconfdate", FlowAttribute.None,@"empssperimmchgperi",@"cilboconfdate",@"cilboconfdate",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hractualconftime", FlowAttribute.None,@"empssperimmchgperi",@"cilboconftime",@"cilboconftime",string.Empty);
					// Registrations run in ordinal string order of the data item name, so
					// hrasterisk10 to hrasterisk19 come before hrasterisk2. Each hrasteriskN item
					// binds an element whose name starts with cilboasterik, and the matching name
					// part tells which field it goes with. For example, hrasterisk1 binds
					// cilboasteriktitle. In this service every asterisk item is an input.
					serviceExecutor.SetServiceDataSource(@"hrasterisk1", FlowAttribute.In,@"empssperimmchgperi",@"cilboasteriktitle",@"cilboasteriktitle",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrasterisk10", FlowAttribute.In,@"empssperimmchgperi",@"cilboasterikethinicty",@"cilboasterikethinicty",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrasterisk11", FlowAttribute.In,@"empssperimmchgperi",@"cilboasterikmaritalstat",@"cilboasterikmaritalstat",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrasterisk12", FlowAttribute.In,@"empssperimmchgperi",@"cilboasterikcountry",@"cilboasterikcountry",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrasterisk13", FlowAttribute.In,@"empssperimmchgperi",@"cilboasterikstate",@"cilboasterikstate",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrasterisk14", FlowAttribute.In,@"empssperimmchgperi",@"cilboasterikcntct1name",@"cilboasterikcntct1name",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrasterisk15", FlowAttribute.In,@"empssperimmchgperi",@"cilboasterikcntct1relwithemp",@"cilboasterikcntct1relwithemp",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrasterisk16", FlowAttribute.In,@"empssperimmchgperi",@"cilboasterikcntct1phone",@"cilboasterikcntct1phone",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrasterisk17", FlowAttribute.In,@"empssperimmchgperi",@"cilboasterikcntct1mobile",@"cilboasterikcntct1mobile",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrasterisk18", FlowAttribute.In,@"empssperimmchgperi",@"cilboasterikcntct2name",@"cilboasterikcntct2name",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrasterisk19", FlowAttribute.In,@"empssperimmchgperi",@"cilboasterikcntct2relwithemp",@"cilboasterikcntct2relwithemp",string.Empty);
					// Because of the ordinal order, hrasterisk2 comes after hrasterisk19 and
					// before hrasterisk20. Keep that order when adding items so the list can still
					// be scanned against the other services' lists.
					serviceExecutor.SetServiceDataSource(@"hrasterisk2", FlowAttribute.In,@"empssperimmchgperi",@"cilboasterikfirstname",@"cilboasterikfirstname",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrasterisk20", FlowAttribute.In,@"empssperimmchgperi",@"cilboasterikcntct2phone",@"cilboasterikcntct2phone",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrasterisk21", FlowAttribute.In,@"empssperimmchgperi",@"cilboasterikcontact2mobile",@"cilboasterikcontact2mobile",string.Empty);
					// No hrasterisk22 is registered in this service; the list goes from
					// hrasterisk21 to hrasterisk23. The element cilboasterikgt is bound further
					// down under the name hrasteriskgt. The approve and reject services bind that
					// same element under hrasterisk22 instead.
					serviceExecutor.SetServiceDataSource(@"hrasterisk23", FlowAttribute.In,@"empssperimmchgperi",@"cilboasteriknation",@"cilboasteriknation",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrasterisk24", FlowAttribute.In,@"empssperimmchgperi",@"cilboasterikreligion",@"cilboasterikreligion",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrasterisk3", FlowAttribute.In,@"empssperimmchgperi",@"cilboasterikmiddlename",@"cilboasterikmiddlename",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrasterisk4", FlowAttribute.In,@"empssperimmchgperi",@"cilboasteriklastname",@"cilboasteriklastname",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrasterisk5", FlowAttribute.In,@"empssperimmchgperi",@"cilboasterikknownas",@"cilboasterikknownas",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrasterisk6", FlowAttribute.In,@"empssperimmchgperi",@"cilboasterikssncode1",@"cilboasterikssncode1",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrasterisk7", FlowAttribute.In,@"empssperimmchgperi",@"cilboasteriksincode2",@"cilboasteriksincode2",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrasterisk8", FlowAttribute.In,@"empssperimmchgperi",@"cilboasterikdob",@"cilboasterikdob",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrasterisk9", FlowAttribute.In,@"empssperimmchgperi",@"cilboasterikgender",@"cilboasterikgender",string.Empty);
					// Binds cilboasterikgt under the name hrasteriskgt. The fetch and save
					// services use the same name, but the approve and reject services register
					// this element as hrasterisk22. A rename here has to be matched to whichever
					// name each service expects.
					serviceExecutor.SetServiceDataSource(@"hrasteriskgt", FlowAttribute.In,@"empssperimmchgperi",@"cilboasterikgt",@"cilboasterikgt",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrauthorizerremarks1", FlowAttribute.None,@"empssperimmchgperi",@"cilboauthremarks",@"cilboauthremarks",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrbnageint", FlowAttribute.None,@"empssperimmchgperi",@"cilboage",@"cilboage",string.Empty);
					// The citizenship element cmbhrcitizenshipper is registered with None here.
					// The init service binds it as an input in its own citizenship segment,
					// together with its hidden view hhrcitizenshipper_hdn.
					serviceExecutor.SetServiceDataSource(@"hrcitizenshipper", FlowAttribute.None,@"empssperimmchgperi",@"cmbhrcitizenshipper",@"cmbhrcitizenshipper",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrconfirmationdate", FlowAttribute.None,@"empssperimmchgperi",@"cilboconfdueondate",@"cilboconfdueondate",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrconfirmationtime", FlowAttribute.None,@"empssperimmchgperi",@"cilboconfdueontime",@"cilboconfdueontime",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrcontact1mobile", FlowAttribute.None,@"empssperimmchgperi",@"cilboemercntct1mobile",@"cilboemercntct1mobile",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrcontact1name", FlowAttribute.None,@"empssperimmchgperi",@"cilboemercntct1name",@"cilboemercntct1name",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrcontact1phone", FlowAttribute.None,@"empssperimmchgperi",@"cilboemercntct1phone",@"cilboemercntct1phone",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrcontact2mobile", FlowAttribute.None,@"empssperimmchgperi",@"cilboemercntct2mobile",@"cilboemercntct2mobile",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrcontact2name", FlowAttribute.None,@"empssperimmchgperi",@"cilboemercntct2name",@"cilboemercntct2name",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrcontact2phone", FlowAttribute.None,@"empssperimmchgperi",@"cilboemercntct2phone",@"cilboemercntct2phone",string.Empty);
					// The element cilbocountry is bound twice. Here it is bound as an input under
					// hrcountry with cilbocountry as the fifth argument. On the next line it is
					// bound under hrcountrycd with hcilbocountry as the fifth argument. The fourth
					// argument is shared and the fifth differs, which is how one element carries
					// two data items: here a description and a code.
					serviceExecutor.SetServiceDataSource(@"hrcountry", FlowAttribute.In,@"empssperimmchgperi",@"cilbocountry",@"cilbocountry",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrcountrycd", FlowAttribute.None,@"empssperimmchgperi",@"cilbocountry",@"hcilbocountry",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrdob", FlowAttribute.None,@"empssperimmchgperi",@"cilbodob",@"cilbodob",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hreffecfrom", FlowAttribute.None,@"empssperimmchgperi",@"cilboprevefftime",@"cilboprevefftime",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hreffectivefrom", FlowAttribute.None,@"empssperimmchgperi",@"cilbopreveffdate",@"cilbopreveffdate",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hremployeecodec", FlowAttribute.None,@"empssperimmchgperi",@"cilboempcode",@"cilboempcode",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrempremarks", FlowAttribute.None,@"empssperimmchgperi",@"cilbotxtremarks",@"cilbotxtremarks",string.Empty);
					// Ties the ethnicity code to the element cmbhrethnicity through the
					// fifth-argument name hhrethnicity_hdn. The visible value, under
					// hrpiethnicity, is bound to the same element further down with cmbhrethnicity
					// as the fifth argument.
					serviceExecutor.SetServiceDataSource(@"hrethnicitycode", FlowAttribute.None,@"empssperimmchgperi",@"cmbhrethnicity",@"hhrethnicity_hdn",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrfirstname", FlowAttribute.None,@"empssperimmchgperi",@"cilboempfirstname",@"cilboempfirstname",string.Empty);
					// The gender code goes under hrgendercd1 with fifth argument hhrgender_hdn,
					// and the gender value goes under hrqcgender further down. The init service
					// names the code hrqcgendercode instead, and approve and reject use
					// hhrgendercd1. Match on the element names when comparing services.
					serviceExecutor.SetServiceDataSource(@"hrgendercd1", FlowAttribute.None,@"empssperimmchgperi",@"cmbhrgender",@"hhrgender_hdn",string.Empty);
					// Both hrgtmodoptionupdatetxt and hrremarks2000, further down, bind the same
					// element cilbogtselfsrv with None. The save, approve and reject services do
					// the same, so one page element serves two service data items.
					serviceExecutor.SetServiceDataSource(@"hrgtmodoptionupdatetxt", FlowAttribute.None,@"empssperimmchgperi",@"cilbogtselfsrv",@"cilbogtselfsrv",string.Empty);
					// The three candidate items are outputs in this service, as they are in the
					// fetch service's second segment. The fetch service's first segment registers
					// them with None.
					serviceExecutor.SetServiceDataSource(@"hrhdncandidate1", FlowAttribute.Out,@"empssperimmchgperi",@"hdnhrhdncandidate1",@"hdnhrhdncandidate1",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrhdncandidate2", FlowAttribute.Out,@"empssperimmchgperi",@"hdnhrhdncandidate2",@"hdnhrhdncandidate2",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrhdncandidate3", FlowAttribute.Out,@"empssperimmchgperi",@"hdnhrhdncandidate3",@"hdnhrhdncandidate3",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrhdncarprtou", FlowAttribute.Out,@"empssperimmchgperi",@"hdnhrhdncarprtou",@"hdnhrhdncarprtou",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrhdnonbrdou", FlowAttribute.Out,@"empssperimmchgperi",@"hdnhrhdnonbrdou",@"hdnhrhdnonbrdou",string.Empty);
					// Registers hdnouid with None here. In the fetch service, hdnouid is an output
					// twice: once as hrhdnouid and once as hrouinstance in the second segment.
					serviceExecutor.SetServiceDataSource(@"hrhdnouid", FlowAttribute.None,@"empssperimmchgperi",@"hdnouid",@"hdnouid",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrhdnrecou", FlowAttribute.Out,@"empssperimmchgperi",@"hdnhrhdnrecou",@"hdnhrhdnrecou",string.Empty);
					// The hidden element hdnreqarea is an input here under hrhdnreqarea. The fetch
					// service's second segment turns it into an output. Approve and reject
					// register it under another name, hrreqarea1.
					serviceExecutor.SetServiceDataSource(@"hrhdnreqarea", FlowAttribute.In,@"empssperimmchgperi",@"hdnreqarea",@"hdnreqarea",string.Empty);
					// Binds hdntextcontrol1 as an output under hrhdntext1. The init service writes
					// the same element from a different data item, hrvaluecode, in its iscntxtou
					// segment.
					serviceExecutor.SetServiceDataSource(@"hrhdntext1", FlowAttribute.Out,@"empssperimmchgperi",@"hdntextcontrol1",@"hdntextcontrol1",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrhdnusrtyp", FlowAttribute.Out,@"empssperimmchgperi",@"hdnhrhdnusrtyp",@"hdnhrhdnusrtyp",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrhiredate", FlowAttribute.None,@"empssperimmchgperi",@"cilbohiredate",@"cilbohiredate",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrhiretime", FlowAttribute.None,@"empssperimmchgperi",@"cilbohiretime",@"cilbohiretime",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrknownas", FlowAttribute.None,@"empssperimmchgperi",@"cilboempknownas",@"cilboempknownas",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrlastname", FlowAttribute.None,@"empssperimmchgperi",@"cilboemplastname",@"cilboemplastname",string.Empty);
					// The marital status description is an input, while its code on the next line,
					// bound through the fifth argument hdnmaritalstatus, is None. The modification
					// option and relationship fields below have the same shape: the description is
					// bound to the element's own name and the code to a separate hidden name.
					serviceExecutor.SetServiceDataSource(@"hrmaritalstatus", FlowAttribute.In,@"empssperimmchgperi",@"cilbocombomaritalstatus",@"cilbocombomaritalstatus",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrmaritalstatuscode", FlowAttribute.None,@"empssperimmchgperi",@"cilbocombomaritalstatus",@"hdnmaritalstatus",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrmiddlename", FlowAttribute.None,@"empssperimmchgperi",@"cilboempmiddlename",@"cilboempmiddlename",string.Empty);
					// The data items hrmnth1 and hrmnth2 bind txthrmnth43 and dsphrmonth43. Those
					// two element names don't follow the data item names, so search by element
					// name when tracing them.
					serviceExecutor.SetServiceDataSource(@"hrmnth1", FlowAttribute.None,@"empssperimmchgperi",@"txthrmnth43",@"txthrmnth43",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrmnth2", FlowAttribute.None,@"empssperimmchgperi",@"dsphrmonth43",@"dsphrmonth43",string.Empty);
					// The modification option value is an input and its code, bound through
					// hdnmodoptn on the next line, is None. The init service supplies both from
					// its own segment with In.
					serviceExecutor.SetServiceDataSource(@"hrmodoption", FlowAttribute.In,@"empssperimmchgperi",@"cilbocombomodoptn",@"cilbocombomodoptn",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrmodoptioncode", FlowAttribute.None,@"empssperimmchgperi",@"cilbocombomodoptn",@"hdnmodoptn",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrmscsyrsofser", FlowAttribute.None,@"empssperimmchgperi",@"cilboyrsofsrv",@"cilboyrsofsrv",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrnationality", FlowAttribute.In,@"empssperimmchgperi",@"cilbonational",@"cilbonational",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrnewefffrom", FlowAttribute.None,@"empssperimmchgperi",@"cilbonewefffrm",@"cilbonewefffrm",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrnewefffromtime", FlowAttribute.None,@"empssperimmchgperi",@"cilbonewefffrmtime",@"cilbonewefffrmtime",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrpendwith", FlowAttribute.None,@"empssperimmchgperi",@"cilbopend",@"cilbopend",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrpiethnicity", FlowAttribute.In,@"empssperimmchgperi",@"cmbhrethnicity",@"cmbhrethnicity",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrqcgender", FlowAttribute.In,@"empssperimmchgperi",@"cmbhrgender",@"cmbhrgender",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrrehiredate", FlowAttribute.None,@"empssperimmchgperi",@"cilborehiredate",@"cilborehiredate",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrrehiretime", FlowAttribute.None,@"empssperimmchgperi",@"cilborehiretime",@"cilborehiretime",string.Empty);
					// The relationship codes for the two contacts are bound through hdnrel1 and
					// hdnrel2 to the two combo elements. The related descriptions hrrelwithemp1
					// and hrrelwithemp2 further down are inputs bound to the same elements by
					// their own names.
					serviceExecutor.SetServiceDataSource(@"hrrelationshipcode", FlowAttribute.None,@"empssperimmchgperi",@"cilbocombocntct1relwithemp",@"hdnrel1",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrrelationshipcode2", FlowAttribute.None,@"empssperimmchgperi",@"cilbocombocntct2relwithemp",@"hdnrel2",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrreligion1", FlowAttribute.In,@"empssperimmchgperi",@"cilborelig",@"cilborelig",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrrelwithemp1", FlowAttribute.In,@"empssperimmchgperi",@"cilbocombocntct1relwithemp",@"cilbocombocntct1relwithemp",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrrelwithemp2", FlowAttribute.In,@"empssperimmchgperi",@"cilbocombocntct2relwithemp",@"cilbocombocntct2relwithemp",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrremarks2000", FlowAttribute.None,@"empssperimmchgperi",@"cilbogtselfsrv",@"cilbogtselfsrv",string.Empty);
					// The request status element cilborequeststatus is an input here and in the
					// save service. The fetch service's second segment makes it an output.
					serviceExecutor.SetServiceDataSource(@"hrreqstatus", FlowAttribute.In,@"empssperimmchgperi",@"cilborequeststatus",@"cilborequeststatus",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrrequeston", FlowAttribute.None,@"empssperimmchgperi",@"cilboreqdate",@"cilboreqdate",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrserrefdate", FlowAttribute.None,@"empssperimmchgperi",@"cilboserrefdt",@"cilboserrefdt",string.Empty);
					// The value and label elements of the two code fields are each registered
					// separately. Examples are hrsincode with cilbocode2sinvalue and
					// hrsincode2control with cilbocodesinlabel. All of them are None in this
					// service.
					serviceExecutor.SetServiceDataSource(@"hrsincode", FlowAttribute.None,@"empssperimmchgperi",@"cilbocode2sinvalue",@"cilbocode2sinvalue",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrsincode2control", FlowAttribute.None,@"empssperimmchgperi",@"cilbocodesinlabel",@"cilbocodesinlabel",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrssncode", FlowAttribute.None,@"empssperimmchgperi",@"cilbocode1ssnvalue",@"cilbocode1ssnvalue",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrssncode1control", FlowAttribute.None,@"empssperimmchgperi",@"cilbocodessnlabel",@"cilbocodessnlabel",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrssnformat", FlowAttribute.None,@"empssperimmchgperi",@"cilbossnformatcontrol",@"cilbossnformatcontrol",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrssnformatlabel", FlowAttribute.None,@"empssperimmchgperi",@"cilbossnformatlabel",@"cilbossnformatlabel",string.Empty);
					// Binds the hidden state code view hcilbostate under the data item name
					// hrstagecode. The fetch and save services bind the same view as hrstatecode,
					// the fetch service's second segment as hrstate, and approve and reject as
					// hhrstatecode.
					serviceExecutor.SetServiceDataSource(@"hrstagecode", FlowAttribute.None,@"empssperimmchgperi",@"cilbostate",@"hcilbostate",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrstatedesc", FlowAttribute.In,@"empssperimmchgperi",@"cilbostate",@"cilbostate",string.Empty);
					// The hidden timestamp element hdntimestamp is None here and in the save
					// service. It is an input in the fetch service's first segment and an output
					// in its second segment.
					serviceExecutor.SetServiceDataSource(@"hrtimestamp", FlowAttribute.None,@"empssperimmchgperi",@"hdntimestamp",@"hdntimestamp",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrtitle", FlowAttribute.None,@"empssperimmchgperi",@"cilboemptitle",@"cilboemptitle",string.Empty);           

#endregion
					#region Process Service
					#region MTModelListener Call 
					
					// When iEDKEIExists is set, the base class runs the service using this
					// configured executor, and its result replaces bReturn. The executor's own
					// ExecuteService is then not called from this method.
					if (iEDKEIExists)
					{bReturn = base.ExecuteService(serviceExecutor, sServiceName);}
					#endregion 
					else if(bReturn)
					{
						bReturn = serviceExecutor.ExecuteService();
					}
					#endregion
                    // The output is read even when the call failed. It is only used further down
                    // if bReturn is true.
                    outXml = serviceExecutor.GetLastOutMTD();

                    #region Getting External Page

                    // ProcessState is skipped when the run reports failure. The page then gets no
                    // state update from this call, and false is returned to the caller.
                    if (bReturn)
                    {
                        // Passes the component name in upper case, the namespace, the class name,
                        // the output XML, the service name, this branch's page context and the
                        // current value of the hidden element hdnhdnrt_stcontrol. That element is
                        // the one bound as an input to the service above.
                        ctrlState.ProcessState("HRMSEMPSS", "empsschgperi", "empssperimmchgperi", outXml, sServiceName, sPageContext, m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
                    }
                    #endregion
                    #region
                    // The end hook runs after ProcessState and only on the normal path. If
                    // anything earlier throws, the error hook in the catch block runs instead.
                    if(bActEx) {objActEx.ExecuteService_End(ref sServiceName);}
					// Returning here keeps the later name checks from running, so only one service
					// runs per call even if names were to overlap.
					return bReturn;
					#endregion 
				}

				#region ServiceName-emss_cpi_perinfo_fet_srv

				// The fetch service is the only one in this method that registers two segments
				// with large field lists. Most items are inputs in the first segment and outputs
				// in the second, so the same page elements are both sent and filled by one run.
				if(sServiceName.ToLower()==("emss_cpi_perinfo_fet_srv"))
				{
                    // The fetch service's ProcessState call below passes a fixed context string
                    // instead of this variable.
                    sPageContext = "empssmperifmnpi";
					serviceExecutor.SetExecutionContext(@"hrmsempss", @"emss_cpi_perinfo_fet_srv", @"empsschgperi", @"empssperimmchgperi");
                                
					// The first of this service's two segments, with the same arguments as the
					// delete service's segment. The registrations up to the next SetSegmentContext
					// call belong here.
					serviceExecutor.SetSegmentContext(@"emss_cpi_perinfo_fet_s_seg", "2", false,FlowAttribute.None,false);
					// candidatename is an input in this segment and an output in the second
					// segment. The same data item name appears once under each SetSegmentContext
					// call, so keep each registration under its own segment call when editing.
					serviceExecutor.SetServiceDataSource(@"candidatename", FlowAttribute.In,@"empssperimmchgperi",@"dspcanditatename",@"dspcanditatename",string.Empty);
					serviceExecutor.SetServiceDataSource(@"candidateprofile", FlowAttribute.None,@"empssperimmchgperi",@"dspcanditateprofile",@"dspcanditateprofile",string.Empty);
					// The hidden element hdnhiddentext1 is an output in both segments of this
					// service. The approve and reject services register it with None.
					serviceExecutor.SetServiceDataSource(@"hiddentext1", FlowAttribute.Out,@"empssperimmchgperi",@"hdnhiddentext1",@"hdnhiddentext1",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hraccessdatahistory", FlowAttribute.In,@"empssperimmchgperi",@"cilbohistorygt",@"cilbohistorygt",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hractualconfdate", FlowAttribute.In,@"empssperimmchgperi",@"cilboconfdate",@"cilboconfdate",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hractualconftime", FlowAttribute.In,@"empssperimmchgperi",@"cilboconftime",@"cilboconftime",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrasterisk1", FlowAttribute.In,@"empssperimmchgperi",@"cilboasteriktitle",@"cilboasteriktitle",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrasterisk10", FlowAttribute.In,@"empssperimmchgperi",@"cilboasterikethinicty",@"cilboasterikethinicty",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrasterisk11", FlowAttribute.In,@"empssperimmchgperi",@"cilboasterikmaritalstat",@"cilboasterikmaritalstat",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrasterisk12", FlowAttribute.In,@"empssperimmchgperi",@"cilboasterikcountry",@"cilboasterikcountry",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrasterisk13", FlowAttribute.In,@"empssperimmchgperi",@"cilboasterikstate",@"cilboasterikstate",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrasterisk14", FlowAttribute.In,@"empssperimmchgperi",@"cilboasterikcntct1name",@"cilboasterikcntct1name",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrasterisk15", FlowAttribute.In,@"empssperimmchgperi",@"cilboasterikcntct1relwithemp",@"cilboasterikcntct1relwithemp",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrasterisk16", FlowAttribute.In,@"empssperimmchgperi",@"cilboasterikcntct1phone",@"cilboasterikcntct1phone",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrasterisk17", FlowAttribute.In,@"empssperimmchgperi",@"cilboasterikcntct1mobile",@"cilboasterikcntct1mobile",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrasterisk18", FlowAttribute.In,@"empssperimmchgperi",@"cilboasterikcntct2name",@"cilboasterikcntct2name",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrasterisk19", FlowAttribute.In,@"empssperimmchgperi",@"cilboasterikcntct2relwithemp",@"cilboasterikcntct2relwithemp",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrasterisk2", FlowAttribute.In,@"empssperimmchgperi",@"cilboasterikfirstname",@"cilboasterikfirstname",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrasterisk20", FlowAttribute.In,@"empssperimmchgperi",@"cilboasterikcntct2phone",@"cilboasterikcntct2phone",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrasterisk21", FlowAttribute.In,@"empssperimmchgperi",@"cilboasterikcontact2mobile",@"cilboasterikcontact2mobile",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrasterisk23", FlowAttribute.In,@"empssperimmchgperi",@"cilboasteriknation",@"cilboasteriknation",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrasterisk24", FlowAttribute.In,@"empssperimmchgperi",@"cilboasterikreligion",@"cilboasterikreligion",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrasterisk3", FlowAttribute.In,@"empssperimmchgperi",@"cilboasterikmiddlename",@"cilboasterikmiddlename",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrasterisk4", FlowAttribute.In,@"empssperimmchgperi",@"cilboasteriklastname",@"cilboasteriklastname",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrasterisk5", FlowAttribute.In,@"empssperimmchgperi",@"cilboasterikknownas",@"cilboasterikknownas",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrasterisk6", FlowAttribute.In,@"empssperimmchgperi",@"cilboasterikssncode1",@"cilboasterikssncode1",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrasterisk7", FlowAttribute.In,@"empssperimmchgperi",@"cilboasteriksincode2",@"cilboasteriksincode2",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrasterisk8", FlowAttribute.In,@"empssperimmchgperi",@"cilboasterikdob",@"cilboasterikdob",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrasterisk9", FlowAttribute.In,@"empssperimmchgperi",@"cilboasterikgender",@"cilboasterikgender",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrasteriskgt", FlowAttribute.In,@"empssperimmchgperi",@"cilboasterikgt",@"cilboasterikgt",string.Empty);
					// In this segment almost every field item is an input, unlike the delete and
					// save services, which mark most of the same items None.
					serviceExecutor.SetServiceDataSource(@"hrauthorizerremarks1", FlowAttribute.In,@"empssperimmchgperi",@"cilboauthremarks",@"cilboauthremarks",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrbnageint", FlowAttribute.In,@"empssperimmchgperi",@"cilboage",@"cilboage",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrcitizenshipper", FlowAttribute.In,@"empssperimmchgperi",@"cmbhrcitizenshipper",@"cmbhrcitizenshipper",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrconfirmationdate", FlowAttribute.In,@"empssperimmchgperi",@"cilboconfdueondate",@"cilboconfdueondate",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrconfirmationtime", FlowAttribute.In,@"empssperimmchgperi",@"cilboconfdueontime",@"cilboconfdueontime",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrcontact1mobile", FlowAttribute.In,@"empssperimmchgperi",@"cilboemercntct1mobile",@"cilboemercntct1mobile",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrcontact1name", FlowAttribute.In,@"empssperimmchgperi",@"cilboemercntct1name",@"cilboemercntct1name",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrcontact1phone", FlowAttribute.In,@"empssperimmchgperi",@"cilboemercntct1phone",@"cilboemercntct1phone",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrcontact2mobile", FlowAttribute.In,@"empssperimmchgperi",@"cilboemercntct2mobile",@"cilboemercntct2mobile",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrcontact2name", FlowAttribute.In,@"empssperimmchgperi",@"cilboemercntct2name",@"cilboemercntct2name",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrcontact2phone", FlowAttribute.In,@"empssperimmchgperi",@"cilboemercntct2phone",@"cilboemercntct2phone",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrcountry", FlowAttribute.In,@"empssperimmchgperi",@"cilbocountry",@"cilbocountry",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrcountrycd", FlowAttribute.In,@"empssperimmchgperi",@"cilbocountry",@"hcilbocountry",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrdob", FlowAttribute.In,@"empssperimmchgperi",@"cilbodob",@"cilbodob",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hreffecfrom", FlowAttribute.In,@"empssperimmchgperi",@"cilboprevefftime",@"cilboprevefftime",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hreffectivefrom", FlowAttribute.In,@"empssperimmchgperi",@"cilbopreveffdate",@"cilbopreveffdate",string.Empty);
					// One of the few items in this segment that is not an input: hremployeecodec,
					// bound to cilboempcode, is None here. It becomes an output in the second
					// segment.
					serviceExecutor.SetServiceDataSource(@"hremployeecodec", FlowAttribute.None,@"empssperimmchgperi",@"cilboempcode",@"cilboempcode",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrempremarks", FlowAttribute.In,@"empssperimmchgperi",@"cilbotxtremarks",@"cilbotxtremarks",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrethnicitycode", FlowAttribute.In,@"empssperimmchgperi",@"cmbhrethnicity",@"hhrethnicity_hdn",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrfirstname", FlowAttribute.In,@"empssperimmchgperi",@"cilboempfirstname",@"cilboempfirstname",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrgendercd1", FlowAttribute.In,@"empssperimmchgperi",@"cmbhrgender",@"hhrgender_hdn",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrgtmodoptionupdatetxt", FlowAttribute.In,@"empssperimmchgperi",@"cilbogtselfsrv",@"cilbogtselfsrv",string.Empty);
					// The candidate items and hrhdncarprtou are None in this first segment and
					// outputs in the second. hrhdnonbrdou is an output in both.
					serviceExecutor.SetServiceDataSource(@"hrhdncandidate1", FlowAttribute.None,@"empssperimmchgperi",@"hdnhrhdncandidate1",@"hdnhrhdncandidate1",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrhdncandidate2", FlowAttribute.None,@"empssperimmchgperi",@"hdnhrhdncandidate2",@"hdnhrhdncandidate2",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrhdncandidate3", FlowAttribute.None,@"empssperimmchgperi",@"hdnhrhdncandidate3",@"hdnhrhdncandidate3",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrhdncarprtou", FlowAttribute.None,@"empssperimmchgperi",@"hdnhrhdncarprtou",@"hdnhrhdncarprtou",string.Empty);
					// These are the only outputs in the first segment besides hiddentext1 and
					// pendingwith: the hidden unit id hdnouid, hdntextcontrol1 and the user type
					// element.
					serviceExecutor.SetServiceDataSource(@"hrhdnonbrdou", FlowAttribute.Out,@"empssperimmchgperi",@"hdnhrhdnonbrdou",@"hdnhrhdnonbrdou",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrhdnouid", FlowAttribute.Out,@"empssperimmchgperi",@"hdnouid",@"hdnouid",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrhdnrecou", FlowAttribute.None,@"empssperimmchgperi",@"hdnhrhdnrecou",@"hdnhrhdnrecou",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrhdnreqarea", FlowAttribute.In,@"empssperimmchgperi",@"hdnreqarea",@"hdnreqarea",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrhdntext1", FlowAttribute.Out,@"empssperimmchgperi",@"hdntextcontrol1",@"hdntextcontrol1",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrhdnusrtyp", FlowAttribute.Out,@"empssperimmchgperi",@"hdnhrhdnusrtyp",@"hdnhrhdnusrtyp",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrhiredate", FlowAttribute.In,@"empssperimmchgperi",@"cilbohiredate",@"cilbohiredate",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrhiretime", FlowAttribute.In,@"empssperimmchgperi",@"cilbohiretime",@"cilbohiretime",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrknownas", FlowAttribute.In,@"empssperimmchgperi",@"cilboempknownas",@"cilboempknownas",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrlastname", FlowAttribute.In,@"empssperimmchgperi",@"cilboemplastname",@"cilboemplastname",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrmaritalstatus", FlowAttribute.In,@"empssperimmchgperi",@"cilbocombomaritalstatus",@"cilbocombomaritalstatus",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrmiddlename", FlowAttribute.In,@"empssperimmchgperi",@"cilboempmiddlename",@"cilboempmiddlename",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrmnth1", FlowAttribute.In,@"empssperimmchgperi",@"txthrmnth43",@"txthrmnth43",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrmnth2", FlowAttribute.In,@"empssperimmchgperi",@"dsphrmonth43",@"dsphrmonth43",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrmodoption", FlowAttribute.In,@"empssperimmchgperi",@"cilbocombomodoptn",@"cilbocombomodoptn",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrmscsyrsofser", FlowAttribute.In,@"empssperimmchgperi",@"cilboyrsofsrv",@"cilboyrsofsrv",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrnationality", FlowAttribute.In,@"empssperimmchgperi",@"cilbonational",@"cilbonational",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrnewefffrom", FlowAttribute.In,@"empssperimmchgperi",@"cilbonewefffrm",@"cilbonewefffrm",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrnewefffromtime", FlowAttribute.In,@"empssperimmchgperi",@"cilbonewefffrmtime",@"cilbonewefffrmtime",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrpendwith", FlowAttribute.In,@"empssperimmchgperi",@"cilbopend",@"cilbopend",string.Empty);
					// The photo location element dsphrphotolocation is registered only in the
					// fetch, approve and reject services. It is an input in this first segment and
					// an output in the second.
					serviceExecutor.SetServiceDataSource(@"hrphotolocation", FlowAttribute.In,@"empssperimmchgperi",@"dsphrphotolocation",@"dsphrphotolocation",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrpiethnicity", FlowAttribute.In,@"empssperimmchgperi",@"cmbhrethnicity",@"cmbhrethnicity",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrqcgender", FlowAttribute.In,@"empssperimmchgperi",@"cmbhrgender",@"cmbhrgender",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrrehiredate", FlowAttribute.In,@"empssperimmchgperi",@"cilborehiredate",@"cilborehiredate",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrrehiretime", FlowAttribute.In,@"empssperimmchgperi",@"cilborehiretime",@"cilborehiretime",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrreligion1", FlowAttribute.In,@"empssperimmchgperi",@"cilborelig",@"cilborelig",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrrelwithemp1", FlowAttribute.In,@"empssperimmchgperi",@"cilbocombocntct1relwithemp",@"cilbocombocntct1relwithemp",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrrelwithemp2", FlowAttribute.In,@"empssperimmchgperi",@"cilbocombocntct2relwithemp",@"cilbocombocntct2relwithemp",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrreqstatus", FlowAttribute.In,@"empssperimmchgperi",@"cilborequeststatus",@"cilborequeststatus",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrrequeston", FlowAttribute.In,@"empssperimmchgperi",@"cilboreqdate",@"cilboreqdate",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrserrefdate", FlowAttribute.In,@"empssperimmchgperi",@"cilboserrefdt",@"cilboserrefdt",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrsincode", FlowAttribute.In,@"empssperimmchgperi",@"cilbocode2sinvalue",@"cilbocode2sinvalue",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrsincode2control", FlowAttribute.In,@"empssperimmchgperi",@"cilbocodesinlabel",@"cilbocodesinlabel",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrssncode", FlowAttribute.In,@"empssperimmchgperi",@"cilbocode1ssnvalue",@"cilbocode1ssnvalue",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrssncode1control", FlowAttribute.In,@"empssperimmchgperi",@"cilbocodessnlabel",@"cilbocodessnlabel",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrssnformat", FlowAttribute.In,@"empssperimmchgperi",@"cilbossnformatcontrol",@"cilbossnformatcontrol",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrssnformatlabel", FlowAttribute.In,@"empssperimmchgperi",@"cilbossnformatlabel",@"cilbossnformatlabel",string.Empty);
					// The state code view hcilbostate is an input here under hrstatecode, and the
					// state description cilbostate is an input on the next line. The second
					// segment returns them as hrstate and hrstatedesc.
					serviceExecutor.SetServiceDataSource(@"hrstatecode", FlowAttribute.In,@"empssperimmchgperi",@"cilbostate",@"hcilbostate",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrstatedesc", FlowAttribute.In,@"empssperimmchgperi",@"cilbostate",@"cilbostate",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrtimestamp", FlowAttribute.In,@"empssperimmchgperi",@"hdntimestamp",@"hdntimestamp",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrtitle", FlowAttribute.In,@"empssperimmchgperi",@"cilboemptitle",@"cilboemptitle",string.Empty);
					// pendingwith writes to hdnpendingwith as an output in both segments of this
					// service. Approve and reject register it with None.
					serviceExecutor.SetServiceDataSource(@"pendingwith", FlowAttribute.Out,@"empssperimmchgperi",@"hdnpendingwith",@"hdnpendingwith",string.Empty);
					// The status element dspstatus is an input here and in the save service, and
					// None in approve and reject. No segment in this method makes it an output.
					serviceExecutor.SetServiceDataSource(@"status", FlowAttribute.In,@"empssperimmchgperi",@"dspstatus",@"dspstatus",string.Empty);

					// Opens the second segment, whose registrations run through the end of this
					// branch. In the shown code, no other service sets a second segment context
					// with this many items.
					serviceExecutor.SetSegmentContext(@"emss_cpi_perinfo_state_seg", "2", false,FlowAttribute.None,false);
					serviceExecutor.SetServiceDataSource(@"candidatename", FlowAttribute.Out,@"empssperimmchgperi",@"dspcanditatename",@"dspcanditatename",string.Empty);
					serviceExecutor.SetServiceDataSource(@"candidateprofile", FlowAttribute.Out,@"empssperimmchgperi",@"dspcanditateprofile",@"dspcanditateprofile",string.Empty);
					// This segment binds hdnhdnrt_stcontrol as an input. The first segment does
					// not register it, so this is where the fetch service receives that value.
					serviceExecutor.SetServiceDataSource(@"hdnrt_stcontrol", FlowAttribute.In,@"empssperimmchgperi",@"hdnhdnrt_stcontrol",@"hdnhdnrt_stcontrol",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hiddentext1", FlowAttribute.Out,@"empssperimmchgperi",@"hdnhiddentext1",@"hdnhiddentext1",string.Empty);
					// From here on almost every item is an output. It writes back into the same
					// page elements that the first segment read, so one fetch run both sends the
					// screen's values and refills them.
					serviceExecutor.SetServiceDataSource(@"hrbnageint", FlowAttribute.Out,@"empssperimmchgperi",@"cilboage",@"cilboage",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrcitizenshipper", FlowAttribute.Out,@"empssperimmchgperi",@"cmbhrcitizenshipper",@"cmbhrcitizenshipper",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrconfirmationdate", FlowAttribute.Out,@"empssperimmchgperi",@"cilboconfdueondate",@"cilboconfdueondate",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrconfirmationtime", FlowAttribute.Out,@"empssperimmchgperi",@"cilboconfdueontime",@"cilboconfdueontime",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrcontact1mobile", FlowAttribute.Out,@"empssperimmchgperi",@"cilboemercntct1mobile",@"cilboemercntct1mobile",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrcontact1name", FlowAttribute.Out,@"empssperimmchgperi",@"cilboemercntct1name",@"cilboemercntct1name",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrcontact1phone", FlowAttribute.Out,@"empssperimmchgperi",@"cilboemercntct1phone",@"cilboemercntct1phone",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrcontact2mobile", FlowAttribute.Out,@"empssperimmchgperi",@"cilboemercntct2mobile",@"cilboemercntct2mobile",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrcontact2name", FlowAttribute.Out,@"empssperimmchgperi",@"cilboemercntct2name",@"cilboemercntct2name",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrcontact2phone", FlowAttribute.Out,@"empssperimmchgperi",@"cilboemercntct2phone",@"cilboemercntct2phone",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrcountry", FlowAttribute.Out,@"empssperimmchgperi",@"cilbocountry",@"cilbocountry",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrcountrycd", FlowAttribute.Out,@"empssperimmchgperi",@"cilbocountry",@"hcilbocountry",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrdob", FlowAttribute.Out,@"empssperimmchgperi",@"cilbodob",@"cilbodob",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hreffecfrom", FlowAttribute.Out,@"empssperimmchgperi",@"cilboprevefftime",@"cilboprevefftime",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hreffectivefrom", FlowAttribute.Out,@"empssperimmchgperi",@"cilbopreveffdate",@"cilbopreveffdate",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hremployeecodec", FlowAttribute.Out,@"empssperimmchgperi",@"cilboempcode",@"cilboempcode",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrempremarks", FlowAttribute.Out,@"empssperimmchgperi",@"cilbotxtremarks",@"cilbotxtremarks",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrfirstname", FlowAttribute.Out,@"empssperimmchgperi",@"cilboempfirstname",@"cilboempfirstname",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrgendercd1", FlowAttribute.Out,@"empssperimmchgperi",@"cmbhrgender",@"hhrgender_hdn",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrgtmodoptionupdatetxt", FlowAttribute.Out,@"empssperimmchgperi",@"cilbogtselfsrv",@"cilbogtselfsrv",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrhdncandidate1", FlowAttribute.Out,@"empssperimmchgperi",@"hdnhrhdncandidate1",@"hdnhrhdncandidate1",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrhdncandidate2", FlowAttribute.Out,@"empssperimmchgperi",@"hdnhrhdncandidate2",@"hdnhrhdncandidate2",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrhdncandidate3", FlowAttribute.Out,@"empssperimmchgperi",@"hdnhrhdncandidate3",@"hdnhrhdncandidate3",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrhdncarprtou", FlowAttribute.Out,@"empssperimmchgperi",@"hdnhrhdncarprtou",@"hdnhrhdncarprtou",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrhdnonbrdou", FlowAttribute.Out,@"empssperimmchgperi",@"hdnhrhdnonbrdou",@"hdnhrhdnonbrdou",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrhdnrecou", FlowAttribute.Out,@"empssperimmchgperi",@"hdnhrhdnrecou",@"hdnhrhdnrecou",string.Empty);
					// hdnreqarea, an input in the first segment, is an output here. The service
					// can therefore return a request area value different from the one it
					// received.
					serviceExecutor.SetServiceDataSource(@"hrhdnreqarea", FlowAttribute.Out,@"empssperimmchgperi",@"hdnreqarea",@"hdnreqarea",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrhdntext1", FlowAttribute.Out,@"empssperimmchgperi",@"hdntextcontrol1",@"hdntextcontrol1",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrhdnusrtyp", FlowAttribute.Out,@"empssperimmchgperi",@"hdnhrhdnusrtyp",@"hdnhrhdnusrtyp",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrhiredate", FlowAttribute.Out,@"empssperimmchgperi",@"cilbohiredate",@"cilbohiredate",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrhiretime", FlowAttribute.Out,@"empssperimmchgperi",@"cilbohiretime",@"cilbohiretime",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrknownas", FlowAttribute.Out,@"empssperimmchgperi",@"cilboempknownas",@"cilboempknownas",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrlastname", FlowAttribute.Out,@"empssperimmchgperi",@"cilboemplastname",@"cilboemplastname",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrmaritalstatus", FlowAttribute.Out,@"empssperimmchgperi",@"cilbocombomaritalstatus",@"cilbocombomaritalstatus",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrmiddlename", FlowAttribute.Out,@"empssperimmchgperi",@"cilboempmiddlename",@"cilboempmiddlename",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrmnth1", FlowAttribute.Out,@"empssperimmchgperi",@"txthrmnth43",@"txthrmnth43",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrmnth2", FlowAttribute.Out,@"empssperimmchgperi",@"dsphrmonth43",@"dsphrmonth43",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrmodoption", FlowAttribute.Out,@"empssperimmchgperi",@"cilbocombomodoptn",@"cilbocombomodoptn",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrmscsyrsofser", FlowAttribute.Out,@"empssperimmchgperi",@"cilboyrsofsrv",@"cilboyrsofsrv",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrnationality", FlowAttribute.Out,@"empssperimmchgperi",@"cilbonational",@"cilbonational",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrnewefffrom", FlowAttribute.Out,@"empssperimmchgperi",@"cilbonewefffrm",@"cilbonewefffrm",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrnewefffromtime", FlowAttribute.Out,@"empssperimmchgperi",@"cilbonewefffrmtime",@"cilbonewefffrmtime",string.Empty);
					// The hidden unit id hdnouid is written again under a second data item name,
					// hrouinstance. The first segment already binds it as an output under
					// hrhdnouid, so both data items target the same element.
					serviceExecutor.SetServiceDataSource(@"hrouinstance", FlowAttribute.Out,@"empssperimmchgperi",@"hdnouid",@"hdnouid",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrphotolocation", FlowAttribute.Out,@"empssperimmchgperi",@"dsphrphotolocation",@"dsphrphotolocation",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrpiethnicity", FlowAttribute.Out,@"empssperimmchgperi",@"cmbhrethnicity",@"cmbhrethnicity",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrqcgender", FlowAttribute.Out,@"empssperimmchgperi",@"cmbhrgender",@"cmbhrgender",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrrehiredate", FlowAttribute.Out,@"empssperimmchgperi",@"cilborehiredate",@"cilborehiredate",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrrehiretime", FlowAttribute.Out,@"empssperimmchgperi",@"cilborehiretime",@"cilborehiretime",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrreligion1", FlowAttribute.Out,@"empssperimmchgperi",@"cilborelig",@"cilborelig",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrrelwithemp1", FlowAttribute.Out,@"empssperimmchgperi",@"cilbocombocntct1relwithemp",@"cilbocombocntct1relwithemp",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrrelwithemp2", FlowAttribute.Out,@"empssperimmchgperi",@"cilbocombocntct2relwithemp",@"cilbocombocntct2relwithemp",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrreqstatus", FlowAttribute.Out,@"empssperimmchgperi",@"cilborequeststatus",@"cilborequeststatus",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrserrefdate", FlowAttribute.Out,@"empssperimmchgperi",@"cilboserrefdt",@"cilboserrefdt",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrsincode", FlowAttribute.Out,@"empssperimmchgperi",@"cilbocode2sinvalue",@"cilbocode2sinvalue",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrsincode2control", FlowAttribute.Out,@"empssperimmchgperi",@"cilbocodesinlabel",@"cilbocodesinlabel",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrssncode", FlowAttribute.Out,@"empssperimmchgperi",@"cilbocode1ssnvalue",@"cilbocode1ssnvalue",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrssncode1control", FlowAttribute.Out,@"empssperimmchgperi",@"cilbocodessnlabel",@"cilbocodessnlabel",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrssnformat", FlowAttribute.Out,@"empssperimmchgperi",@"cilbossnformatcontrol",@"cilbossnformatcontrol",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrssnformatlabel", FlowAttribute.Out,@"empssperimmchgperi",@"cilbossnformatlabel",@"cilbossnformatlabel",string.Empty);
					// In this segment the state code goes to hcilbostate under the name hrstate,
					// not hrstatecode as in the first segment. The description goes to cilbostate
					// under hrstatedesc.
					serviceExecutor.SetServiceDataSource(@"hrstate", FlowAttribute.Out,@"empssperimmchgperi",@"cilbostate",@"hcilbostate",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrstatedesc", FlowAttribute.Out,@"empssperimmchgperi",@"cilbostate",@"cilbostate",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrtimestamp", FlowAttribute.Out,@"empssperimmchgperi",@"hdntimestamp",@"hdntimestamp",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrtitle", FlowAttribute.Out,@"empssperimmchgperi",@"cilboemptitle",@"cilboemptitle",string.Empty);
					serviceExecutor.SetServiceDataSource(@"pendingwith", FlowAttribute.Out,@"empssperimmchgperi",@"hdnpendingwith",@"hdnpendingwith",string.Empty);

#endregion
					#region Process Service
					#region MTModelListener Call 
					
					// Same run selection as the delete branch. The base class runs the service
					// when iEDKEIExists is set, and otherwise the executor runs it, since bReturn
					// is still true here.
					if (iEDKEIExists)
					{bReturn = base.ExecuteService(serviceExecutor, sServiceName);}
					#endregion 
					else if(bReturn)
					{
						bReturn = serviceExecutor.ExecuteService();
					}
					#endregion
                    // As in the other branches, the output is read before the success check. It
                    // goes to ProcessState only when bReturn is true.
                    outXml = serviceExecutor.GetLastOutMTD();

                    #region Getting External Page

                    if (bReturn)
                    {
                        // Passes the fixed context tskstdscreeninit rather than a branch-specific
                        // one; the init service does the same. The other arguments match those in
                        // the other branches.
                        ctrlState.ProcessState("HRMSEMPSS", "empsschgperi", "empssperimmchgperi", outXml, sServiceName, "tskstdscreeninit", m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
                    }
                    #endregion
                    #region
                    // The end hook sees sServiceName as possibly rewritten by the start hook. It
                    // is not called if any step above throws.
                    if(bActEx) {objActEx.ExecuteService_End(ref sServiceName);}
					return bReturn;
					#endregion 
				}

				#region ServiceName-emss_cpi_perinfo_init_srv

				// The init service registers one segment per field group instead of one large
				// segment. Most of these segments hold a description and a code bound to the same
				// page element.
				if(sServiceName.ToLower()==("emss_cpi_perinfo_init_srv"))
				{
                    sPageContext = "empssmperiimnpi";
					serviceExecutor.SetExecutionContext(@"hrmsempss", @"emss_cpi_perinfo_init_srv", @"empsschgperi", @"empssperimmchgperi");

					// The arguments "1", true, In and true are used by every segment in this
					// branch except iscntxtou, which passes "2", false, Out and false. The two
					// registrations after this call bind the citizenship element's value and its
					// hidden view hhrcitizenshipper_hdn.
					serviceExecutor.SetSegmentContext(@"emss_cpi_citizenship_m_seg", "1", true,FlowAttribute.In,true);
					serviceExecutor.SetServiceDataSource(@"hrcitizenshipper", FlowAttribute.In,@"empssperimmchgperi",@"cmbhrcitizenshipper",@"cmbhrcitizenshipper",string.Empty);
					// The init service binds hrhdcountry to cmbhrcitizenshipper through
					// hhrcitizenshipper_hdn. Approve and reject bind a data item of the same name
					// to a different element, hdncitship.
					serviceExecutor.SetServiceDataSource(@"hrhdcountry", FlowAttribute.In,@"empssperimmchgperi",@"cmbhrcitizenshipper",@"hhrcitizenshipper_hdn",string.Empty);

					// The only output segment of this service. It writes hremployeecode into
					// hdntextcontrol2 and hrvaluecode into hdntextcontrol1. Other services read or
					// write those same elements as hrhdntext2 and hrhdntext1, so a value set here
					// can feed later service calls from this page.
					serviceExecutor.SetSegmentContext(@"emss_cpi_iscntxtou_s_seg", "2", false,FlowAttribute.Out,false);
					serviceExecutor.SetServiceDataSource(@"hremployeecode", FlowAttribute.Out,@"empssperimmchgperi",@"hdntextcontrol2",@"hdntextcontrol2",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrvaluecode", FlowAttribute.Out,@"empssperimmchgperi",@"hdntextcontrol1",@"hdntextcontrol1",string.Empty);

					// Binds the nationality description and, through hdnnationalitycd, its code.
					// The save service later returns hrnationalitycd as an output into the same
					// hidden view.
					serviceExecutor.SetSegmentContext(@"emss_cpi_national_m_seg", "1", true,FlowAttribute.In,true);
					serviceExecutor.SetServiceDataSource(@"hrnationality", FlowAttribute.In,@"empssperimmchgperi",@"cilbonational",@"cilbonational",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrnationalitycd", FlowAttribute.In,@"empssperimmchgperi",@"cilbonational",@"hdnnationalitycd",string.Empty);

					// Binds the ethnicity code and description to cmbhrethnicity. These are the
					// same two views the delete and save services register as hrethnicitycode and
					// hrpiethnicity.
					serviceExecutor.SetSegmentContext(@"emss_cpi_piethnicity_m_seg", "1", true,FlowAttribute.In,true);
					serviceExecutor.SetServiceDataSource(@"hrethnicitycode", FlowAttribute.In, @"empssperimmchgperi", @"cmbhrethnicity", @"hhrethnicity_hdn", string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrpiethnicity", FlowAttribute.In, @"empssperimmchgperi", @"cmbhrethnicity", @"cmbhrethnicity", string.Empty);

					// The gender code is named hrqcgendercode here, while delete, save and fetch
					// call it hrgendercd1. All of them point at cmbhrgender through hhrgender_hdn.
					serviceExecutor.SetSegmentContext(@"emss_cpi_pigender_m_seg", "1", true,FlowAttribute.In,true);
					serviceExecutor.SetServiceDataSource(@"hrqcgender", FlowAttribute.In,@"empssperimmchgperi",@"cmbhrgender",@"cmbhrgender",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrqcgendercode", FlowAttribute.In,@"empssperimmchgperi",@"cmbhrgender",@"hhrgender_hdn",string.Empty);

					// Binds marital status and its code through hdnmaritalstatus. Both are inputs
					// here, while the delete and save services keep the code as None.
					serviceExecutor.SetSegmentContext(@"emss_cpi_pimaritalstatus_m_seg", "1", true,FlowAttribute.In,true);
					serviceExecutor.SetServiceDataSource(@"hrmaritalstatus", FlowAttribute.In,@"empssperimmchgperi",@"cilbocombomaritalstatus",@"cilbocombomaritalstatus",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrmaritalstatuscode", FlowAttribute.In,@"empssperimmchgperi",@"cilbocombomaritalstatus",@"hdnmaritalstatus",string.Empty);

					// Binds the modification option and its code through hdnmodoptn. Both are
					// inputs in this segment.
					serviceExecutor.SetSegmentContext(@"emss_cpi_pimodopt_m_seg", "1", true,FlowAttribute.In,true);
					serviceExecutor.SetServiceDataSource(@"hrmodoption", FlowAttribute.In,@"empssperimmchgperi",@"cilbocombomodoptn",@"cilbocombomodoptn",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrmodoptioncode", FlowAttribute.In,@"empssperimmchgperi",@"cilbocombomodoptn",@"hdnmodoptn",string.Empty);

					// Binds contact one's relationship value and its code through hdnrel1, under
					// the generic names hrflyrelationship and hrflyrelationshipcd.
					serviceExecutor.SetSegmentContext(@"emss_cpi_pirelshp1_m_seg", "1", true,FlowAttribute.In,true);
					serviceExecutor.SetServiceDataSource(@"hrflyrelationship", FlowAttribute.In,@"empssperimmchgperi",@"cilbocombocntct1relwithemp",@"cilbocombocntct1relwithemp",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrflyrelationshipcd", FlowAttribute.In,@"empssperimmchgperi",@"cilbocombocntct1relwithemp",@"hdnrel1",string.Empty);

					// Uses the same data item names as the contact one segment, but binds contact
					// two's element and hdnrel2. Only the segment set just before tells the two
					// pairs apart, so these calls must stay after their own SetSegmentContext.
					serviceExecutor.SetSegmentContext(@"emss_cpi_pirelshp2_m_seg", "1", true,FlowAttribute.In,true);
					serviceExecutor.SetServiceDataSource(@"hrflyrelationship", FlowAttribute.In,@"empssperimmchgperi",@"cilbocombocntct2relwithemp",@"cilbocombocntct2relwithemp",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrflyrelationshipcd", FlowAttribute.In,@"empssperimmchgperi",@"cilbocombocntct2relwithemp",@"hdnrel2",string.Empty);

					// Binds the title under hrachtitle and its code through hdnemptitle. The save
					// service registers the same code view as hrtitlecode with None.
					serviceExecutor.SetSegmentContext(@"emss_cpi_pititle_m_seg", "1", true,FlowAttribute.In,true);
					serviceExecutor.SetServiceDataSource(@"hrachtitle", FlowAttribute.In,@"empssperimmchgperi",@"cilboemptitle",@"cilboemptitle",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrtitlecode", FlowAttribute.In,@"empssperimmchgperi",@"cilboemptitle",@"hdnemptitle",string.Empty);

					// Binds the religion code under hrreligion through hdnhrreligioncd and the
					// description under hrreligion1. The save service reuses the name hrreligion
					// as an output into the same hidden view.
					serviceExecutor.SetSegmentContext(@"emss_cpi_religion_m_seg", "1", true,FlowAttribute.In,true);
					serviceExecutor.SetServiceDataSource(@"hrreligion", FlowAttribute.In,@"empssperimmchgperi",@"cilborelig",@"hdnhrreligioncd",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrreligion1", FlowAttribute.In,@"empssperimmchgperi",@"cilborelig",@"cilborelig",string.Empty);

#endregion
					#region Process Service
					#region MTModelListener Call 
					
					// Runs the init service through the base class or the executor, the same way
					// as the other branches.
					if (iEDKEIExists)
					{bReturn = base.ExecuteService(serviceExecutor, sServiceName);}
					#endregion 
					else if(bReturn)
					{
						bReturn = serviceExecutor.ExecuteService();
					}
					#endregion
                    // Reads the output after the run whichever way it ran, so the executor's last
                    // output is what ProcessState sees.
                    outXml = serviceExecutor.GetLastOutMTD();

                    #region Getting External Page

                    if (bReturn)
                    {
                        // Like the fetch branch, this call passes the fixed context
                        // tskstdscreeninit together with the output XML of the init run.
                        ctrlState.ProcessState("HRMSEMPSS", "empsschgperi", "empssperimmchgperi", outXml, sServiceName, "tskstdscreeninit", m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
                    }
                    #endregion
                    #region
                    // Runs the end hook when bActEx is set, then returns the run's result.
                    if(bActEx) {objActEx.ExecuteService_End(ref sServiceName);}
					return bReturn;
					#endregion 
				}

				#region ServiceName-emss_cpi_saveperinfo_srv

				// The save service has a single segment similar to the delete service's. It
				// differs in which items it returns as outputs, such as age, citizenship, months,
				// years of service, nationality code, religion code and service reference date.
				if(sServiceName.ToLower()==("emss_cpi_saveperinfo_srv"))
				{
                    // The page context for the save result, passed to ProcessState after a
                    // successful save.
                    sPageContext = "empssmperispinf";
					serviceExecutor.SetExecutionContext(@"hrmsempss", @"emss_cpi_saveperinfo_srv", @"empsschgperi", @"empssperimmchgperi");
                            
					// A single segment with the same arguments as delete's. All of this service's
					// registrations follow it.
					serviceExecutor.SetSegmentContext(@"emss_cpi_saveperinfo_s_seg", "2", false,FlowAttribute.None,false);
					serviceExecutor.SetServiceDataSource(@"candidatename", FlowAttribute.Out,@"empssperimmchgperi",@"dspcanditatename",@"dspcanditatename",string.Empty);
					serviceExecutor.SetServiceDataSource(@"candidateprofile", FlowAttribute.Out,@"empssperimmchgperi",@"dspcanditateprofile",@"dspcanditateprofile",string.Empty);
					// As in delete, hdnhdnrt_stcontrol is an input, and its value is read again
					// for ProcessState after the run.
					serviceExecutor.SetServiceDataSource(@"hdnrt_stcontrol", FlowAttribute.In,@"empssperimmchgperi",@"hdnhdnrt_stcontrol",@"hdnhdnrt_stcontrol",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hraccessdatahistory", FlowAttribute.None,@"empssperimmchgperi",@"cilbohistorygt",@"cilbohistorygt",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hractualconfdate", FlowAttribute.None,@"empssperimmchgperi",@"cilboconfdate",@"cilboconfdate",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hractualconftime", FlowAttribute.None,@"empssperimmchgperi",@"cilboconftime",@"cilboconftime",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrasterisk1", FlowAttribute.In,@"empssperimmchgperi",@"cilboasteriktitle",@"cilboasteriktitle",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrasterisk10", FlowAttribute.In,@"empssperimmchgperi",@"cilboasterikethinicty",@"cilboasterikethinicty",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrasterisk11", FlowAttribute.In,@"empssperimmchgperi",@"cilboasterikmaritalstat",@"cilboasterikmaritalstat",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrasterisk12", FlowAttribute.In,@"empssperimmchgperi",@"cilboasterikcountry",@"cilboasterikcountry",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrasterisk13", FlowAttribute.In,@"empssperimmchgperi",@"cilboasterikstate",@"cilboasterikstate",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrasterisk14", FlowAttribute.In,@"empssperimmchgperi",@"cilboasterikcntct1name",@"cilboasterikcntct1name",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrasterisk15", FlowAttribute.In,@"empssperimmchgperi",@"cilboasterikcntct1relwithemp",@"cilboasterikcntct1relwithemp",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrasterisk16", FlowAttribute.In,@"empssperimmchgperi",@"cilboasterikcntct1phone",@"cilboasterikcntct1phone",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrasterisk17", FlowAttribute.In,@"empssperimmchgperi",@"cilboasterikcntct1mobile",@"cilboasterikcntct1mobile",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrasterisk18", FlowAttribute.In,@"empssperimmchgperi",@"cilboasterikcntct2name",@"cilboasterikcntct2name",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrasterisk19", FlowAttribute.In,@"empssperimmchgperi",@"cilboasterikcntct2relwithemp",@"cilboasterikcntct2relwithemp",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrasterisk2", FlowAttribute.In,@"empssperimmchgperi",@"cilboasterikfirstname",@"cilboasterikfirstname",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrasterisk20", FlowAttribute.In,@"empssperimmchgperi",@"cilboasterikcntct2phone",@"cilboasterikcntct2phone",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrasterisk21", FlowAttribute.In,@"empssperimmchgperi",@"cilboasterikcontact2mobile",@"cilboasterikcontact2mobile",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrasterisk23", FlowAttribute.In,@"empssperimmchgperi",@"cilboasteriknation",@"cilboasteriknation",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrasterisk24", FlowAttribute.In,@"empssperimmchgperi",@"cilboasterikreligion",@"cilboasterikreligion",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrasterisk3", FlowAttribute.In,@"empssperimmchgperi",@"cilboasterikmiddlename",@"cilboasterikmiddlename",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrasterisk4", FlowAttribute.In,@"empssperimmchgperi",@"cilboasteriklastname",@"cilboasteriklastname",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrasterisk5", FlowAttribute.In,@"empssperimmchgperi",@"cilboasterikknownas",@"cilboasterikknownas",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrasterisk6", FlowAttribute.In,@"empssperimmchgperi",@"cilboasterikssncode1",@"cilboasterikssncode1",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrasterisk7", FlowAttribute.In,@"empssperimmchgperi",@"cilboasteriksincode2",@"cilboasteriksincode2",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrasterisk8", FlowAttribute.In,@"empssperimmchgperi",@"cilboasterikdob",@"cilboasterikdob",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrasterisk9", FlowAttribute.In,@"empssperimmchgperi",@"cilboasterikgender",@"cilboasterikgender",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrasteriskgt", FlowAttribute.In,@"empssperimmchgperi",@"cilboasterikgt",@"cilboasterikgt",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrauthorizerremarks1", FlowAttribute.None,@"empssperimmchgperi",@"cilboauthremarks",@"cilboauthremarks",string.Empty);
					// Age and citizenship are outputs in this service, unlike delete, where both
					// are None. A save run can therefore refresh them on the page.
					serviceExecutor.SetServiceDataSource(@"hrbnageint", FlowAttribute.Out,@"empssperimmchgperi",@"cilboage",@"cilboage",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrcitizenshipper", FlowAttribute.Out,@"empssperimmchgperi",@"cmbhrcitizenshipper",@"cmbhrcitizenshipper",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrconfirmationdate", FlowAttribute.None,@"empssperimmchgperi",@"cilboconfdueondate",@"cilboconfdueondate",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrconfirmationtime", FlowAttribute.None,@"empssperimmchgperi",@"cilboconfdueontime",@"cilboconfdueontime",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrcontact1mobile", FlowAttribute.None,@"empssperimmchgperi",@"cilboemercntct1mobile",@"cilboemercntct1mobile",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrcontact1name", FlowAttribute.None,@"empssperimmchgperi",@"cilboemercntct1name",@"cilboemercntct1name",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrcontact1phone", FlowAttribute.None,@"empssperimmchgperi",@"cilboemercntct1phone",@"cilboemercntct1phone",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrcontact2mobile", FlowAttribute.None,@"empssperimmchgperi",@"cilboemercntct2mobile",@"cilboemercntct2mobile",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrcontact2name", FlowAttribute.None,@"empssperimmchgperi",@"cilboemercntct2name",@"cilboemercntct2name",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrcontact2phone", FlowAttribute.None,@"empssperimmchgperi",@"cilboemercntct2phone",@"cilboemercntct2phone",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrcountry", FlowAttribute.In,@"empssperimmchgperi",@"cilbocountry",@"cilbocountry",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrcountrycd", FlowAttribute.None,@"empssperimmchgperi",@"cilbocountry",@"hcilbocountry",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrdob", FlowAttribute.None,@"empssperimmchgperi",@"cilbodob",@"cilbodob",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hreffecfrom", FlowAttribute.None,@"empssperimmchgperi",@"cilboprevefftime",@"cilboprevefftime",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hreffectivefrom", FlowAttribute.None,@"empssperimmchgperi",@"cilbopreveffdate",@"cilbopreveffdate",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hremployeecodec", FlowAttribute.None,@"empssperimmchgperi",@"cilboempcode",@"cilboempcode",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrempremarks", FlowAttribute.None,@"empssperimmchgperi",@"cilbotxtremarks",@"cilbotxtremarks",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrethnicitycode", FlowAttribute.None,@"empssperimmchgperi",@"cmbhrethnicity",@"hhrethnicity_hdn",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrfirstname", FlowAttribute.None,@"empssperimmchgperi",@"cilboempfirstname",@"cilboempfirstname",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrgendercd1", FlowAttribute.None,@"empssperimmchgperi",@"cmbhrgender",@"hhrgender_hdn",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrgtmodoptionupdatetxt", FlowAttribute.None,@"empssperimmchgperi",@"cilbogtselfsrv",@"cilbogtselfsrv",string.Empty);
					// The hidden element hdnhrhdn_ctxtexp is an input only in this service.
					// Approve and reject register it with None, and delete, fetch and init do not
					// register it.
					serviceExecutor.SetServiceDataSource(@"hrhdn_ctxtexp", FlowAttribute.In,@"empssperimmchgperi",@"hdnhrhdn_ctxtexp",@"hdnhrhdn_ctxtexp",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrhdncandidate2", FlowAttribute.Out,@"empssperimmchgperi",@"hdnhrhdncandidate2",@"hdnhrhdncandidate2",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrhdncandidate3", FlowAttribute.Out,@"empssperimmchgperi",@"hdnhrhdncandidate3",@"hdnhrhdncandidate3",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrhdncarprtou", FlowAttribute.Out,@"empssperimmchgperi",@"hdnhrhdncarprtou",@"hdnhrhdncarprtou",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrhdnonbrdou", FlowAttribute.Out,@"empssperimmchgperi",@"hdnhrhdnonbrdou",@"hdnhrhdnonbrdou",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrhdnouid", FlowAttribute.None,@"empssperimmchgperi",@"hdnouid",@"hdnouid",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrhdnrecou", FlowAttribute.Out,@"empssperimmchgperi",@"hdnhrhdnrecou",@"hdnhrhdnrecou",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrhdnreqarea", FlowAttribute.In,@"empssperimmchgperi",@"hdnreqarea",@"hdnreqarea",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrhdntext1", FlowAttribute.Out,@"empssperimmchgperi",@"hdntextcontrol1",@"hdntextcontrol1",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrhdnusrtyp", FlowAttribute.Out,@"empssperimmchgperi",@"hdnhrhdnusrtyp",@"hdnhrhdnusrtyp",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrhiredate", FlowAttribute.None,@"empssperimmchgperi",@"cilbohiredate",@"cilbohiredate",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrhiretime", FlowAttribute.None,@"empssperimmchgperi",@"cilbohiretime",@"cilbohiretime",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrknownas", FlowAttribute.None,@"empssperimmchgperi",@"cilboempknownas",@"cilboempknownas",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrlastname", FlowAttribute.None,@"empssperimmchgperi",@"cilboemplastname",@"cilboemplastname",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrmaritalstatus", FlowAttribute.In,@"empssperimmchgperi",@"cilbocombomaritalstatus",@"cilbocombomaritalstatus",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrmaritalstatuscode", FlowAttribute.None,@"empssperimmchgperi",@"cilbocombomaritalstatus",@"hdnmaritalstatus",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrmiddlename", FlowAttribute.None,@"empssperimmchgperi",@"cilboempmiddlename",@"cilboempmiddlename",string.Empty);
					// The two month elements txthrmnth43 and dsphrmonth43 are outputs here, None
					// in delete, and inputs then outputs in fetch.
					serviceExecutor.SetServiceDataSource(@"hrmnth1", FlowAttribute.Out,@"empssperimmchgperi",@"txthrmnth43",@"txthrmnth43",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrmnth2", FlowAttribute.Out,@"empssperimmchgperi",@"dsphrmonth43",@"dsphrmonth43",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrmodoption", FlowAttribute.In,@"empssperimmchgperi",@"cilbocombomodoptn",@"cilbocombomodoptn",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrmodoptioncode", FlowAttribute.None,@"empssperimmchgperi",@"cilbocombomodoptn",@"hdnmodoptn",string.Empty);
					// Years of service in cilboyrsofsrv is an output here and None in delete.
					serviceExecutor.SetServiceDataSource(@"hrmscsyrsofser", FlowAttribute.Out,@"empssperimmchgperi",@"cilboyrsofsrv",@"cilboyrsofsrv",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrnationality", FlowAttribute.In,@"empssperimmchgperi",@"cilbonational",@"cilbonational",string.Empty);
					// The nationality code view hdnnationalitycd is an output here. The init
					// service reads it in as an input, so a save can overwrite the code that init
					// supplied.
					serviceExecutor.SetServiceDataSource(@"hrnationalitycd", FlowAttribute.Out,@"empssperimmchgperi",@"cilbonational",@"hdnnationalitycd",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrnewefffrom", FlowAttribute.None,@"empssperimmchgperi",@"cilbonewefffrm",@"cilbonewefffrm",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrnewefffromtime", FlowAttribute.None,@"empssperimmchgperi",@"cilbonewefffrmtime",@"cilbonewefffrmtime",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrpendwith", FlowAttribute.None,@"empssperimmchgperi",@"cilbopend",@"cilbopend",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrpiethnicity", FlowAttribute.In,@"empssperimmchgperi",@"cmbhrethnicity",@"cmbhrethnicity",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrqcgender", FlowAttribute.In,@"empssperimmchgperi",@"cmbhrgender",@"cmbhrgender",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrrehiredate", FlowAttribute.None,@"empssperimmchgperi",@"cilborehiredate",@"cilborehiredate",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrrehiretime", FlowAttribute.None,@"empssperimmchgperi",@"cilborehiretime",@"cilborehiretime",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrrelationshipcode", FlowAttribute.None,@"empssperimmchgperi",@"cilbocombocntct1relwithemp",@"hdnrel1",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrrelationshipcode2", FlowAttribute.None,@"empssperimmchgperi",@"cilbocombocntct2relwithemp",@"hdnrel2",string.Empty);
					// Reuses the name hrreligion that init binds as an input, but here as an
					// output into hdnhrreligioncd. The description is still an input under
					// hrreligion1 on the next line.
					serviceExecutor.SetServiceDataSource(@"hrreligion", FlowAttribute.Out,@"empssperimmchgperi",@"cilborelig",@"hdnhrreligioncd",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrreligion1", FlowAttribute.In,@"empssperimmchgperi",@"cilborelig",@"cilborelig",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrrelwithemp1", FlowAttribute.In,@"empssperimmchgperi",@"cilbocombocntct1relwithemp",@"cilbocombocntct1relwithemp",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrrelwithemp2", FlowAttribute.In,@"empssperimmchgperi",@"cilbocombocntct2relwithemp",@"cilbocombocntct2relwithemp",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrremarks2000", FlowAttribute.None,@"empssperimmchgperi",@"cilbogtselfsrv",@"cilbogtselfsrv",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrreqstatus", FlowAttribute.In,@"empssperimmchgperi",@"cilborequeststatus",@"cilborequeststatus",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrrequeston", FlowAttribute.None,@"empssperimmchgperi",@"cilboreqdate",@"cilboreqdate",string.Empty);
					// The service reference date element cilboserrefdt is an output here and None
					// in delete.
					serviceExecutor.SetServiceDataSource(@"hrserrefdate", FlowAttribute.Out,@"empssperimmchgperi",@"cilboserrefdt",@"cilboserrefdt",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrsincode", FlowAttribute.None,@"empssperimmchgperi",@"cilbocode2sinvalue",@"cilbocode2sinvalue",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrsincode2control", FlowAttribute.None,@"empssperimmchgperi",@"cilbocodesinlabel",@"cilbocodesinlabel",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrssncode", FlowAttribute.None,@"empssperimmchgperi",@"cilbocode1ssnvalue",@"cilbocode1ssnvalue",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrssncode1control", FlowAttribute.None,@"empssperimmchgperi",@"cilbocodessnlabel",@"cilbocodessnlabel",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrssnformat", FlowAttribute.None,@"empssperimmchgperi",@"cilbossnformatcontrol",@"cilbossnformatcontrol",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrssnformatlabel", FlowAttribute.None,@"empssperimmchgperi",@"cilbossnformatlabel",@"cilbossnformatlabel",string.Empty);
					// The state code is an input under hrstatecode through hcilbostate, the same
					// name and direction as in fetch's first segment.
					serviceExecutor.SetServiceDataSource(@"hrstatecode", FlowAttribute.In,@"empssperimmchgperi",@"cilbostate",@"hcilbostate",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrstatedesc", FlowAttribute.In,@"empssperimmchgperi",@"cilbostate",@"cilbostate",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrtimestamp", FlowAttribute.None,@"empssperimmchgperi",@"hdntimestamp",@"hdntimestamp",string.Empty);
					serviceExecutor.SetServiceDataSource(@"hrtitle", FlowAttribute.None,@"empssperimmchgperi",@"cilboemptitle",@"cilboemptitle",string.Empty);
					// The title code view hdnemptitle is registered here with None. The init
					// service binds it as an input under the same name.
					serviceExecutor.SetServiceDataSource(@"hrtitlecode", FlowAttribute.None,@"empssperimmchgperi",@"cilboemptitle",@"hdnemptitle",string.Empty);
					// Status is an input here, as in fetch's first segment.
					serviceExecutor.SetServiceDataSource(@"status", FlowAttribute.In,@"empssperimmchgperi",@"dspstatus",@"dspstatus",string.Empty);


#endregion
					#region Process Service
					#region MTModelListener Call 
					
					// Runs the save service through the base class or the executor, in the same
					// way as the other branches.
					if (iEDKEIExists)
					{bReturn = base.ExecuteService(serviceExecutor, sServiceName);}
					#endregion 
					else if(bReturn)
					{
						bReturn = serviceExecutor.ExecuteService();
					}
					#endregion
                    // Reads the output before testing the result, as the other branches do.
                    outXml = serviceExecutor.GetLastOutMTD();

                    #region Getting External Page

                    if (bReturn)
                    {
                        // Passes this branch's own page context to ProcessState, unlike fetch and
                        // init.
                        ctrlState.ProcessState("HRMSEMPSS", "empsschgperi", "empssperimmchgperi", outXml, sServiceName, sPageContext, m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
                    }
                    #endregion
                    #region
                    // Runs the end hook and returns the save result.
                    if(bActEx) {objActEx.ExecuteService_End(ref sServiceName);}
					return bReturn;
					#endregion 
				}

                #region ServiceName - epsmain48srapprov

                // The approve service registers one segment in which every item is None except
                // hdnrt_stcontrol. Its mapping is the same as the reject service's apart from the
                // service name and page context.
                if (sServiceName.ToLower() == ("epsmain48srapprov"))
                {
                    // The page context passed to ProcessState after a successful approval.
                    sPageContext = "epsmain48approvtr";
                    serviceExecutor.SetExecutionContext(@"hrmsempss", @"epsmain48srapprov", @"empsschgperi", @"empssperimmchgperi");

                    // The segment here is named _hseg, and approve and reject use it with the same
                    // arguments as the delete segment.
                    serviceExecutor.SetSegmentContext(@"_hseg", "2", false, FlowAttribute.None, false);
                    // The data item is spelled canditatename here and canditateprofile below,
                    // while delete, fetch and save use candidatename. All of them bind
                    // dspcanditatename.
                    serviceExecutor.SetServiceDataSource(@"canditatename", FlowAttribute.None, @"empssperimmchgperi", @"dspcanditatename", @"dspcanditatename", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"canditateprofile", FlowAttribute.None, @"empssperimmchgperi", @"dspcanditateprofile", @"dspcanditateprofile", string.Empty);
                    // The only input registered in this service, the same hidden element whose
                    // value goes to ProcessState afterwards.
                    serviceExecutor.SetServiceDataSource(@"hdnrt_stcontrol", FlowAttribute.In, @"empssperimmchgperi", @"hdnhdnrt_stcontrol", @"hdnhdnrt_stcontrol", string.Empty);
                    // hdnhdnwfdockey and hdnhdnwforgunit are registered only in the approve and
                    // reject services.
                    serviceExecutor.SetServiceDataSource(@"hdnwfdockey", FlowAttribute.None, @"empssperimmchgperi", @"hdnhdnwfdockey", @"hdnhdnwfdockey", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hdnwforgunit", FlowAttribute.None, @"empssperimmchgperi", @"hdnhdnwforgunit", @"hdnhdnwforgunit", string.Empty);
                    // The code views registered in other services under their own names appear
                    // here with an extra h prefix. For example, hhrethnicitycode binds
                    // hhrethnicity_hdn, and hhrquickcode binds the country code view
                    // hcilbocountry.
                    serviceExecutor.SetServiceDataSource(@"hhrethnicitycode", FlowAttribute.None, @"empssperimmchgperi", @"cmbhrethnicity", @"hhrethnicity_hdn", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hhrflyrelationshipcd", FlowAttribute.None, @"empssperimmchgperi", @"cilbocombocntct1relwithemp", @"hdnrel1", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hhrflyrelationshipqcm", FlowAttribute.None, @"empssperimmchgperi", @"cilbocombocntct2relwithemp", @"hdnrel2", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hhrgendercd1", FlowAttribute.None, @"empssperimmchgperi", @"cmbhrgender", @"hhrgender_hdn", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hhrmaritalstatuscode", FlowAttribute.None, @"empssperimmchgperi", @"cilbocombomaritalstatus", @"hdnmaritalstatus", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hhrmodoptioncode", FlowAttribute.None, @"empssperimmchgperi", @"cilbocombomodoptn", @"hdnmodoptn", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hhrnationalitycd", FlowAttribute.None, @"empssperimmchgperi", @"cilbonational", @"hdnnationalitycd", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hhrquickcode", FlowAttribute.None, @"empssperimmchgperi", @"cilbocountry", @"hcilbocountry", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hhrreligion", FlowAttribute.None, @"empssperimmchgperi", @"cilborelig", @"hdnhrreligioncd", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hhrstatecode", FlowAttribute.None, @"empssperimmchgperi", @"cilbostate", @"hcilbostate", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hhrtitlecode", FlowAttribute.None, @"empssperimmchgperi", @"cilboemptitle", @"hdnemptitle", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hiddentext1", FlowAttribute.None, @"empssperimmchgperi", @"hdnhiddentext1", @"hdnhiddentext1", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hraccessdatahistory", FlowAttribute.None, @"empssperimmchgperi", @"cilbohistorygt", @"cilbohistorygt", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hractualconfdate", FlowAttribute.None, @"empssperimmchgperi", @"cilboconfdate", @"cilboconfdate", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hractualconftime", FlowAttribute.None, @"empssperimmchgperi", @"cilboconftime", @"cilboconftime", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrasterisk1", FlowAttribute.None, @"empssperimmchgperi", @"cilboasteriktitle", @"cilboasteriktitle", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrasterisk10", FlowAttribute.None, @"empssperimmchgperi", @"cilboasterikethinicty", @"cilboasterikethinicty", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrasterisk11", FlowAttribute.None, @"empssperimmchgperi", @"cilboasterikmaritalstat", @"cilboasterikmaritalstat", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrasterisk12", FlowAttribute.None, @"empssperimmchgperi", @"cilboasterikcountry", @"cilboasterikcountry", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrasterisk13", FlowAttribute.None, @"empssperimmchgperi", @"cilboasterikstate", @"cilboasterikstate", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrasterisk14", FlowAttribute.None, @"empssperimmchgperi", @"cilboasterikcntct1name", @"cilboasterikcntct1name", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrasterisk15", FlowAttribute.None, @"empssperimmchgperi", @"cilboasterikcntct1relwithemp", @"cilboasterikcntct1relwithemp", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrasterisk16", FlowAttribute.None, @"empssperimmchgperi", @"cilboasterikcntct1phone", @"cilboasterikcntct1phone", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrasterisk17", FlowAttribute.None, @"empssperimmchgperi", @"cilboasterikcntct1mobile", @"cilboasterikcntct1mobile", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrasterisk18", FlowAttribute.None, @"empssperimmchgperi", @"cilboasterikcntct2name", @"cilboasterikcntct2name", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrasterisk19", FlowAttribute.None, @"empssperimmchgperi", @"cilboasterikcntct2relwithemp", @"cilboasterikcntct2relwithemp", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrasterisk2", FlowAttribute.None, @"empssperimmchgperi", @"cilboasterikfirstname", @"cilboasterikfirstname", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrasterisk20", FlowAttribute.None, @"empssperimmchgperi", @"cilboasterikcntct2phone", @"cilboasterikcntct2phone", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrasterisk21", FlowAttribute.None, @"empssperimmchgperi", @"cilboasterikcontact2mobile", @"cilboasterikcontact2mobile", string.Empty);
                    // The element cilboasterikgt is bound here under hrasterisk22, while the other
                    // services call it hrasteriskgt.
                    serviceExecutor.SetServiceDataSource(@"hrasterisk22", FlowAttribute.None, @"empssperimmchgperi", @"cilboasterikgt", @"cilboasterikgt", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrasterisk23", FlowAttribute.None, @"empssperimmchgperi", @"cilboasteriknation", @"cilboasteriknation", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrasterisk24", FlowAttribute.None, @"empssperimmchgperi", @"cilboasterikreligion", @"cilboasterikreligion", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrasterisk3", FlowAttribute.None, @"empssperimmchgperi", @"cilboasterikmiddlename", @"cilboasterikmiddlename", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrasterisk4", FlowAttribute.None, @"empssperimmchgperi", @"cilboasteriklastname", @"cilboasteriklastname", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrasterisk5", FlowAttribute.None, @"empssperimmchgperi", @"cilboasterikknownas", @"cilboasterikknownas", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrasterisk6", FlowAttribute.None, @"empssperimmchgperi", @"cilboasterikssncode1", @"cilboasterikssncode1", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrasterisk7", FlowAttribute.None, @"empssperimmchgperi", @"cilboasteriksincode2", @"cilboasteriksincode2", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrasterisk8", FlowAttribute.None, @"empssperimmchgperi", @"cilboasterikdob", @"cilboasterikdob", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrasterisk9", FlowAttribute.None, @"empssperimmchgperi", @"cilboasterikgender", @"cilboasterikgender", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrauthorizerremarks1", FlowAttribute.None, @"empssperimmchgperi", @"cilboauthremarks", @"cilboauthremarks", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrbnageint", FlowAttribute.None, @"empssperimmchgperi", @"cilboage", @"cilboage", string.Empty);
                    // hrchemercntctinfo binds hdnemercntctinfoheading and is registered only in
                    // the approve and reject services.
                    serviceExecutor.SetServiceDataSource(@"hrchemercntctinfo", FlowAttribute.None, @"empssperimmchgperi", @"hdnemercntctinfoheading", @"hdnemercntctinfoheading", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrcitizenshipper", FlowAttribute.None, @"empssperimmchgperi", @"cmbhrcitizenshipper", @"cmbhrcitizenshipper", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrconfirmduedate", FlowAttribute.None, @"empssperimmchgperi", @"cilboconfdueondate", @"cilboconfdueondate", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrconfirmduetime", FlowAttribute.None, @"empssperimmchgperi", @"cilboconfdueontime", @"cilboconfdueontime", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrcontact1mobile", FlowAttribute.None, @"empssperimmchgperi", @"cilboemercntct1mobile", @"cilboemercntct1mobile", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrcontact1name", FlowAttribute.None, @"empssperimmchgperi", @"cilboemercntct1name", @"cilboemercntct1name", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrcontact1phone", FlowAttribute.None, @"empssperimmchgperi", @"cilboemercntct1phone", @"cilboemercntct1phone", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrcontact2mobile", FlowAttribute.None, @"empssperimmchgperi", @"cilboemercntct2mobile", @"cilboemercntct2mobile", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrcontact2name", FlowAttribute.None, @"empssperimmchgperi", @"cilboemercntct2name", @"cilboemercntct2name", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrcountry", FlowAttribute.None, @"empssperimmchgperi", @"cilbocountry", @"cilbocountry", string.Empty);
                    // In this service hrcountrycd binds hdncountrycd. The other services use the
                    // name hrcountrycd for cilbocountry through hcilbocountry, which this service
                    // registers under hhrquickcode.
                    serviceExecutor.SetServiceDataSource(@"hrcountrycd", FlowAttribute.None, @"empssperimmchgperi", @"hdncountrycd", @"hdncountrycd", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrdob", FlowAttribute.None, @"empssperimmchgperi", @"cilbodob", @"cilbodob", string.Empty);
                    // The previous effective date and time are named hreffectivefromdt and
                    // hrefffromtime here, compared with hreffectivefrom and hreffecfrom elsewhere.
                    // The elements cilbopreveffdate and cilboprevefftime stay the same.
                    serviceExecutor.SetServiceDataSource(@"hreffectivefromdt", FlowAttribute.None, @"empssperimmchgperi", @"cilbopreveffdate", @"cilbopreveffdate", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrefffromtime", FlowAttribute.None, @"empssperimmchgperi", @"cilboprevefftime", @"cilboprevefftime", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hremployeecodec", FlowAttribute.None, @"empssperimmchgperi", @"cilboempcode", @"cilboempcode", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrempremarks", FlowAttribute.None, @"empssperimmchgperi", @"cilbotxtremarks", @"cilbotxtremarks", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrethnicity", FlowAttribute.None, @"empssperimmchgperi", @"cmbhrethnicity", @"cmbhrethnicity", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrfirstname", FlowAttribute.None, @"empssperimmchgperi", @"cilboempfirstname", @"cilboempfirstname", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrgender", FlowAttribute.None, @"empssperimmchgperi", @"cmbhrgender", @"cmbhrgender", string.Empty);
                    // hrguid binds hdnguid and appears only in approve and reject.
                    serviceExecutor.SetServiceDataSource(@"hrguid", FlowAttribute.None, @"empssperimmchgperi", @"hdnguid", @"hdnguid", string.Empty);
                    // hrhdcountry binds hdncitship here, while init binds a data item of the same
                    // name to the citizenship element's hidden view.
                    serviceExecutor.SetServiceDataSource(@"hrhdcountry", FlowAttribute.None, @"empssperimmchgperi", @"hdncitship", @"hdncitship", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrhdn_ctxtexp", FlowAttribute.None, @"empssperimmchgperi", @"hdnhrhdn_ctxtexp", @"hdnhrhdn_ctxtexp", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrhdncandidate1", FlowAttribute.None, @"empssperimmchgperi", @"hdnhrhdncandidate1", @"hdnhrhdncandidate1", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrhdncandidate2", FlowAttribute.None, @"empssperimmchgperi", @"hdnhrhdncandidate2", @"hdnhrhdncandidate2", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrhdncandidate3", FlowAttribute.None, @"empssperimmchgperi", @"hdnhrhdncandidate3", @"hdnhrhdncandidate3", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrhdncarprtou", FlowAttribute.None, @"empssperimmchgperi", @"hdnhrhdncarprtou", @"hdnhrhdncarprtou", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrhdnonbrdou", FlowAttribute.None, @"empssperimmchgperi", @"hdnhrhdnonbrdou", @"hdnhrhdnonbrdou", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrhdnouid", FlowAttribute.None, @"empssperimmchgperi", @"hdnouid", @"hdnouid", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrhdnrecou", FlowAttribute.None, @"empssperimmchgperi", @"hdnhrhdnrecou", @"hdnhrhdnrecou", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrhdntext1", FlowAttribute.None, @"empssperimmchgperi", @"hdntextcontrol1", @"hdntextcontrol1", string.Empty);
                    // hrhdntext2 reads hdntextcontrol2, the element that init fills as an output
                    // under hremployeecode.
                    serviceExecutor.SetServiceDataSource(@"hrhdntext2", FlowAttribute.None, @"empssperimmchgperi", @"hdntextcontrol2", @"hdntextcontrol2", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrhdnusrtyp", FlowAttribute.None, @"empssperimmchgperi", @"hdnhrhdnusrtyp", @"hdnhrhdnusrtyp", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrhiredate", FlowAttribute.None, @"empssperimmchgperi", @"cilbohiredate", @"cilbohiredate", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrhiretime", FlowAttribute.None, @"empssperimmchgperi", @"cilbohiretime", @"cilbohiretime", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrknownas", FlowAttribute.None, @"empssperimmchgperi", @"cilboempknownas", @"cilboempknownas", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrlastname", FlowAttribute.None, @"empssperimmchgperi", @"cilboemplastname", @"cilboemplastname", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrmaritalstatus", FlowAttribute.None, @"empssperimmchgperi", @"cilbocombomaritalstatus", @"cilbocombomaritalstatus", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrmiddlename", FlowAttribute.None, @"empssperimmchgperi", @"cilboempmiddlename", @"cilboempmiddlename", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrmodoption", FlowAttribute.None, @"empssperimmchgperi", @"cilbocombomodoptn", @"cilbocombomodoptn", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrmscsyrsofser", FlowAttribute.None, @"empssperimmchgperi", @"cilboyrsofsrv", @"cilboyrsofsrv", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrnationality", FlowAttribute.None, @"empssperimmchgperi", @"cilbonational", @"cilbonational", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrneweffectivefrom", FlowAttribute.None, @"empssperimmchgperi", @"cilbonewefffrm", @"cilbonewefffrm", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrnewefffromtime", FlowAttribute.None, @"empssperimmchgperi", @"cilbonewefffrmtime", @"cilbonewefffrmtime", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrpendwith", FlowAttribute.None, @"empssperimmchgperi", @"cilbopend", @"cilbopend", string.Empty);
                    // Contact two's phone element cilboemercntct2phone is registered here as
                    // hrphone. No hrcontact2phone is registered in this service, though delete,
                    // fetch and save use that name.
                    serviceExecutor.SetServiceDataSource(@"hrphone", FlowAttribute.None, @"empssperimmchgperi", @"cilboemercntct2phone", @"cilboemercntct2phone", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrphotolocation", FlowAttribute.None, @"empssperimmchgperi", @"dsphrphotolocation", @"dsphrphotolocation", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrrehiredate", FlowAttribute.None, @"empssperimmchgperi", @"cilborehiredate", @"cilborehiredate", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrrehiretime", FlowAttribute.None, @"empssperimmchgperi", @"cilborehiretime", @"cilborehiretime", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrreligion1", FlowAttribute.None, @"empssperimmchgperi", @"cilborelig", @"cilborelig", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrrelwithemp1", FlowAttribute.None, @"empssperimmchgperi", @"cilbocombocntct1relwithemp", @"cilbocombocntct1relwithemp", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrrelwithemp2", FlowAttribute.None, @"empssperimmchgperi", @"cilbocombocntct2relwithemp", @"cilbocombocntct2relwithemp", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrremarks2000", FlowAttribute.None, @"empssperimmchgperi", @"cilbogtselfsrv", @"cilbogtselfsrv", string.Empty);
                    // The request area element hdnreqarea is registered here as hrreqarea1, not
                    // hrhdnreqarea.
                    serviceExecutor.SetServiceDataSource(@"hrreqarea1", FlowAttribute.None, @"empssperimmchgperi", @"hdnreqarea", @"hdnreqarea", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrreqstatus", FlowAttribute.None, @"empssperimmchgperi", @"cilborequeststatus", @"cilborequeststatus", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrrequeston", FlowAttribute.None, @"empssperimmchgperi", @"cilboreqdate", @"cilboreqdate", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrserrefdate", FlowAttribute.None, @"empssperimmchgperi", @"cilboserrefdt", @"cilboserrefdt", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrsincode", FlowAttribute.None, @"empssperimmchgperi", @"cilbocode2sinvalue", @"cilbocode2sinvalue", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrsincode2control", FlowAttribute.None, @"empssperimmchgperi", @"cilbocodesinlabel", @"cilbocodesinlabel", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrssncode", FlowAttribute.None, @"empssperimmchgperi", @"cilbocode1ssnvalue", @"cilbocode1ssnvalue", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrssncode1control", FlowAttribute.None, @"empssperimmchgperi", @"cilbocodessnlabel", @"cilbocodessnlabel", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrssnformat", FlowAttribute.None, @"empssperimmchgperi", @"cilbossnformatcontrol", @"cilbossnformatcontrol", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrssnformatlabel", FlowAttribute.None, @"empssperimmchgperi", @"cilbossnformatlabel", @"cilbossnformatlabel", string.Empty);
                    // The state description cilbostate is registered here as hrstate1. No separate
                    // state code item appears besides hhrstatecode above.
                    serviceExecutor.SetServiceDataSource(@"hrstate1", FlowAttribute.None, @"empssperimmchgperi", @"cilbostate", @"cilbostate", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrtimestamp", FlowAttribute.None, @"empssperimmchgperi", @"hdntimestamp", @"hdntimestamp", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrtitle", FlowAttribute.None, @"empssperimmchgperi", @"cilboemptitle", @"cilboemptitle", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"pendingwith", FlowAttribute.None, @"empssperimmchgperi", @"hdnpendingwith", @"hdnpendingwith", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"status", FlowAttribute.None, @"empssperimmchgperi", @"dspstatus", @"dspstatus", string.Empty);
                    #endregion
                    #region Process Service
                    #region MTModelListener Call

                    // Runs the approve service through the base class or the executor.
                    if (iEDKEIExists)
                    { bReturn = base.ExecuteService(serviceExecutor, sServiceName); }
                    #endregion
                    else if (bReturn)
                    {
                        bReturn = serviceExecutor.ExecuteService();
                    }
                    #endregion
                    // Reads the output before testing the result, as in every branch.
                    outXml = serviceExecutor.GetLastOutMTD();
                    #region Getting External Page

                    if (bReturn)
                    {
                        // Passes the approval page context together with the output XML and the
                        // hidden element's current value.
                        ctrlState.ProcessState("HRMSEMPSS", "empsschgperi", "empssperimmchgperi", outXml, sServiceName, sPageContext, m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
                    }
                    #endregion
                    #region
                    // Runs the end hook and returns the approve result.
                    if (bActEx) { objActEx.ExecuteService_End(ref sServiceName); }
                    return bReturn;
                    #endregion
                }

                #region ServiceName - epsmain48srreject

                // The reject service repeats the approve mapping, item for item, with the same
                // flow attributes. A change to one list usually has to be made in the other as
                // well to keep the two screens consistent.
                if (sServiceName.ToLower() == ("epsmain48srreject"))
                {
                    // The page context passed to ProcessState after a successful rejection.
                    sPageContext = "epsmain48rejecttr";
                    serviceExecutor.SetExecutionContext(@"hrmsempss", @"epsmain48srreject", @"empsschgperi", @"empssperimmchgperi");

                    // Same _hseg segment and arguments as approve.
                    serviceExecutor.SetSegmentContext(@"_hseg", "2", false, FlowAttribute.None, false);
                    serviceExecutor.SetServiceDataSource(@"canditatename", FlowAttribute.None, @"empssperimmchgperi", @"dspcanditatename", @"dspcanditatename", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"canditateprofile", FlowAttribute.None, @"empssperimmchgperi", @"dspcanditateprofile", @"dspcanditateprofile", string.Empty);
                    // As in approve, the only input in this service.
                    serviceExecutor.SetServiceDataSource(@"hdnrt_stcontrol", FlowAttribute.In, @"empssperimmchgperi", @"hdnhdnrt_stcontrol", @"hdnhdnrt_stcontrol", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hdnwfdockey", FlowAttribute.None, @"empssperimmchgperi", @"hdnhdnwfdockey", @"hdnhdnwfdockey", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hdnwforgunit", FlowAttribute.None, @"empssperimmchgperi", @"hdnhdnwforgunit", @"hdnhdnwforgunit", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hhrethnicitycode", FlowAttribute.None, @"empssperimmchgperi", @"cmbhrethnicity", @"hhrethnicity_hdn", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hhrflyrelationshipcd", FlowAttribute.None, @"empssperimmchgperi", @"cilbocombocntct1relwithemp", @"hdnrel1", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hhrflyrelationshipqcm", FlowAttribute.None, @"empssperimmchgperi", @"cilbocombocntct2relwithemp", @"hdnrel2", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hhrgendercd1", FlowAttribute.None, @"empssperimmchgperi", @"cmbhrgender", @"hhrgender_hdn", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hhrmaritalstatuscode", FlowAttribute.None, @"empssperimmchgperi", @"cilbocombomaritalstatus", @"hdnmaritalstatus", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hhrmodoptioncode", FlowAttribute.None, @"empssperimmchgperi", @"cilbocombomodoptn", @"hdnmodoptn", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hhrnationalitycd", FlowAttribute.None, @"empssperimmchgperi", @"cilbonational", @"hdnnationalitycd", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hhrquickcode", FlowAttribute.None, @"empssperimmchgperi", @"cilbocountry", @"hcilbocountry", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hhrreligion", FlowAttribute.None, @"empssperimmchgperi", @"cilborelig", @"hdnhrreligioncd", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hhrstatecode", FlowAttribute.None, @"empssperimmchgperi", @"cilbostate", @"hcilbostate", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hhrtitlecode", FlowAttribute.None, @"empssperimmchgperi", @"cilboemptitle", @"hdnemptitle", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hiddentext1", FlowAttribute.None, @"empssperimmchgperi", @"hdnhiddentext1", @"hdnhiddentext1", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hraccessdatahistory", FlowAttribute.None, @"empssperimmchgperi", @"cilbohistorygt", @"cilbohistorygt", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hractualconfdate", FlowAttribute.None, @"empssperimmchgperi", @"cilboconfdate", @"cilboconfdate", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hractualconftime", FlowAttribute.None, @"empssperimmchgperi", @"cilboconftime", @"cilboconftime", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrasterisk1", FlowAttribute.None, @"empssperimmchgperi", @"cilboasteriktitle", @"cilboasteriktitle", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrasterisk10", FlowAttribute.None, @"empssperimmchgperi", @"cilboasterikethinicty", @"cilboasterikethinicty", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrasterisk11", FlowAttribute.None, @"empssperimmchgperi", @"cilboasterikmaritalstat", @"cilboasterikmaritalstat", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrasterisk12", FlowAttribute.None, @"empssperimmchgperi", @"cilboasterikcountry", @"cilboasterikcountry", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrasterisk13", FlowAttribute.None, @"empssperimmchgperi", @"cilboasterikstate", @"cilboasterikstate", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrasterisk14", FlowAttribute.None, @"empssperimmchgperi", @"cilboasterikcntct1name", @"cilboasterikcntct1name", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrasterisk15", FlowAttribute.None, @"empssperimmchgperi", @"cilboasterikcntct1relwithemp", @"cilboasterikcntct1relwithemp", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrasterisk16", FlowAttribute.None, @"empssperimmchgperi", @"cilboasterikcntct1phone", @"cilboasterikcntct1phone", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrasterisk17", FlowAttribute.None, @"empssperimmchgperi", @"cilboasterikcntct1mobile", @"cilboasterikcntct1mobile", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrasterisk18", FlowAttribute.None, @"empssperimmchgperi", @"cilboasterikcntct2name", @"cilboasterikcntct2name", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrasterisk19", FlowAttribute.None, @"empssperimmchgperi", @"cilboasterikcntct2relwithemp", @"cilboasterikcntct2relwithemp", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrasterisk2", FlowAttribute.None, @"empssperimmchgperi", @"cilboasterikfirstname", @"cilboasterikfirstname", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrasterisk20", FlowAttribute.None, @"empssperimmchgperi", @"cilboasterikcntct2phone", @"cilboasterikcntct2phone", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrasterisk21", FlowAttribute.None, @"empssperimmchgperi", @"cilboasterikcontact2mobile", @"cilboasterikcontact2mobile", string.Empty);
                    // As in approve, cilboasterikgt is bound as hrasterisk22.
                    serviceExecutor.SetServiceDataSource(@"hrasterisk22", FlowAttribute.None, @"empssperimmchgperi", @"cilboasterikgt", @"cilboasterikgt", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrasterisk23", FlowAttribute.None, @"empssperimmchgperi", @"cilboasteriknation", @"cilboasteriknation", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrasterisk24", FlowAttribute.None, @"empssperimmchgperi", @"cilboasterikreligion", @"cilboasterikreligion", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrasterisk3", FlowAttribute.None, @"empssperimmchgperi", @"cilboasterikmiddlename", @"cilboasterikmiddlename", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrasterisk4", FlowAttribute.None, @"empssperimmchgperi", @"cilboasteriklastname", @"cilboasteriklastname", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrasterisk5", FlowAttribute.None, @"empssperimmchgperi", @"cilboasterikknownas", @"cilboasterikknownas", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrasterisk6", FlowAttribute.None, @"empssperimmchgperi", @"cilboasterikssncode1", @"cilboasterikssncode1", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrasterisk7", FlowAttribute.None, @"empssperimmchgperi", @"cilboasteriksincode2", @"cilboasteriksincode2", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrasterisk8", FlowAttribute.None, @"empssperimmchgperi", @"cilboasterikdob", @"cilboasterikdob", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrasterisk9", FlowAttribute.None, @"empssperimmchgperi", @"cilboasterikgender", @"cilboasterikgender", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrauthorizerremarks1", FlowAttribute.None, @"empssperimmchgperi", @"cilboauthremarks", @"cilboauthremarks", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrbnageint", FlowAttribute.None, @"empssperimmchgperi", @"cilboage", @"cilboage", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrchemercntctinfo", FlowAttribute.None, @"empssperimmchgperi", @"hdnemercntctinfoheading", @"hdnemercntctinfoheading", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrcitizenshipper", FlowAttribute.None, @"empssperimmchgperi", @"cmbhrcitizenshipper", @"cmbhrcitizenshipper", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrconfirmduedate", FlowAttribute.None, @"empssperimmchgperi", @"cilboconfdueondate", @"cilboconfdueondate", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrconfirmduetime", FlowAttribute.None, @"empssperimmchgperi", @"cilboconfdueontime", @"cilboconfdueontime", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrcontact1mobile", FlowAttribute.None, @"empssperimmchgperi", @"cilboemercntct1mobile", @"cilboemercntct1mobile", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrcontact1name", FlowAttribute.None, @"empssperimmchgperi", @"cilboemercntct1name", @"cilboemercntct1name", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrcontact1phone", FlowAttribute.None, @"empssperimmchgperi", @"cilboemercntct1phone", @"cilboemercntct1phone", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrcontact2mobile", FlowAttribute.None, @"empssperimmchgperi", @"cilboemercntct2mobile", @"cilboemercntct2mobile", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrcontact2name", FlowAttribute.None, @"empssperimmchgperi", @"cilboemercntct2name", @"cilboemercntct2name", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrcountry", FlowAttribute.None, @"empssperimmchgperi", @"cilbocountry", @"cilbocountry", string.Empty);
                    // As in approve, hrcountrycd reads hdncountrycd, and the country code view
                    // goes under hhrquickcode.
                    serviceExecutor.SetServiceDataSource(@"hrcountrycd", FlowAttribute.None, @"empssperimmchgperi", @"hdncountrycd", @"hdncountrycd", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrdob", FlowAttribute.None, @"empssperimmchgperi", @"cilbodob", @"cilbodob", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hreffectivefromdt", FlowAttribute.None, @"empssperimmchgperi", @"cilbopreveffdate", @"cilbopreveffdate", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrefffromtime", FlowAttribute.None, @"empssperimmchgperi", @"cilboprevefftime", @"cilboprevefftime", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hremployeecodec", FlowAttribute.None, @"empssperimmchgperi", @"cilboempcode", @"cilboempcode", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrempremarks", FlowAttribute.None, @"empssperimmchgperi", @"cilbotxtremarks", @"cilbotxtremarks", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrethnicity", FlowAttribute.None, @"empssperimmchgperi", @"cmbhrethnicity", @"cmbhrethnicity", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrfirstname", FlowAttribute.None, @"empssperimmchgperi", @"cilboempfirstname", @"cilboempfirstname", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrgender", FlowAttribute.None, @"empssperimmchgperi", @"cmbhrgender", @"cmbhrgender", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrguid", FlowAttribute.None, @"empssperimmchgperi", @"hdnguid", @"hdnguid", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrhdcountry", FlowAttribute.None, @"empssperimmchgperi", @"hdncitship", @"hdncitship", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrhdn_ctxtexp", FlowAttribute.None, @"empssperimmchgperi", @"hdnhrhdn_ctxtexp", @"hdnhrhdn_ctxtexp", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrhdncandidate1", FlowAttribute.None, @"empssperimmchgperi", @"hdnhrhdncandidate1", @"hdnhrhdncandidate1", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrhdncandidate2", FlowAttribute.None, @"empssperimmchgperi", @"hdnhrhdncandidate2", @"hdnhrhdncandidate2", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrhdncandidate3", FlowAttribute.None, @"empssperimmchgperi", @"hdnhrhdncandidate3", @"hdnhrhdncandidate3", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrhdncarprtou", FlowAttribute.None, @"empssperimmchgperi", @"hdnhrhdncarprtou", @"hdnhrhdncarprtou", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrhdnonbrdou", FlowAttribute.None, @"empssperimmchgperi", @"hdnhrhdnonbrdou", @"hdnhrhdnonbrdou", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrhdnouid", FlowAttribute.None, @"empssperimmchgperi", @"hdnouid", @"hdnouid", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrhdnrecou", FlowAttribute.None, @"empssperimmchgperi", @"hdnhrhdnrecou", @"hdnhrhdnrecou", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrhdntext1", FlowAttribute.None, @"empssperimmchgperi", @"hdntextcontrol1", @"hdntextcontrol1", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrhdntext2", FlowAttribute.None, @"empssperimmchgperi", @"hdntextcontrol2", @"hdntextcontrol2", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrhdnusrtyp", FlowAttribute.None, @"empssperimmchgperi", @"hdnhrhdnusrtyp", @"hdnhrhdnusrtyp", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrhiredate", FlowAttribute.None, @"empssperimmchgperi", @"cilbohiredate", @"cilbohiredate", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrhiretime", FlowAttribute.None, @"empssperimmchgperi", @"cilbohiretime", @"cilbohiretime", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrknownas", FlowAttribute.None, @"empssperimmchgperi", @"cilboempknownas", @"cilboempknownas", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrlastname", FlowAttribute.None, @"empssperimmchgperi", @"cilboemplastname", @"cilboemplastname", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrmaritalstatus", FlowAttribute.None, @"empssperimmchgperi", @"cilbocombomaritalstatus", @"cilbocombomaritalstatus", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrmiddlename", FlowAttribute.None, @"empssperimmchgperi", @"cilboempmiddlename", @"cilboempmiddlename", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrmodoption", FlowAttribute.None, @"empssperimmchgperi", @"cilbocombomodoptn", @"cilbocombomodoptn", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrmscsyrsofser", FlowAttribute.None, @"empssperimmchgperi", @"cilboyrsofsrv", @"cilboyrsofsrv", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrnationality", FlowAttribute.None, @"empssperimmchgperi", @"cilbonational", @"cilbonational", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrneweffectivefrom", FlowAttribute.None, @"empssperimmchgperi", @"cilbonewefffrm", @"cilbonewefffrm", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrnewefffromtime", FlowAttribute.None, @"empssperimmchgperi", @"cilbonewefffrmtime", @"cilbonewefffrmtime", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrpendwith", FlowAttribute.None, @"empssperimmchgperi", @"cilbopend", @"cilbopend", string.Empty);
                    // As in approve, contact two's phone is registered as hrphone.
                    serviceExecutor.SetServiceDataSource(@"hrphone", FlowAttribute.None, @"empssperimmchgperi", @"cilboemercntct2phone", @"cilboemercntct2phone", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrphotolocation", FlowAttribute.None, @"empssperimmchgperi", @"dsphrphotolocation", @"dsphrphotolocation", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrrehiredate", FlowAttribute.None, @"empssperimmchgperi", @"cilborehiredate", @"cilborehiredate", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrrehiretime", FlowAttribute.None, @"empssperimmchgperi", @"cilborehiretime", @"cilborehiretime", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrreligion1", FlowAttribute.None, @"empssperimmchgperi", @"cilborelig", @"cilborelig", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrrelwithemp1", FlowAttribute.None, @"empssperimmchgperi", @"cilbocombocntct1relwithemp", @"cilbocombocntct1relwithemp", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrrelwithemp2", FlowAttribute.None, @"empssperimmchgperi", @"cilbocombocntct2relwithemp", @"cilbocombocntct2relwithemp", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrremarks2000", FlowAttribute.None, @"empssperimmchgperi", @"cilbogtselfsrv", @"cilbogtselfsrv", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrreqarea1", FlowAttribute.None, @"empssperimmchgperi", @"hdnreqarea", @"hdnreqarea", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrreqstatus", FlowAttribute.None, @"empssperimmchgperi", @"cilborequeststatus", @"cilborequeststatus", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrrequeston", FlowAttribute.None, @"empssperimmchgperi", @"cilboreqdate", @"cilboreqdate", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrserrefdate", FlowAttribute.None, @"empssperimmchgperi", @"cilboserrefdt", @"cilboserrefdt", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrsincode", FlowAttribute.None, @"empssperimmchgperi", @"cilbocode2sinvalue", @"cilbocode2sinvalue", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrsincode2control", FlowAttribute.None, @"empssperimmchgperi", @"cilbocodesinlabel", @"cilbocodesinlabel", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrssncode", FlowAttribute.None, @"empssperimmchgperi", @"cilbocode1ssnvalue", @"cilbocode1ssnvalue", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrssncode1control", FlowAttribute.None, @"empssperimmchgperi", @"cilbocodessnlabel", @"cilbocodessnlabel", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrssnformat", FlowAttribute.None, @"empssperimmchgperi", @"cilbossnformatcontrol", @"cilbossnformatcontrol", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrssnformatlabel", FlowAttribute.None, @"empssperimmchgperi", @"cilbossnformatlabel", @"cilbossnformatlabel", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrstate1", FlowAttribute.None, @"empssperimmchgperi", @"cilbostate", @"cilbostate", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrtimestamp", FlowAttribute.None, @"empssperimmchgperi", @"hdntimestamp", @"hdntimestamp", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"hrtitle", FlowAttribute.None, @"empssperimmchgperi", @"cilboemptitle", @"cilboemptitle", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"pendingwith", FlowAttribute.None, @"empssperimmchgperi", @"hdnpendingwith", @"hdnpendingwith", string.Empty);
                    serviceExecutor.SetServiceDataSource(@"status", FlowAttribute.None, @"empssperimmchgperi", @"dspstatus", @"dspstatus", string.Empty);

                    #endregion
                    #region Process Service
                    #region MTModelListener Call

                    // Runs the reject service through the base class or the executor.
                    if (iEDKEIExists)
                    { bReturn = base.ExecuteService(serviceExecutor, sServiceName); }
                    #endregion
                    else if (bReturn)
                    {
                        bReturn = serviceExecutor.ExecuteService();
                    }
                    #endregion
                    // Reads the output before testing the result.
                    outXml = serviceExecutor.GetLastOutMTD();
                    #region Getting External Page

                    if (bReturn)
                    {
                        // Passes the rejection page context to ProcessState.
                        ctrlState.ProcessState("HRMSEMPSS", "empsschgperi", "empssperimmchgperi", outXml, sServiceName, sPageContext, m_conhdnhdnrt_stcontrol.GetControlValue("hdnhdnrt_stcontrol"));
                    }
                    #endregion
                    #region
                    // Runs the end hook and returns the reject result.
                    if (bActEx) { objActEx.ExecuteService_End(ref sServiceName); }
                    return bReturn;
                    #endregion
                }

                #region Out of Objects 

                #region MTModelListener: Call Base Class for execution

				// Reached only when no branch matched. With iEDKEIExists set, the base class gets
				// a null executor and the name, and its result is returned directly. Neither the
				// end hook nor ProcessState runs on this path.
				if (iEDKEIExists)
				{return base.ExecuteService(null, sServiceName);}

				#endregion 
				// This exception is thrown inside the try block, so the catch below registers it
				// as a page message and rethrows it wrapped. For example, a call with the name foo
				// when iEDKEIExists is false ends with a message containing Invalid Service.
				throw new  Exception(@"Invalid Service");

				#endregion 
		
			}
			#region 
			catch ( Exception exc ) 
			{
				// The error hook gets both the name and the exception by ref, so it can replace
				// the exception. The message registered and rethrown below then comes from
				// whatever exc refers to after the hook returns.
				if(bActEx) {objActEx.ExecuteService_ErrHdlr(ref sServiceName,ref exc);}
				//register error message in collection
				FillMessageObject (@"empssperimmchgperi : ExecuteService(sServiceName = " +"\""+sServiceName +"\""+ ")",@"ILBO0019",exc.Message);
				// Rethrows a new plain Exception with the same message and the caught exception as
				// its inner exception. Callers see Exception as the type, and the original type
				// and stack trace are on InnerException.
				throw new Exception(exc.Message, exc);
			}
			#endregion 

		}

     		
}
}
