// Stand-in for the host web runtime's screen controls. The runtime is not available here;
// these keep just what the screens and the example host call.
using System.Collections.Generic;
using System.Xml;
using Ramco.VW.RT.Web.Core;

namespace Ramco.VW.RT.Web.Core
{
	/// <summary>How much RenderAsXML writes: everything, or the values alone.</summary>
	public enum RenderType { renderComplete, Controls }

	/// <summary>A data control: values kept per view name and instance.</summary>
	public interface IControl
	{
		string GetControlValue(string sViewName, long lInstance = 0);
		void SetControlValue(string sViewName, string sValue, long lInstance = 0);
		void RenderAsXML(RenderType renderType, XmlElement parent);
	}

	public interface ILayoutControl
	{
		string ID { get; }
	}

	/// <summary>A tab: the names of the controls and layout controls placed on it.</summary>
	public interface ITabControl : ILayoutControl
	{
		List<string> Controls { get; }
		List<string> LayoutControls { get; }
	}
}

namespace Ramco.VW.RT.Web.Controls
{
	public enum ControlType { TextBox, Button, List, HiddenField, Hidden, NTextControl }

	/// <summary>
	/// Values per view and instance. Instance 0 is the control's own value; a list control keeps
	/// its rows in instances 1, 2, ...
	/// </summary>
	public abstract class DataControl : IControl
	{
		readonly Dictionary<string, SortedDictionary<long, string>> values = new Dictionary<string, SortedDictionary<long, string>>();
		string sID;
		ControlType controlType;

		public void SetIdentity(string sControlID, ControlType type)
		{
			sID = sControlID;
			controlType = type;
		}

		public string GetControlValue(string sViewName, long lInstance = 0)
		{
			SortedDictionary<long, string> instances;
			string sValue;
			return values.TryGetValue(sViewName, out instances) && instances.TryGetValue(lInstance, out sValue) ? sValue : string.Empty;
		}

		public void SetControlValue(string sViewName, string sValue, long lInstance = 0)
		{
			SortedDictionary<long, string> instances;
			if (!values.TryGetValue(sViewName, out instances))
				values[sViewName] = instances = new SortedDictionary<long, string>();
			instances[lInstance] = sValue;
		}

		public void ClearAll()
		{
			values.Clear();
		}

		/// <summary>Appends one "c" element holding a "v" element per view and instance.</summary>
		public void RenderAsXML(RenderType renderType, XmlElement parent)
		{
			XmlDocument doc = parent.OwnerDocument;
			XmlElement eltControl = doc.CreateElement("c");
			eltControl.SetAttribute("n", sID);
			if (renderType == RenderType.renderComplete)
				eltControl.SetAttribute("t", controlType.ToString());
			foreach (KeyValuePair<string, SortedDictionary<long, string>> view in values)
			{
				foreach (KeyValuePair<long, string> instance in view.Value)
				{
					XmlElement eltValue = doc.CreateElement("v");
					eltValue.SetAttribute("n", view.Key);
					if (instance.Key != 0)
						eltValue.SetAttribute("i", instance.Key.ToString());
					eltValue.InnerText = instance.Value;
					eltControl.AppendChild(eltValue);
				}
			}
			parent.AppendChild(eltControl);
		}
	}

	public class Edit : DataControl { }

	/// <summary>A list control: its selected value is instance 0, its list rows the instances after it.</summary>
	public class Combo : DataControl { }
}

namespace Ramco.VW.RT.Web.Core.Controls.LayoutControls
{
	public class LayoutControl : ILayoutControl
	{
		public string ID { get; private set; }

		public void SetIdentity(string sID)
		{
			ID = sID;
		}

		/// <summary>Layout controls hold no data of their own.</summary>
		public virtual void Clear() { }
	}

	public class Button : LayoutControl { }

	public class Link : LayoutControl { }

	public class Section : LayoutControl { }

	public class Tab : LayoutControl, ITabControl
	{
		public List<string> Controls { get; } = new List<string>();
		public List<string> LayoutControls { get; } = new List<string>();

		public void AddControl(string sControlID)
		{
			Controls.Add(sControlID);
		}

		public void AddLayoutControl(string sLayoutControlID)
		{
			LayoutControls.Add(sLayoutControlID);
		}

		/// <summary>Drops the data controls placed on the tab; the screen places them again.</summary>
		public override void Clear()
		{
			Controls.Clear();
		}
	}
}
