/*
 * Keeps the Nerka form's findings in keyed values, copies them to and from the form, and writes
 * them as report text. Initialize stores a default under every key, including three DataLists of
 * child modules. GetData and SetData move values between the form's controls and the store in
 * matching order, and hand the child lists to GetChildData and SetChildData. FillRender builds the
 * text only from the stored values, so GetData must run first if the report should reflect the
 * form.
 */
using System;
using System.Windows.Forms;
using Lormebex.Common;
using Lormebex.Printing;

namespace Lormebex.JamaBrzuszna
{
  /// <summary>
  /// Summary description for NerkaDataModule.
  /// </summary>
  public class NerkaDataModule : AbstractDataModule
  {
    /// <summary>
    /// Keys for the four measurements, held as doubles; Initialize stores 0.0 and FillRender prints
    /// only those that EmptyVal does not report as empty.
    /// </summary>
    public static readonly string WYMIAR_DWU_KEY = "wymiar_dwu";
    public static readonly string WYMIAR_POPRZECZNY_KEY = "wymiar_pop";
    public static readonly string WYMIAR_NAJCIENSZY_KEY = "wymiar_cien";
    public static readonly string WYMIAR_NAJGRUBSZY_KEY = "wymiar_grub";

    /// <summary>
    /// Radio-group selections are stored as ints; FillRender passes the echogenicity value to
    /// Strings.GetString and compares the homogeneity value with 1 and 2.
    /// </summary>
    public static readonly string ECHOGENICZNOSC_KEY = "echogen";
    public static readonly string ECHOGEN_JEDNORODNA_KEY = "echo_jednor";
    public static readonly string INNA_ECHOGENICZNOSC_KEY = "inna_echogen";
    public static readonly string ZMIANY_OBECNE_KEY = "zmiany_ob";
    /// <summary>
    /// Keys written with a colon prefix hold DataLists of child modules rather than single values.
    /// </summary>
    public static readonly string ZMIANY_KEY = "ZmianaNerki:zmiany";   
    public static readonly string ZMIANY_OKOLO_OBECNE_KEY = "zmiany_okolo_ob";
    public static readonly string ZMIANY_OKOLO_KEY = "ZmianaOkolonerkowa:zmiany_okolo";
    /// <summary>
    /// Holds a bit mask from GetCheckBoxData; FillRender tests bits 4 and 8 to decide whether to
    /// add the size or the stone list.
    /// </summary>
    public static readonly string ZMIANY_ECHA_KEY = "zmiany_echa";
    public static readonly string WIELKOSC_X_KEY = "wiel_x";
    public static readonly string WIELKOSC_Y_KEY = "wiel_y";
    public static readonly string KAMIENIE_KEY = "Kamien:kamienie";
    public static readonly string KOMENTARZ_KEY = "koment";
    public static readonly string ZMIANY_ECHA_OB_KEY = "zmiany_echa_ob";
    public static readonly string WIELKOSC_PRAWIDLOWA = "wielk_praw";
    public static readonly string STRUKTURA_KOROWA = "korowo_rdz";
    public static readonly string BEZ_ZASTOJU = "bez_zast";
    public static readonly string GRANICE_KEY = "granice";
    public static readonly string INNE_GRANICE_KEY = "inne_granice";
    /// <summary>
    /// When true, FillRender writes only the removal line with its comment and skips every other
    /// finding.
    /// </summary>
    public static readonly string USUNIETA_KEY = "usunieta";
    public static readonly string USUNIETA_KOMENT_KEY = "usun_koment";
    public static readonly string DODATKOWA_OB_KEY = "dodatkowa_ob";
    public static readonly string DODATKOWA_KEY = "dodatkowa";

    public NerkaDataModule()
    {
      // Sets the name used by the base class for this module.
      name = "Nerka";
    }

