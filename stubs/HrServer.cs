// Replacement for the HR back end that runs the activity's named services (the real server
// cannot be had). It keeps, per employee, the current record and at most one change request,
// each a table of data item name to value, seeded from hrdata.xml beside the assembly.
using System;
using System.IO;
using System.Xml;
using System.Linq;
using System.Globalization;
using System.Collections.Generic;

namespace HrBackEnd
{
	/// <summary>A service's output: single values by data item, and rows by multi-row segment.</summary>
	public class ServiceResult
	{
		public Dictionary<string, string> Values { get; } = new Dictionary<string, string>();
		public Dictionary<string, List<Dictionary<string, string>>> Rows { get; } = new Dictionary<string, List<Dictionary<string, string>>>();

		public string ToXml(string sServiceName)
		{
			XmlDocument doc = new XmlDocument();
			XmlElement eltOut = doc.CreateElement("mtd");
			eltOut.SetAttribute("s", sServiceName);
			doc.AppendChild(eltOut);
			AddItems(eltOut, Values);
			foreach (KeyValuePair<string, List<Dictionary<string, string>>> segment in Rows)
			{
				XmlElement eltSegment = doc.CreateElement("seg");
				eltSegment.SetAttribute("n", segment.Key);
				eltOut.AppendChild(eltSegment);
				foreach (Dictionary<string, string> row in segment.Value)
					AddItems((XmlElement)eltSegment.AppendChild(doc.CreateElement("r")), row);
			}
			return doc.OuterXml;
		}

		static void AddItems(XmlElement parent, Dictionary<string, string> items)
		{
			foreach (KeyValuePair<string, string> item in items)
			{
				XmlElement eltItem = parent.OwnerDocument.CreateElement("i");
				eltItem.SetAttribute("n", item.Key);
				eltItem.InnerText = item.Value;
				parent.AppendChild(eltItem);
			}
		}
	}

	public class HrServer
	{
		const string Pending = "Pending";
		readonly Dictionary<string, Dictionary<string, string>> records = new Dictionary<string, Dictionary<string, string>>();
		readonly Dictionary<string, Dictionary<string, string>> requests = new Dictionary<string, Dictionary<string, string>>();
		readonly Dictionary<string, List<Dictionary<string, string>>> lists = new Dictionary<string, List<Dictionary<string, string>>>();
		readonly string sOUInstance;

		public string FirstEmployeeCode { get; private set; }

