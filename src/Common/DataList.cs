using System;
using System.Collections.Generic;

namespace Lormebex.Common
{
	/// <summary>
	/// A list of data modules of one type, numbered from 1 to Count.
	/// </summary>
	public class DataList
	{
		private Type type;
		private List<AbstractDataModule> items = new List<AbstractDataModule>();

		public DataList(Type type)
		{
			this.type = type;
		}

		public int Count
		{
			get { return items.Count; }
		}

		public AbstractDataModule this[int i]
		{
			get { return items[i - 1]; }
		}

		public AbstractDataModule Add()
		{
			AbstractDataModule module = (AbstractDataModule)Activator.CreateInstance(type);
			module.Initialize();
			items.Add(module);
			return module;
		}

		public void RemoveAt(int i)
		{
			items.RemoveAt(i - 1);
		}
	}
}