    public override void Initialize()
    {
      // Base initialization runs first, then every key gets a default so later GetBool, GetInt,
      // GetDouble and GetDataList calls find a stored value.
      base.Initialize();
      this[WYMIAR_DWU_KEY] = 0.0;
      this[WYMIAR_POPRZECZNY_KEY] = 0.0;
      this[WYMIAR_NAJCIENSZY_KEY] = 0.0;
      this[WYMIAR_NAJGRUBSZY_KEY] = 0.0;
      // Size starts as normal and the other yes/no findings start unset.
      this[WIELKOSC_PRAWIDLOWA] = true;
      this[BEZ_ZASTOJU] = false;
      this[STRUKTURA_KOROWA] = false;
      // Radio and checkbox values start at 1, which FillRender treats as the first option.
      this[ECHOGENICZNOSC_KEY] = 1;
      this[ECHOGEN_JEDNORODNA_KEY] = 1;
      this[INNA_ECHOGENICZNOSC_KEY] = "";
      this[ZMIANY_OBECNE_KEY] = false;
      // Each DataList is created with the type of module its items hold.
      this[ZMIANY_KEY] = new DataList(typeof(ZmianaNerkiDataModule));
      this[ZMIANY_OKOLO_OBECNE_KEY] = false;
      this[ZMIANY_OKOLO_KEY] = new DataList(typeof(ZmianaOkolonerkowaDataModule));
      this[ZMIANY_ECHA_KEY] = 1;
      this[WIELKOSC_X_KEY] = 0.0;
      this[WIELKOSC_Y_KEY] = 0.0;
      this[KAMIENIE_KEY] = new DataList(typeof(KamicaPecherzDataModule));
      this[KOMENTARZ_KEY] = "";
      this[GRANICE_KEY] = 1;
      this[INNE_GRANICE_KEY] = "";
      this[ZMIANY_ECHA_OB_KEY] = false;
      this[USUNIETA_KEY] = false;
      this[USUNIETA_KOMENT_KEY] = "";
      this[DODATKOWA_OB_KEY] = false;
      this[DODATKOWA_KEY] = "";
    }

    public override void GetData(Control control)
    {
      // When the control is not a Nerka, only the base class reads data and these keys keep their
      // previous values.
      base.GetData(control);
      if (control is Nerka)
      {
        Nerka nerka = (Nerka) control;
        this[WIELKOSC_PRAWIDLOWA] = nerka.checkBoxWielkoscPraw.Checked;
        this[BEZ_ZASTOJU] = nerka.checkBoxBezZastoju.Checked;
        this[STRUKTURA_KOROWA] = nerka.checkBoxStrKorRdz.Checked;
        this[WYMIAR_DWU_KEY] = nerka.Dwubiegunowy.DoubleValue;
        this[WYMIAR_POPRZECZNY_KEY] = nerka.Poprzeczny.DoubleValue;
        this[WYMIAR_NAJCIENSZY_KEY] = nerka.GruboscNajciensza.DoubleValue;
        this[WYMIAR_NAJGRUBSZY_KEY] = nerka.GruboscNajgrubsza.DoubleValue;

        // Radio panels are converted to their selected int by GetRadioData.
        this[ECHOGEN_JEDNORODNA_KEY] = this.GetRadioData(nerka.JednorodnaPanel);
        this[ECHOGENICZNOSC_KEY] = this.GetRadioData(nerka.EchogenicznoscGroup);
        this[INNA_ECHOGENICZNOSC_KEY] = nerka.InnaEchogenicznosc.Text;

        this[ZMIANY_OBECNE_KEY] = nerka.ZmianaOgniskowaCheckBox.Checked;
        // The presence flag and the child list are stored separately, so a filled list stays
        // stored even when its checkbox is cleared; FillRender prints the list only when the flag
        // is true.
        this.GetChildData(ZMIANY_KEY, nerka.ZmianaOgniskowa, nerka.ZmianaOgniskowaSelector); 
        this[ZMIANY_OKOLO_OBECNE_KEY] = nerka.ZmianaOkolonerkowaCheckBox.Checked;
        this.GetChildData(ZMIANY_OKOLO_KEY, nerka.ZmianaOkolonerkowa, nerka.ZmianaOkolonerkowaSelector);
        // The checkbox group yields a combined int mask rather than a single choice.
        this[ZMIANY_ECHA_KEY] = this.GetCheckBoxData(nerka.ZmianyEchaCentralnegoGroup);
        this[WIELKOSC_X_KEY] = nerka.WielkoscX.DoubleValue;
        this[WIELKOSC_Y_KEY] = nerka.WielkoscY.DoubleValue;
        this.GetChildData(KAMIENIE_KEY, nerka.Kamien, nerka.KamienSelector);
        this[KOMENTARZ_KEY] = nerka.Komentarz.Text;
        this[GRANICE_KEY] = this.GetRadioData(nerka.GraniceGroup);
        this[INNE_GRANICE_KEY] = nerka.Granice.Text;

        this[ZMIANY_ECHA_OB_KEY] = nerka.ZmianyEchaCheck.Checked;
        this[USUNIETA_KEY] = nerka.UsuniecieCheck.Checked;
        this[USUNIETA_KOMENT_KEY] = nerka.Usuniecie.Text;
        this[DODATKOWA_OB_KEY] = nerka.DodatkowaCheck.Checked;
        this[DODATKOWA_KEY] = nerka.Dodatkowa.Text;
      }
    }

