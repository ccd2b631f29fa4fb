using System;
using System.Web;
using System.Collections.Generic;
using Ramco.VW.RT.Web.Core;
using Plf.Ramco.WebCallout;
namespace  empsschgperi
{
	/// <summary>
	/// Class activity.
	/// </summary>
    [Serializable]
	public  class activity:CActivity
	{

		/// <summary>
		/// Single-instance screens; they live as long as this serializable activity.
		/// </summary>
		private empssperimmchgperi m_oempssperimmchgperi = null;
		private empssperivevcurrpi m_oempssperivevcurrpi = null;
		private Dictionary<string, object> htContextItems = new Dictionary<string,object>();

		/// <summary>
		/// Per-row screen instances for repeated layouts, keyed by zero-based row.
		/// </summary>
		private Dictionary<long,empssperimmchgperi> m_oempssperimmchgperi_Cyclic = new Dictionary<long,empssperimmchgperi>();
		private Dictionary<long,empssperivevcurrpi> m_oempssperivevcurrpi_Cyclic = new Dictionary<long,empssperivevcurrpi>();
		/// <summary>
		/// Constructor empsschgperi
		/// </summary>
		public activity()
		{
			this.ComponentName ="HRMSEMPSS";
			this.ActivityName ="empsschgperi";
		}

		/// <summary>
		/// Get an instance of ILBO with the specified ILBOCode, validate it against its Context.
		/// </summary>
		/// <param name="sILBOCode">The ILBOCode Of the ILBO to be created.</param>
		/// <returns>ILBOInstance</returns>
		public override IILBO GetILBO(string sILBOCode)
		{
			try
			{
				switch(sILBOCode)
				{
					case "empssperimmchgperi":
						// One instance per screen is created lazily and reused on every later call
						// until DisposeILBO clears the field, so its state survives across
						// requests for that screen.
						if(m_oempssperimmchgperi == null)
						{
							m_oempssperimmchgperi = new empssperimmchgperi();
						}
						return m_oempssperimmchgperi;
					case "empssperivevcurrpi":
						if(m_oempssperivevcurrpi == null)
						{
							m_oempssperivevcurrpi = new empssperivevcurrpi();
						}
						return m_oempssperivevcurrpi;
				}
				// Codes not handled here fall through to the base class, so adding a screen means
				// adding a case to all four Get and Dispose methods.
				return base.GetILBO(sILBOCode);
			}
			catch(Exception ex)
			{
				FillMessageObject("activity : GetILBO( sILBOCode = \"" + sILBOCode + "\")", "Act0001" , ex.Message);
				// The original exception is kept as InnerException, so its stack trace survives
				// the rethrow.
				throw new Exception(ex.Message, ex);
			}

		}

		/// <summary>
		/// The instance of ILBO with the specified ILBOCode will be removed, if it exists. 
		/// </summary>
		/// <param name="sILBOCode">The ILBOCode Of the ILBO to be removed.</param>
		public override void DisposeILBO(string sILBOCode)
		{
			try
			{
				switch(sILBOCode)
				{
					case "empssperimmchgperi":
						// Only the reference is dropped; the next GetILBO call for this code
						// builds a fresh instance.
						m_oempssperimmchgperi = null;
						break;
					case "empssperivevcurrpi":
						m_oempssperivevcurrpi = null;
						break;
					default:
						base.DisposeILBO(sILBOCode);
						break;
				}
			}
			catch(Exception ex)
			{
				FillMessageObject("activity : DisposeILBO( sILBOCode = \"" + sILBOCode + "\")", "Act0002" , ex.Message);
				throw new Exception(ex.Message, ex);
			}
		}


