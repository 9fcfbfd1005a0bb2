using System;
using Lormebex.Common;
using Lormebex.Printing;
using System.Windows.Forms;

namespace Lormebex.JamaBrzuszna
{
	/// <summary>
	/// A focal lesion of the kidney: its description, typed in the control that the list's selector edits.
	/// </summary>
	public class ZmianaNerkiDataModule : AbstractDataModule
	{
		/// <summary>
		/// Only the name set here tells this module apart from the peri-renal one below; storage
		/// and printing are shared.
		/// </summary>
		public ZmianaNerkiDataModule()
		{
			this.name = "ZmianaNerki";
		}

		public static readonly String OPIS_KEY = "opis";

		public override void Initialize()
		{
			base.Initialize();

			// Starts empty, so SetData on a fresh module blanks the edited control.
			this[OPIS_KEY] = "";
		}

		public override void GetData(Control control)
		{
			this[OPIS_KEY] = control.Text;
		}

		public override void SetData(Control control)
		{
			control.Text = this.GetString(OPIS_KEY);
		}

		public override Lormebex.Printing.Render FillRender(Lormebex.Printing.Render render)
		{
			// Writes the bare description; numbering and separators between lesions are not added
			// here.
			render.Write(this.GetString(OPIS_KEY));
			return render;
		}
	}

	/// <summary>
	/// A lesion around the kidney.
	/// </summary>
	public class ZmianaOkolonerkowaDataModule : ZmianaNerkiDataModule
	{
		public ZmianaOkolonerkowaDataModule()
		{
			this.name = "ZmianaOkolonerkowa";
		}
	}
}
