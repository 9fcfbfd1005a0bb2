using System;
using System.Collections;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Lormebex.Printing;

namespace Lormebex.Common
{
	/// <summary>
	/// The data of one part of the examination: read from its controls, put back into them and written into the report.
	/// </summary>
	public abstract class AbstractDataModule
	{
		public static readonly CultureInfo INV = CultureInfo.InvariantCulture;

		protected string name;
		private Hashtable data = new Hashtable();

		public object this[string key]
		{
			get { return data[key]; }
			set { data[key] = value; }
		}

		public virtual void Initialize()
		{
			data.Clear();
		}

		public virtual void GetData(Control control)
		{
		}

		public virtual void SetData(Control control)
		{
		}

		public abstract Render FillRender(Render render);

		public virtual DataMap GetDataMap(Control control)
		{
			return new DataMap(this);
		}

		//controls of the panel of the given type, in tab order
		private static T[] Ordered<T>(Control panel) where T : Control
		{
			return panel.Controls.OfType<T>().OrderBy(c => c.TabIndex).ToArray();
		}

		//number of the checked radio button, 1 for the first, 0 when none
		public int GetRadioData(Control panel)
		{
			return Array.FindIndex(Ordered<RadioButton>(panel), r => r.Checked) + 1;
		}

		public void SetRadioData(string key, Control panel)
		{
			RadioButton[] radios = Ordered<RadioButton>(panel);
			for(int i = 0; i < radios.Length; i++)
			{
				radios[i].Checked = GetInt(key) == i + 1;
			}
		}

		//flags of the checked checkboxes: the first 1, then 2, 4, 8
		public int GetCheckBoxData(Control panel)
		{
			CheckBox[] boxes = Ordered<CheckBox>(panel);
			int flags = 0;
			for(int i = 0; i < boxes.Length; i++)
			{
				if(boxes[i].Checked) { flags |= 1 << i; }
			}
			return flags;
		}

		public void SetCheckBoxData(string key, Control panel)
		{
			CheckBox[] boxes = Ordered<CheckBox>(panel);
			for(int i = 0; i < boxes.Length; i++)
			{
				boxes[i].Checked = (GetInt(key) & (1 << i)) != 0;
			}
		}

		public void GetChildData(string key, Control control, DataSelector selector)
		{
			selector.Save();
			this[key] = selector.List;
		}

		public void SetChildData(string key, Control control, DataSelector selector)
		{
			selector.ShowList(GetDataList(key), control);
		}

		public bool GetBool(string key) { return (bool)this[key]; }

		public int GetInt(string key) { return (int)this[key]; }

		public double GetDouble(string key) { return (double)this[key]; }

		public string GetString(string key) { return (string)this[key]; }

		public DataList GetDataList(string key) { return (DataList)this[key]; }

		public static bool Empty(string s)
		{
			return s == null || s.Trim() == "";
		}

		//a text left blank or a number that is 0
		public bool EmptyVal(string key)
		{
			object v = this[key];
			return v == null || (v is string && Empty((string)v)) || (v is double && (double)v == 0.0);
		}

		public bool EmptyAll(string[] keys)
		{
			return keys.All(EmptyVal);
		}
	}
}