		/// <summary>
		/// Get an instance of ILBO with the specified ILBOCode and lILBOIndex, validate it against its Context.
		/// </summary>
		/// <param name="sILBOCode">The ILBOCode Of the ILBO to be created.</param>
		/// <param name="lILBOIndex">Index of the current iteration (starts with 1). Only used for ILBOs inside a cyclic</param>
		/// <returns>ILBOInstance</returns>
		public override IILBO GetILBOEx(string sILBOCode, long lILBOIndex)
		{
			try
			{
				switch(sILBOCode)
				{
					case "empssperimmchgperi":
						// Cyclic instances are keyed by lILBOIndex - 1, so the 1-based row index 1
						// is stored under key 0. DisposeILBOEx must subtract 1 the same way, or
						// rows could not be removed.
						if(!m_oempssperimmchgperi_Cyclic.ContainsKey(lILBOIndex - 1))
						{
							m_oempssperimmchgperi_Cyclic.Add(lILBOIndex - 1, new empssperimmchgperi());
						} 
						return m_oempssperimmchgperi_Cyclic[lILBOIndex - 1];
					case "empssperivevcurrpi":
						if(!m_oempssperivevcurrpi_Cyclic.ContainsKey(lILBOIndex - 1))
						{
							m_oempssperivevcurrpi_Cyclic.Add(lILBOIndex - 1, new empssperivevcurrpi());
						} 
						return m_oempssperivevcurrpi_Cyclic[lILBOIndex - 1];
				}
				return base.GetILBOEx(sILBOCode, lILBOIndex);
			}
			catch(Exception ex)
			{
				FillMessageObject("activity : GetILBOEx( sILBOCode = \"" + sILBOCode + "\")", "Act0001" , ex.Message);
				throw new Exception(ex.Message, ex);
			}
		}

		/// <summary>
		/// The instance of ILBO with the specified ILBOCode and lILBOIndex will be removed, if it exists. 
		/// </summary>
		/// <param name="sILBOCode">The ILBOCode Of the ILBO to be removed.</param>
		/// <param name="lILBOIndex">Index of the current iteration (starts with 1). Only used for ILBOs inside a cyclic</param>
		public override void DisposeILBOEx(string sILBOCode, long lILBOIndex)
		{
			try
			{ 
				switch(sILBOCode)
				{
					case "empssperimmchgperi":
						// An index of 0 or less removes every cached row of this screen rather
						// than one entry; row 3 removes key 2 only.
						if(lILBOIndex > 0)
						{
							m_oempssperimmchgperi_Cyclic.Remove(lILBOIndex - 1);
						}
						else
						{
							m_oempssperimmchgperi_Cyclic.Clear();
						}
						break;
					case "empssperivevcurrpi":
						if(lILBOIndex > 0)
						{
							m_oempssperivevcurrpi_Cyclic.Remove(lILBOIndex - 1);
						}
						else
						{
							m_oempssperivevcurrpi_Cyclic.Clear();
						}
						break;
					default:
						base.DisposeILBOEx(sILBOCode, lILBOIndex);
						break;
				}
			}
			catch(Exception ex)
			{
				FillMessageObject("activity : DisposeILBOEx( sILBOCode = \"" + sILBOCode + "\")", "Act0002" , ex.Message);
				throw new Exception(ex.Message, ex);
			}
		}



		/// <summary>
		/// Get context value based on the context name.
		/// </summary>
		/// <param name="sContextName">The Context Name Of the ILBO.</param>
		/// <returns>Context value</returns>
		public override object GetContextValue(string sContextName)
		{
			try
			{
				// The indexer throws KeyNotFoundException for a name never set, and a null name
				// throws as well; either way an error message is recorded and the call fails
				// rather than returning null.
				return htContextItems[sContextName];
			}
			catch(Exception ex)
			{
				FillMessageObject("activity : GetContextValue(sContextName = \"" + sContextName + "\")", "Act0003" , ex.Message);
				throw new Exception(ex.Message, ex);
			}
					
		}

		/// <summary>
		///Set a value of the specifed context Name.
		/// </summary>
		/// <param name="sContextName">Unique name of an ILBOInstance context object</param>
		/// <param name="sContextValue">Value of the context object</param>
		public override void SetContextValue(string sContextName, object sContextValue)
		{
			try
			{
				// Setting an existing name overwrites its value, so the last write wins; null
				// values are allowed.
				htContextItems[sContextName] = sContextValue;
			}
			catch(Exception ex)
			{
				FillMessageObject("activity : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "Act0004" , ex.Message);
				throw new Exception(ex.Message, ex);
			}
		}

		private void FillMessageObject(string sMethod, string sErrNumber, string sErrMessage)
		{
			try
			{
				// Needs an HttpContext with a session holding "SessionManager"; any failure here
				// is swallowed so that reporting an error never hides the exception being rethrown
				// by the caller.
				ISessionManager oSM = (ISessionManager)HttpContext.Current.Session["SessionManager"];
				IMessage oMessage = oSM.GetMessageObject();
				// The "5" is passed as given to the message object along with the method
				// description used as the source.
				oMessage.AddMessage(sErrNumber, sErrMessage, sMethod, string.Empty, "5");
			}
			catch(Exception)
			{
			}
		}

	}
}
