using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Lormebex.Common
{
	/// <summary>
	/// Joins the keys of a data module to its controls: RadioButton (a panel of radio buttons),
	/// CheckBox (a panel of checkboxes, flags), bool (a CheckBox), double (a NumericTextBox), string (a control's Text).
	/// </summary>
	public class DataMap
	{
		private AbstractDataModule module;
		private List<Tuple<string, Control, Type>> entries = new List<Tuple<string, Control, Type>>();

		public DataMap(AbstractDataModule module)
		{
			this.module = module;
		}

		public void Register(string key, Control control, Type type)
		{
			entries.Add(Tuple.Create(key, control, type));
		}

		public void Get()
		{
			foreach(var e in entries)
			{
				if(e.Item3 == typeof(RadioButton)) { module[e.Item1] = module.GetRadioData(e.Item2); }
				else if(e.Item3 == typeof(CheckBox)) { module[e.Item1] = module.GetCheckBoxData(e.Item2); }
				else if(e.Item3 == typeof(bool)) { module[e.Item1] = ((CheckBox)e.Item2).Checked; }
				else if(e.Item3 == typeof(double)) { module[e.Item1] = ((NumericTextBox)e.Item2).DoubleValue; }
				else { module[e.Item1] = e.Item2.Text; }
			}
		}

		public void Set()
		{
			foreach(var e in entries)
			{
				if(e.Item3 == typeof(RadioButton)) { module.SetRadioData(e.Item1, e.Item2); }
				else if(e.Item3 == typeof(CheckBox)) { module.SetCheckBoxData(e.Item1, e.Item2); }
				else if(e.Item3 == typeof(bool)) { ((CheckBox)e.Item2).Checked = module.GetBool(e.Item1); }
				else if(e.Item3 == typeof(double)) { e.Item2.Text = module.GetDouble(e.Item1).ToString(AbstractDataModule.INV); }
				else { e.Item2.Text = module.GetString(e.Item1); }
			}
		}
	}
}