    /// <summary>
    /// Mirrors GetData in reverse: stored values are pushed into the controls, with doubles written
    /// as text formatted with INV.
    /// </summary>
    public override void SetData(Control control)
    {
      base.SetData(control);
      if (control is Nerka)
      {
        Nerka nerka = (Nerka) control;

        nerka.checkBoxWielkoscPraw.Checked = this.GetBool(WIELKOSC_PRAWIDLOWA);
        nerka.checkBoxStrKorRdz.Checked = GetBool(STRUKTURA_KOROWA);
        nerka.checkBoxBezZastoju.Checked = this.GetBool(BEZ_ZASTOJU);
        nerka.Dwubiegunowy.Text = this.GetDouble(WYMIAR_DWU_KEY).ToString(INV);
        nerka.Poprzeczny.Text = this.GetDouble(WYMIAR_POPRZECZNY_KEY).ToString(INV);
        nerka.GruboscNajciensza.Text = this.GetDouble(WYMIAR_NAJCIENSZY_KEY).ToString(INV);
        nerka.GruboscNajgrubsza.Text = this.GetDouble(WYMIAR_NAJGRUBSZY_KEY).ToString(INV);

				// Radio and checkbox groups are restored from the stored ints through SetRadioData
				// and SetCheckBoxData.
				this.SetRadioData(ECHOGEN_JEDNORODNA_KEY, nerka.JednorodnaPanel);
				this.SetRadioData(ECHOGENICZNOSC_KEY, nerka.EchogenicznoscGroup);
        nerka.InnaEchogenicznosc.Text = this.GetString(INNA_ECHOGENICZNOSC_KEY);

        nerka.ZmianaOgniskowaCheckBox.Checked = this.GetBool(ZMIANY_OBECNE_KEY);
        // SetChildData receives the list key, the child control and its selector, matching the
        // arguments GetChildData received.
        this.SetChildData(ZMIANY_KEY, nerka.ZmianaOgniskowa, nerka.ZmianaOgniskowaSelector); 
        nerka.ZmianaOkolonerkowaCheckBox.Checked = this.GetBool(ZMIANY_OKOLO_OBECNE_KEY);
        this.SetChildData(ZMIANY_OKOLO_KEY, nerka.ZmianaOkolonerkowa, nerka.ZmianaOkolonerkowaSelector);
				this.SetCheckBoxData(ZMIANY_ECHA_KEY,nerka.ZmianyEchaCentralnegoGroup);
        nerka.WielkoscX.Text =
          GetDouble(WIELKOSC_X_KEY).ToString(INV);
        nerka.WielkoscY.Text =
          GetDouble(WIELKOSC_Y_KEY).ToString(INV);
        this.SetChildData(KAMIENIE_KEY, nerka.Kamien, nerka.KamienSelector);
        nerka.Komentarz.Text = this.GetString(KOMENTARZ_KEY);
        this.SetRadioData(GRANICE_KEY, nerka.GraniceGroup);
        nerka.Granice.Text = this.GetString(INNE_GRANICE_KEY);

        nerka.ZmianyEchaCheck.Checked = this.GetBool(ZMIANY_ECHA_OB_KEY);
        nerka.UsuniecieCheck.Checked = this.GetBool(USUNIETA_KEY);
        nerka.Usuniecie.Text = this.GetString(USUNIETA_KOMENT_KEY);
        nerka.DodatkowaCheck.Checked = this.GetBool(DODATKOWA_OB_KEY);
        nerka.Dodatkowa.Text = this.GetString(DODATKOWA_KEY);
      }
    }

