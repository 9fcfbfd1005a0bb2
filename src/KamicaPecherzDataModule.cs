/*
 * Stores two size values for a KamicaPecherz control. GetData copies them from its numeric boxes,
 * and SetData writes them back as text. A control of any other type is ignored.
 */
using System;
using Lormebex.Common;
using Lormebex.Printing;
using System.Windows.Forms;

namespace Lormebex.JamaBrzuszna
{
	public class KamicaPecherzDataModule : AbstractDataModule
	{
		public KamicaPecherzDataModule()
		{
			this.name = "KamicaPecherz";
		}

		public static readonly String WIELKOSC_X_KEY = "wielx";
		public static readonly String WIELKOSC_Y_KEY = "wiely";

		public override void Initialize()
		{
			base.Initialize();

			this[WIELKOSC_X_KEY] = 0.0;
			this[WIELKOSC_Y_KEY] = 0.0;
		}

		public override void GetData(Control control)
		{
			if(control is KamicaPecherz)
			{
				KamicaPecherz kamiczka = (KamicaPecherz)control;
				this[WIELKOSC_X_KEY] = kamiczka.WielkoscX.DoubleValue;
				this[WIELKOSC_Y_KEY] = kamiczka.WielkoscY.DoubleValue;
			}
		}

		public override void SetData(Control control)
		{
			if(control is KamicaPecherz)
			{
				KamicaPecherz kamiczka = (KamicaPecherz)control;
				// The values are formatted with INV, the same as in FillRender.
				kamiczka.WielkoscX.Text = this.GetDouble(WIELKOSC_X_KEY).ToString(INV);
				kamiczka.WielkoscY.Text = this.GetDouble(WIELKOSC_Y_KEY).ToString(INV);
			}
		}

		public override Lormebex.Printing.Render FillRender(Lormebex.Printing.Render render)
		{
			// Nothing is written unless both sizes are positive. With 12.5 and 8, the output reads
			// like "wielkość 12.5 mm x 8 mm", and non-breaking spaces keep each number with its
			// unit.
			if((this.GetDouble(WIELKOSC_X_KEY) > 0.0) && (this.GetDouble(WIELKOSC_Y_KEY) > 0.0))
			{
				render.Write("wielkość ");
				render.Write(this.GetDouble(WIELKOSC_X_KEY).ToString(INV) + "\u00A0mm\u00A0x\u00A0");
				render.Write(this.GetDouble(WIELKOSC_Y_KEY).ToString(INV) + "\u00A0mm");
			}
			return render;
		}
	}
}