		public HrServer()
		{
			XmlDocument doc = new XmlDocument();
			doc.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "hrdata.xml"));
			sOUInstance = doc.DocumentElement.GetAttribute("ouinstance");
			foreach (XmlElement eltEmployee in doc.SelectNodes("hr/employee"))
			{
				Dictionary<string, string> record = Attributes(eltEmployee);
				Derive(record);
				records[record["hremployeecodec"]] = record;
				FirstEmployeeCode = FirstEmployeeCode ?? record["hremployeecodec"];
			}
			foreach (XmlElement eltList in doc.SelectNodes("hr/list"))
			{
				List<Dictionary<string, string>> rows = eltList.SelectNodes("row").Cast<XmlElement>().Select(Attributes).ToList();
				foreach (string sSegment in eltList.GetAttribute("segments").Split(' '))
					lists[sSegment] = rows;
			}
		}

		static Dictionary<string, string> Attributes(XmlElement element)
		{
			return element.Attributes.Cast<XmlAttribute>().ToDictionary(a => a.Name, a => a.Value);
		}

		/// <summary>Runs a service for the bound employee code, or the session user's when it is empty.</summary>
		public ServiceResult Execute(string sServiceName, Dictionary<string, string> inputs, string sUser)
		{
			string sEmployee;
			if (!inputs.TryGetValue("hremployeecodec", out sEmployee) || sEmployee == string.Empty)
				sEmployee = sUser;
			if (!records.ContainsKey(sEmployee))
				throw new Exception("Unknown employee code '" + sEmployee + "'");
			ServiceResult result = new ServiceResult();
			Dictionary<string, string> request;
			requests.TryGetValue(sEmployee, out request);
			switch (sServiceName)
			{
				case "emss_cpi_perinfo_init_srv":
					foreach (KeyValuePair<string, List<Dictionary<string, string>>> list in lists)
						result.Rows[list.Key] = list.Value;
					result.Values["hremployeecode"] = sEmployee;
					result.Values["hrvaluecode"] = records[sEmployee]["hrvaluecode"];
					break;
				case "emss_cpi_perinfo_fet_srv":
					Copy(IsOpen(request) ? request : records[sEmployee], result.Values);
					result.Values["hrreqstatus"] = request == null ? string.Empty : request["hrreqstatus"];
					break;
				case "emss_cpi_saveperinfo_srv":
					request = new Dictionary<string, string>(inputs);
					request["hremployeecodec"] = sEmployee;
					Derive(request);
					request["hrreqstatus"] = Pending;
					requests[sEmployee] = request;
					Copy(request, result.Values);
					break;
				case "emss_cpi_delperinfo_srv":
					OpenRequest(request);
					requests.Remove(sEmployee);
					break;
				case "epsmain48srapprov":
					Copy(OpenRequest(request), records[sEmployee]);
					records[sEmployee].Remove("hrreqstatus");
					Decide(request, "Approved", result);
					break;
				case "epsmain48srreject":
					Decide(OpenRequest(request), "Rejected", result);
					break;
				case "emss_cpi_viewcurrecpi_fet_srv":
					Copy(records[sEmployee], result.Values);
					break;
				case "emsscpisingstal_ser":
					result.Values["csouinstance"] = sOUInstance;
					break;
				default:
					throw new Exception("Unknown service '" + sServiceName + "'");
			}
			return result;
		}

		static bool IsOpen(Dictionary<string, string> request)
		{
			return request != null && request["hrreqstatus"] == Pending;
		}

		static Dictionary<string, string> OpenRequest(Dictionary<string, string> request)
		{
			if (!IsOpen(request))
				throw new Exception("No open change request");
			return request;
		}

		static void Decide(Dictionary<string, string> request, string sStatus, ServiceResult result)
		{
			request["hrreqstatus"] = sStatus;
			result.Values["hrreqstatus"] = sStatus;
			result.Values["status"] = sStatus;
		}

		static void Copy(Dictionary<string, string> from, Dictionary<string, string> to)
		{
			foreach (KeyValuePair<string, string> item in from)
				to[item.Key] = item.Value;
		}

		/// <summary>
		/// Age from the date of birth; years and months of service from the service reference
		/// date, which is the rehire date where given, else the hire date.
		/// </summary>
		static void Derive(Dictionary<string, string> record)
		{
			DateTime dtBirth, dtReference;
			if (TryDate(record, "hrdob", out dtBirth))
				record["hrbnageint"] = (Months(dtBirth) / 12).ToString();
			if (TryDate(record, "hrrehiredate", out dtReference) || TryDate(record, "hrhiredate", out dtReference))
			{
				int nMonths = Months(dtReference);
				record["hrserrefdate"] = dtReference.ToString("yyyy-MM-dd");
				record["hrmscsyrsofser"] = (nMonths / 12).ToString();
				record["hrmnth2"] = (nMonths % 12).ToString();
			}
		}

		static bool TryDate(Dictionary<string, string> record, string sItem, out DateTime date)
		{
			string sValue;
			date = DateTime.MinValue;
			return record.TryGetValue(sItem, out sValue) && DateTime.TryParse(sValue, CultureInfo.InvariantCulture, DateTimeStyles.None, out date);
		}

		/// <summary>Whole months from a date to today.</summary>
		static int Months(DateTime from)
		{
			DateTime today = DateTime.Today;
			return (today.Year - from.Year) * 12 + today.Month - from.Month - (today.Day < from.Day ? 1 : 0);
		}
	}
}
