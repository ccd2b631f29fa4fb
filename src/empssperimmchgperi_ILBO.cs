/*
 * Supplies the screen's tab bookkeeping, task-data preparation and page URL on top of CILBO.
 * AddDirtyTab lists a tab name once under a dtabs element. ObsoleteGetTaskData makes sure a ci
 * element exists before handing off to the base GetTaskData. GetDisplayURL picks the page for a
 * tab. When bActEx is set, each of the last two methods calls objActEx hooks at its start, at its
 * end or on error, then records the failure through FillMessageObject and rethrows it with the
 * original as the inner exception.
 */
using System;
using System.Web;
using System.Xml;
using System.Data.SqlClient;

using Ramco.VW.RT.Web.Core;
using Plf.Ramco.WebCallout.Interface;

using Ramco.VW.RT.State;
namespace empsschgperi
{
	#region Class Declaration
	internal sealed partial class empssperimmchgperi : CILBO
	{
		#region Private variable Declaration

		#endregion
		#region Private Methods		
		/// <summary>
		/// Creates dtabs under trpi/scri/ii only when no dtabs element exists anywhere in the
		/// document, and adds a t element only if none already carries that name, so repeated calls
		/// for one tab change nothing.
		/// </summary>
		private void AddDirtyTab(XmlDocument xmlDom,XmlElement eltDTabs,string tabName)
		{
			XmlElement eltSi = xmlDom.SelectSingleNode("trpi/scri/ii") as XmlElement;
			eltDTabs = xmlDom.SelectSingleNode("//dtabs") as XmlElement;
			if(eltDTabs==null)
			{
				eltDTabs = xmlDom.CreateElement("dtabs");
				eltSi.AppendChild(eltDTabs);
			}
			XmlElement eltT = xmlDom.SelectSingleNode("//dtabs/t[@n='" + tabName + "']") as XmlElement;
			if(eltT == null)
			{
				eltT = xmlDom.CreateElement("t");
				eltT.SetAttribute("n",tabName);
				eltDTabs.AppendChild(eltT);
			}
		}

		private void ObsoleteGetTaskData(string sTabName, string  sTaskName, XmlNode nodeScreenInfo)
		{
			
			try
			{
				if(bActEx)
				{
					objActEx.GetTaskData_Start( ref sTabName,ref  sTaskName, ref nodeScreenInfo);
				}
			    ISessionManager objSessionManager = (ISessionManager)HttpContext.Current.Session["SessionManager"];
				ContextData objContextData = objSessionManager.GetContextObject();
				XmlDocument ScrinfoDOM = nodeScreenInfo.OwnerDocument;
				XmlElement xmlDocChild;
				// The ci element is created only when trpi/scri/ci is absent, so calling this
				// twice does not add a second ci.
				if(ScrinfoDOM.SelectSingleNode("trpi/scri/ci")== null)
				{
					xmlDocChild = ScrinfoDOM.CreateElement("ci");
					nodeScreenInfo.AppendChild( xmlDocChild);
				}
				else
				{
					xmlDocChild = ScrinfoDOM.SelectSingleNode("trpi/scri/ci") as XmlElement;
				}
				
				base.GetTaskData(sTabName,sTaskName,nodeScreenInfo);
				if(bActEx)
				{
					objActEx.GetTaskData_End( ref sTabName,ref  sTaskName, ref nodeScreenInfo);
				}
			}
			catch(Exception exp)
			{
				if(bActEx)
				{
					objActEx.GetTaskData_ErrHdlr( ref sTabName,ref  sTaskName, ref nodeScreenInfo,ref  exp);
				}
				// The logged context includes the whole screen XML, tagged ILBO0017.
				FillMessageObject("empssperimmchgperi : ObsoleteGetTaskData(sTabName = \""+sTabName+"\", sTaskName = \""+sTaskName+"\",  nodeScreenInfo = \""+nodeScreenInfo.OuterXml+"\" )","ILBO0017",exp.Message);
				throw new Exception(exp.Message,exp); 
			}
		}
		#endregion Private Methods

		#region ILBO Member Methodes
		public override string GetDisplayURL(string sTabName)
		{
			try
			{
				if(bActEx)
				{
					objActEx.GetDisplayURL_Start( ref sTabName);
				}
				sTabName.ToLower();
				// An empty tab name maps to this screen's own page. Any other name is resolved by
				// the base only when iEDKEIExists is set, and otherwise fails and is logged as
				// ILBO0018.
				if(sTabName == String.Empty)
				{
					return "empsschgperi_empssperimmchgperi.htm";
				}
				else
				{
					if(iEDKEIExists)
					{
						return base.GetDisplayURL(sTabName);
					}
					else
					{
						throw new Exception("Invalid TabName");
					}
				}
			}
			catch(Exception exp)
			{
				if(bActEx)
				{
					objActEx.GetDisplayURL_ErrHdlr( ref sTabName,ref  exp);
				}
				FillMessageObject("empssperimmchgperi : GetDisplayURL(sTabName = \"" + sTabName + "\")","ILBO0018",exp.Message);
				throw new Exception(exp.Message,exp); 
			}
		} 
		#endregion ILBO Member Methodes
	}
	#endregion Class Declaration
}
