/*
 * Lets one editing control step through the items of a DataList, numbered from 1: the item being
 * left is saved from the control through GetData, and the item moved to is loaded into it through
 * SetData. ShowList must be called first, because Save and every button use the list and control
 * it stores.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Lormebex.Common
{
	/// <summary>
	/// Chooses the item of a DataList that one control edits: add an item, go to the previous or next one, remove one.
	/// The control is saved into the item it leaves and shows the item it goes to; the list is never empty.
	/// </summary>
	public class DataSelector : UserControl
	{
		private Button Dodaj;
		private Button Poprzedni;
		private Button Nastepny;
		private Button Usun;
		private Label Pozycja;
		private DataList list;
		private Control control;
		/// <summary>
		/// The number of the shown item; every move keeps it within 1 to Count.
		/// </summary>
		private int current;

		public DataSelector()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			Dodaj = new Button();
			Poprzedni = new Button();
			Pozycja = new Label();
			Nastepny = new Button();
			Usun = new Button();
			SuspendLayout();
			Dodaj.Location = new Point(0, 0);
			Dodaj.Size = new Size(56, 23);
			Dodaj.TabIndex = 0;
			Dodaj.Text = "Dodaj";
			Dodaj.Click += new EventHandler(Dodaj_Click);
			Poprzedni.Location = new Point(60, 0);
			Poprzedni.Size = new Size(28, 23);
			Poprzedni.TabIndex = 1;
			Poprzedni.Text = "<";
			Poprzedni.Click += new EventHandler(Poprzedni_Click);
			Pozycja.Location = new Point(88, 0);
			Pozycja.Size = new Size(48, 23);
			Pozycja.TextAlign = ContentAlignment.MiddleCenter;
			Nastepny.Location = new Point(136, 0);
			Nastepny.Size = new Size(28, 23);
			Nastepny.TabIndex = 2;
			Nastepny.Text = ">";
			Nastepny.Click += new EventHandler(Nastepny_Click);
			Usun.Location = new Point(168, 0);
			Usun.Size = new Size(56, 23);
			Usun.TabIndex = 3;
			Usun.Text = "Usuń";
			Usun.Click += new EventHandler(Usun_Click);
			Controls.AddRange(new Control[] { Dodaj, Poprzedni, Pozycja, Nastepny, Usun });
			Name = "DataSelector";
			Size = new Size(224, 23);
			ResumeLayout(false);
		}

		public DataList List
		{
			get { return list; }
		}

		public void ShowList(DataList list, Control control)
		{
			this.list = list;
			this.control = control;
			if(list.Count == 0) { list.Add(); }
			GoTo(1);
		}

		public void Save()
		{
			list[current].GetData(control);
		}

		private void GoTo(int i)
		{
			current = i;
			list[i].SetData(control);
			Pozycja.Text = i + " / " + list.Count;
		}

		private void Dodaj_Click(object sender, EventArgs e)
		{
			Save();
			list.Add();
			GoTo(list.Count);
		}

		private void Poprzedni_Click(object sender, EventArgs e)
		{
			Save();
			GoTo(Math.Max(current - 1, 1));
		}

		private void Nastepny_Click(object sender, EventArgs e)
		{
			Save();
			GoTo(Math.Min(current + 1, list.Count));
		}

		private void Usun_Click(object sender, EventArgs e)
		{
			// The removed item is not saved. With 3 items, removing number 3 shows number 2, while
			// removing number 2 shows the former third item, now number 2.
			list.RemoveAt(current);
			if(list.Count == 0) { list.Add(); }
			GoTo(Math.Min(current, list.Count));
		}
	}
}