    public override Render FillRender(Render render)
    {
      // A removed kidney ends the section here with one line and a line break.
      if (GetBool(USUNIETA_KEY))
      {
        render.Write("Stan po usunięciu nerki: " + GetString(USUNIETA_KOMENT_KEY));
        render.NewLine();
        return render;
      }
      else
      {
        if (GetBool(STRUKTURA_KOROWA)) 
        {
          render.Write("Zachowana struktura korowo-rdzeniowa. ");
        }
        if (GetBool(WIELKOSC_PRAWIDLOWA))
        {
          render.Write("Wielkość prawidłowa. ");
        }
        else 
        {
          render.Write("Wielkość nieprawidłowa. ");
        }
        // The dimensions clause is written only when at least one of the four values is not empty.
        if (!EmptyAll(new string[] {WYMIAR_DWU_KEY, WYMIAR_POPRZECZNY_KEY, WYMIAR_NAJCIENSZY_KEY, WYMIAR_NAJGRUBSZY_KEY}))
        {
          render.Write("Wymiary: ");
          // s serves as a flag: it becomes non-empty after the first value is written, so each
          // later value is preceded by a comma. For example, with only poprzeczny 10 and
          // najgrubszy 15 the text becomes "Wymiary: poprzeczny 10 mm, grubość miąższu w
          // najgrubszej części 15 mm. ".
          string s = "";
          if (!EmptyVal(WYMIAR_DWU_KEY))
          {
            s = "1";
            render.Write("dwubiegunowy ");
            // The non-breaking space keeps each number on the same line as its unit.
            render.Write(GetDouble(WYMIAR_DWU_KEY).ToString(INV) + "\u00A0mm");
          }
          if (!EmptyVal(WYMIAR_POPRZECZNY_KEY))
          {
            if (s != "")
            {
              render.Write(", ");  
            }
            s = "1";
            render.Write("poprzeczny ");
            render.Write(GetDouble(WYMIAR_POPRZECZNY_KEY).ToString(INV) + "\u00A0mm");
          }
          if (!EmptyVal(WYMIAR_NAJCIENSZY_KEY))
          {
            if (s != "")
            {
              render.Write(", ");  
            }
            s = "1";
            render.Write("grubość miąższu w najcieńszej części ");
            render.Write(GetDouble(WYMIAR_NAJCIENSZY_KEY).ToString(INV) + "\u00A0mm");
          }
          if (!EmptyVal(WYMIAR_NAJGRUBSZY_KEY))
          {
            if (s != "")
            {
              render.Write(", ");  
            }
            s = "1";
            render.Write("grubość miąższu w najgrubszej części ");
            render.Write(GetDouble(WYMIAR_NAJGRUBSZY_KEY).ToString(INV) + "\u00A0mm");
          }
          render.Write(". ");
        }

        render.Write("Granice: ");
        // Value 1 prints in the current font, 2 and 3 print underlined, and 4 prints the free text
        // after the font is reset. Any other value leaves only "Granice: . ".
        int gran = GetInt(GRANICE_KEY);
        if (gran == 1)
        {
          render.Write("regularne");
        }  
        render.Font(Render.DefaultUnderlineFont);
        if (gran == 2)
        {
          render.Write("nieregularne");
        }  
        if (gran == 3)
        {
          render.Write("zatarte");
        }  
        // The default font is restored before the free text so that text is not underlined.
        render.Font(Render.DefaultFont);
        if (gran == 4)
        {
          render.Write(GetString(INNE_GRANICE_KEY));
        }
        render.Write(". ");

        render.Write("Echogeniczność miąższu nerek w porównaniu z echogenicznością miąższu wątroby: ");
        int e = GetInt(ECHOGENICZNOSC_KEY);
        // The stored int selects the wording from the ECHOGEN_NERKI table.
        render.Write(Strings.GetString(e, Strings.Jama.ECHOGEN_NERKI));
        int ej = GetInt(ECHOGEN_JEDNORODNA_KEY);
        // Values other than 1 and 2 add no homogeneity wording.
        if (ej == 1)
        {
          render.Write(", jednorodna");
        }  
        if (ej == 2)
        {
          render.Write(", niejednorodna");
        }
        // Extra free text is appended after a comma only when it is not empty.
        if (!EmptyVal(INNA_ECHOGENICZNOSC_KEY))
        {
          render.Write(", " + GetString(INNA_ECHOGENICZNOSC_KEY));
        }
        render.Write(". ");

        if (GetBool(ZMIANY_OBECNE_KEY))
        {
          // The loop runs i from 1 through Count and indexes the list with i. Each item writes its
          // own text into the same Render, and the returned Render replaces the local one. With
          // three items the output is "1.<a>, 2.<b>, 3.<c>. ". With an empty list it is just the
          // heading followed by ": . ".
          DataList zoList = GetDataList(ZMIANY_KEY);
          render.Font(Render.DefaultUnderlineFont);
          // Only the heading is underlined; the font is reset before the colon.
          render.Write("Zmiany_ogniskowe ");
          render.Font(Render.DefaultFont);
          render.Write(": ");
          for (int i=1;i<=zoList.Count;i++)
          {
            render.Write(i + ".");  
            render = zoList[i].FillRender(render);
            if (i < zoList.Count)
            {
              render.Write(", ");
            }
          }
          render.Write(". ");
        }

        if (GetBool(ZMIANY_OKOLO_OBECNE_KEY))
        {
          // Same numbering and comma scheme as the focal-change list above.
          DataList zoxList = GetDataList(ZMIANY_OKOLO_KEY);
          render.Font(Render.DefaultUnderlineFont);
          render.Write("Zmiany_okołonerkowe ");
          render.Font(Render.DefaultFont);
          render.Write(": ");
          for (int i=1;i<=zoxList.Count;i++)
          {
            render.Write(i + ".");  
            render = zoxList[i].FillRender(render);
            if (i < zoxList.Count)
            {
              render.Write(", ");
            }
          }
          render.Write(". ");
        }
        if (GetBool(ZMIANY_ECHA_OB_KEY))
        {
          render.Font(Render.DefaultUnderlineFont);
          render.Write("Zmiany_w_obszarze_echa_centralnego: ");
          render.Font(Render.DefaultFont);
          // Strings.GetCombination turns the mask into wording. Bit 4 adds the size as X mm x Y
          // mm, and bit 8 adds the stone count and list, so c = 12 writes both.
          int c = GetInt(ZMIANY_ECHA_KEY);
          render.Write(Strings.GetCombination(c, Strings.Jama.ZMIANY_ECHA_NERKI));
          if ((c & 4) == 4)
          {
            render.Write(" wielkość ");
            render.Write(GetDouble(WIELKOSC_X_KEY).ToString(INV) + "\u00A0mm\u00A0x\u00A0");
            render.Write(GetDouble(WIELKOSC_Y_KEY).ToString(INV) + "\u00A0mm");
          }
          if ((c & 8) == 8)
          {
            DataList kamienie = GetDataList(KAMIENIE_KEY);
            render.Write(": ");
            render.Write("Liczba kamieni :" + kamienie.Count.ToString() + ". ");
            // Stones are numbered like the lists above but without a separator between items.
            for (int i=1;i<=kamienie.Count;i++)
            {
              render.Write(i + ".");  
              render = kamienie[i].FillRender(render);
            }
          }
          render.Write(". ");
        }

        if (GetBool(DODATKOWA_OB_KEY))
        {
          render.Write("Nerka dodatkowa: " + GetString(DODATKOWA_KEY));
          render.Write(". ");
        }

        if (GetBool(BEZ_ZASTOJU))
        {
          render.Write("Bez cech zastoju. ");
        }

        string k = GetString(KOMENTARZ_KEY);
        // The free comment is written only when Empty reports it as non-empty, followed by its own
        // closing period.
        if (!Empty(k))
        {
          render.Write(k);
          render.Write(". ");
        }
        // Every non-removed section ends with one line break after all clauses.
        render.NewLine();
      }
      return render;
    }

  }
}
