/*
 * Keeps one examination section as keyed values, copies them between the store and a Page6 form,
 * and writes them out as report text. Initialize has to run first so that every key FillRender
 * reads already has a default. GetDataMap pairs each key with a Page6 control and a value type.
 * GetData and SetData each build a fresh map and call Get or Set on it. FillRender reads the same
 * keys back, picks its wording from the radio codes 1 and 2, and underlines abnormal findings.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Lormebex.Common;
using Lormebex.Printing;

namespace Lormebex.JamaBrzuszna
{
	public class AortaDataModule : AbstractDataModule
	{
		public AortaDataModule()
		{
			this.name = "Aorta";
		}

		public override void Initialize()
		{
			// The base runs first, so these defaults are the values that remain afterwards.
			base.Initialize();
			
			//szerokosc
			this[SZEROKOSC_KEY] = 1; //prawidlowa
			// This width is printed only when SZEROKOSC_KEY holds 2.
			this[POSZERZONA_KEY] = 0.0;
			this[KOMENTARZ_KEY] = "";
			//budowa
			this[BUDOWA_KEY] = 1;
			this[BUDOWA_NIEPRAWIDLOWA_KEY] = "";
			//przebieg
			this[PRZEBIEG_KEY] = 1;
			this[PRZEBIEG_NIEPRAWIDLOWY_KEY] = "";

			//zyla
			this[PODATNA_KEY] = 1; //podatna na ucisk
			this[BUDOWA_ZYLY_KEY] = 1; //budowa i przebieg zyly prawidlowe
			this[NIEPRAWIDLOWOSCI_KEY] = "";

			//odejscie
			this[ODEJSCIE_KEY] = 1; //prawidlowe
			this[ODEJSCIE_KOMENT_KEY] = "";

			//przestrzen
			this[PRAWIDLOWA_PRZESTRZEN_KEY] = true;
			// Bit flags 1, 2, 4 and 8 for abnormal findings, where 0 means none. FillRender reads
			// them only while PRAWIDLOWA_PRZESTRZEN_KEY is false.
			this[NIEPRAWIDLOWA_PRZESTRZEN_KEY] = 0;
			this[POWIEKSZONE_KEY] = "";
			this[GUZ_KEY] = "";
			this[PATOLOGIA_KEY] = "";
			this[INNA_PRZESTRZEN_KEY] = "";
		}

		//----------------------------------------------
		//keys
		public static readonly string SZEROKOSC_KEY = "szer";
		/// <summary>
		/// Each key declared here is set in Initialize and registered in GetDataMap, so a new key
		/// needs entries in both places.
		/// </summary>
		public static readonly string POSZERZONA_KEY = "poszerz";
		public static readonly string KOMENTARZ_KEY = "koment";
		public static readonly string BUDOWA_KEY = "budowa";
		public static readonly string BUDOWA_NIEPRAWIDLOWA_KEY = "budowa_niep";
		public static readonly string PRZEBIEG_KEY = "przeb";
		public static readonly string PRZEBIEG_NIEPRAWIDLOWY_KEY = "przeb_niep";

		public static readonly string PODATNA_KEY = "podat";
		public static readonly string BUDOWA_ZYLY_KEY = "bud_zyl";
		public static readonly string NIEPRAWIDLOWOSCI_KEY = "niepraw";

		public static readonly string ODEJSCIE_KEY = "odej";
		public static readonly string ODEJSCIE_KOMENT_KEY = "odej_kom";

		public static readonly string PRAWIDLOWA_PRZESTRZEN_KEY = "prawidl_prz";
		public static readonly string NIEPRAWIDLOWA_PRZESTRZEN_KEY = "nieprawidl_prz";
		public static readonly string POWIEKSZONE_KEY = "pow";
		public static readonly string GUZ_KEY = "guz";
		public static readonly string PATOLOGIA_KEY = "patol";
		public static readonly string INNA_PRZESTRZEN_KEY = "inna_przest";

		//--------------------------------------------

		public override DataMap GetDataMap(Control control)
		{
			// window is null for any other control type. The is-check below then skips every
			// registration and returns an empty map.
			Page6 window = control as Page6;

			DataMap map = new DataMap(this);

			if( control is Page6 )
			{
				//Szerokość
				map.Register(SZEROKOSC_KEY, window.SzerokoscPanel , typeof(RadioButton));
				map.Register(POSZERZONA_KEY, window.Szerokosc , typeof(double));
				map.Register(KOMENTARZ_KEY, window.Komentarz , typeof(string));

				//Budowa
				map.Register(BUDOWA_KEY, window.BudowaPanel , typeof(RadioButton));
				map.Register(BUDOWA_NIEPRAWIDLOWA_KEY, window.NieprawidlowaBudowa , typeof(string));

				//Przebieg
				map.Register(PRZEBIEG_KEY, window.PrzebiegPanel , typeof(RadioButton));
				map.Register(PRZEBIEG_NIEPRAWIDLOWY_KEY, window.NieprawidlowyPrzebieg , typeof(string));

				//Zyla
				map.Register(PODATNA_KEY, window.PodatnaPanel , typeof(RadioButton));
				map.Register(BUDOWA_ZYLY_KEY, window.BudowaZylyPanel , typeof(RadioButton));
				map.Register(NIEPRAWIDLOWOSCI_KEY, window.Nieprawidlowosci , typeof(string));

				//Odejscie
				map.Register(ODEJSCIE_KEY, window.OdejscieGroup , typeof(RadioButton));
				map.Register(ODEJSCIE_KOMENT_KEY, window.OdejscieKomentarz , typeof(string));

				//Przestrzen
				map.Register(PRAWIDLOWA_PRZESTRZEN_KEY, window.PrzestrzenPrawidlowaCheck , typeof(bool));
				// The checkbox panel is registered as CheckBox and carries the bit-flag value,
				// while the single checkbox above maps to a bool.
				map.Register(NIEPRAWIDLOWA_PRZESTRZEN_KEY, window.PrzestrzenPanel , typeof(CheckBox));
				map.Register(POWIEKSZONE_KEY, window.Powiekszone , typeof(string));
				map.Register(GUZ_KEY, window.Guz , typeof(string));
				map.Register(PATOLOGIA_KEY, window.Patologiczny , typeof(string));
				map.Register(INNA_PRZESTRZEN_KEY, window.InnaPrzestrzen , typeof(string));
			}

			return map;
		}

		//-----------------------------------------------

		public override void GetData(Control control)
		{
			// A new map is built on every call, so reads always follow the registrations for the
			// control that is passed in.
			this.GetDataMap(control).Get();
		}

		//---------------------------------------------

		public override void SetData(Control control)
		{
			this.GetDataMap(control).Set();
		}

		//--------------------------------------------

		public override Lormebex.Printing.Render FillRender(Lormebex.Printing.Render render)
		{
			render.Font(Render.DefaultBoldFont);
			render.Write("Przestrzeń zaotrzewnowa");
			render.Font(Render.DefaultFont);
			render.NewLine();
			render.Write("   ");
			// SetMargin follows the three-space indent and is paired with ResetMargin at the end
			// of this method.
			render.SetMargin();
			
			//Szerokosc i Budowa
			render.Write("Aorta brzuszna: ");
			render.Write("szerokość ");
			// A code other than 1 or 2 writes nothing here, which leaves only the label before the
			// comma.
			int v = this.GetInt(SZEROKOSC_KEY);
			if(v == 1) //prawidlowa
			{
				render.Write("prawidłowa");
			}
			if(v == 2) //poszerzona
			{
				// After each underlined write the font switches back to DefaultFont, so the text
				// that follows is plain.
				render.Font(Render.DefaultUnderlineFont);
				render.Write("poszerzona");
				render.Font(Render.DefaultFont);
				render.Write(" - szerokość " + this.GetDouble(POSZERZONA_KEY).ToString(INV) + "\u00A0mm");
			}
			render.Write(", budowa ściany ");
			v = this.GetInt(BUDOWA_KEY);
			if(v == 1) //prawidlowa
			{
				render.Write("prawidłowa");
			}
			if(v == 2) //nieprawidlowa
			{
				render.Font(Render.DefaultUnderlineFont);
				render.Write("nieprawidłowa: ");
				render.Font(Render.DefaultFont);
				render.Write(this.GetString(BUDOWA_NIEPRAWIDLOWA_KEY));
			}

			//Przebieg
			render.Write(", przebieg ");
			v = this.GetInt(PRZEBIEG_KEY);
			if(v == 1) //prawidlowy
			{
				render.Write("prawidłowy");
			}
			if(v == 2) //nieprawidlowy
			{
				render.Font(Render.DefaultUnderlineFont);
				render.Write("nieprawidłowy: ");
				render.Font(Render.DefaultFont);
				render.Write(this.GetString(PRZEBIEG_NIEPRAWIDLOWY_KEY));
			}
			render.Write(". ");

			//Optional Komentarz
			if(!EmptyVal(KOMENTARZ_KEY))
			{
				// The free comment is written as its own sentence, and is skipped when EmptyVal
				// reports the key empty.
				render.Write(this.GetString(KOMENTARZ_KEY));
				render.Write(". ");
			}

			//Zyla
			render.Write("Żyła próżna dolna: ");
			v = this.GetInt(PODATNA_KEY);
			if(v == 1) //podatna na ucisk
			{
				render.Write("podatna na ucisk, ");
			}
			if(v == 2) //niepodatna na ucisk
			{
				render.Font(Render.DefaultUnderlineFont);
				render.Write("niepodatna_na_ucisk, ");
				render.Font(Render.DefaultFont);
			}
			v = this.GetInt(BUDOWA_ZYLY_KEY);
			if(v == 1) //prawidlowa
			{
				render.Write("budowa i przebieg prawidłowe");
			}
			if(v == 2) //nieprawidlowa
			{
				render.Font(Render.DefaultUnderlineFont);
				render.Write("nieprawidłowości: ");
				render.Font(Render.DefaultFont);
				render.Write(this.GetString(NIEPRAWIDLOWOSCI_KEY));
			}
			render.Write(". ");
			
			//Odejscie wiekszych naczyn
			render.Write("Odejście pni dużych naczyń: ");
			v = this.GetInt(ODEJSCIE_KEY);

			if(v == 1) //prawidlowe
			{
				render.Write("prawidłowe");
			}
			// The underline font is set before the v == 2 test and restored after it, so the font
			// ends up plain whether or not a word was written.
			render.Font(Render.DefaultUnderlineFont);
			if(v == 2) //nieprawidlowe
			{
				render.Write("nieprawidłowe");
			}
			render.Font(Render.DefaultFont);

			if(!EmptyVal(ODEJSCIE_KOMENT_KEY))
			{
				render.Write(", " + this.GetString(ODEJSCIE_KOMENT_KEY));
			}
			render.Write(". ");
			render.NewLine();

			//Przestrzen
			render.Write("Przestrzeń zaotrzewnowa: ");
			// When this box is checked, the flag value is ignored.
			if(this.GetBool(PRAWIDLOWA_PRZESTRZEN_KEY))
			{
				render.Write("prawidłowa");
			}
			else
			{
				v = this.GetInt(NIEPRAWIDLOWA_PRZESTRZEN_KEY);
				String str = "";
				// (v | b) == v is true when bit b is already set in v. For example, v = 5 sets
				// bits 1 and 4, which produces the POWIEKSZONE_KEY and PATOLOGIA_KEY entries
				// joined by ", ".
				if((v | 1) == v)
				{
					str += "powiększone_węzły_chłonne: " + this.GetString(POWIEKSZONE_KEY);
				}
				if((v | 2) == v)
				{
					// A separator is added only after an earlier entry, so the list never starts
					// with a comma.
					if(str != ""){str += ", ";}
					str += "guz_zaotrzewnowy: " + this.GetString(GUZ_KEY);
				}
				if((v | 4) == v)
				{
					if(str != ""){str += ", ";}
					str += "patologiczny_zbiornik_płynu: " + this.GetString(PATOLOGIA_KEY);
				}
				if((v | 8) == v)
				{
					if(str != ""){str += ", ";}
					str += this.GetString(INNA_PRZESTRZEN_KEY);
				}

				// With v = 0, str stays empty and nothing visible follows the label.
				render.Font(Render.DefaultUnderlineFont);
				render.Write(str);
				render.Font(Render.DefaultFont);
			}
			render.ResetMargin();
			render.NewLine();
			return render;
		}
	}
}
