/*
 * Drives the real window and its pages as a user would: it sets controls and clicks the selectors'
 * buttons, then compares Raport().ToString() with the expected report. Parallel runs are switched
 * off for the assembly, so the tests open their windows one at a time.
 */
using System.Linq;
using System.Windows.Forms;
using Lormebex.Common;
using Lormebex.JamaBrzuszna;
using Lormebex.Printing;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Lormebex.JamaBrzuszna.Tests
{
	public class JobTests
	{
		//the main window, shown, so that Page1 loads and its buttons can be clicked
		static MainForm Start()
		{
			MainForm form = new MainForm();
			form.Show();
			Application.DoEvents();
			return form;
		}

		/// <summary>
		/// Single throws when no control, or more than one, has the text, so a renamed or
		/// duplicated label makes the test fail at once.
		/// </summary>
		static T Find<T>(Control parent, string text) where T : Control
		{
			return parent.Controls.OfType<T>().Single(c => c.Text == text);
		}

		/// <summary>
		/// PerformClick raises the button's Click event the way a user's click would.
		/// </summary>
		static void Click(DataSelector selector, string text)
		{
			Find<Button>(selector, text).PerformClick();
		}

		[Fact]
		public void UntickedModuleLeavesPagesAndReport()
		{
			MainForm form = Start();
			// The window opens with both modules ticked, and with Watroba unticked and disabled by
			// the constructor.
			Assert.True(form.page1.Nerki.Checked && form.page1.Przestrzen.Checked);
			Assert.False(form.page1.Watroba.Checked || form.page1.Watroba.Enabled);

			form.page1.Nerki.Checked = false;
			// Only the kidney pages leave; Strona6 keeps its place after Strona1.
			Assert.Equal(new[] { form.Strona1, form.Strona6 }, form.Strony.TabPages.Cast<TabPage>());
			Assert.DoesNotContain("Nerka", form.Raport().ToString());

			form.page1.Nerki.Checked = true;
			Assert.Equal(new[] { form.Strona1, form.Strona6, form.Strona7, form.Strona8 }, form.Strony.TabPages.Cast<TabPage>());
			// Raport rereads the pages on each call, so the two kidney titles come back with no
			// other step.
			Assert.Contains("\nNerka prawa\n", form.Raport().ToString());
			Assert.Contains("\nNerka lewa\n", form.Raport().ToString());
			form.Close();
		}

		[Fact]
		public void FilledPage6GivesRetroperitoneumSection()
		{
			MainForm form = Start();
			Page6 page = form.page6;
			Find<RadioButton>(page.SzerokoscPanel, "poszerzona").Checked = true;
			page.Szerokosc.Text = "32";
			Find<RadioButton>(page.PodatnaPanel, "niepodatna na ucisk").Checked = true;
			page.PrzestrzenPrawidlowaCheck.Checked = false;
			Find<CheckBox>(page.PrzestrzenPanel, "guz zaotrzewnowy").Checked = true;
			page.Guz.Text = "40 mm";
			Find<CheckBox>(page.PrzestrzenPanel, "patologiczny zbiornik płynu").Checked = true;
			page.Patologiczny.Text = "w lewej okolicy";

			// There is a no-break space between each number and its unit. The kidney title follows
			// because Nerki stays ticked.
			Assert.StartsWith("Przestrzeń zaotrzewnowa\n   Aorta brzuszna: szerokość poszerzona - szerokość 32\u00A0mm, " +
				"budowa ściany prawidłowa, przebieg prawidłowy. Żyła próżna dolna: niepodatna na ucisk, budowa i przebieg prawidłowe. " +
				"Odejście pni dużych naczyń: prawidłowe. \nPrzestrzeń zaotrzewnowa: guz zaotrzewnowy: 40 mm, " +
				"patologiczny zbiornik płynu: w lewej okolicy\nNerka prawa\n", form.Raport().ToString());
			form.Close();
		}

		[Fact]
		public void SetDataPutsValuesBackIntoPage6()
		{
			AortaDataModule module = new AortaDataModule();
			module.Initialize();
			// The value 2 picks the second radio button in tab order, and 1 | 4 = 5 ticks the
			// first and third checkboxes, as the last assertion checks.
			module[AortaDataModule.SZEROKOSC_KEY] = 2;
			module[AortaDataModule.POSZERZONA_KEY] = 32.5;
			module[AortaDataModule.KOMENTARZ_KEY] = "tętniak";
			module[AortaDataModule.PRAWIDLOWA_PRZESTRZEN_KEY] = false;
			module[AortaDataModule.NIEPRAWIDLOWA_PRZESTRZEN_KEY] = 1 | 4;
			Page6 page = new Page6();
			module.SetData(page);

			Assert.True(Find<RadioButton>(page.SzerokoscPanel, "poszerzona").Checked);
			Assert.False(Find<RadioButton>(page.SzerokoscPanel, "prawidłowa").Checked);
			// Doubles go back through the invariant culture, so 32.5 shows with a point.
			Assert.Equal("32.5", page.Szerokosc.Text);
			Assert.Equal("tętniak", page.Komentarz.Text);
			Assert.False(page.PrzestrzenPrawidlowaCheck.Checked);
			Assert.Equal(new[] { true, false, true, false },
				page.PrzestrzenPanel.Controls.OfType<CheckBox>().OrderBy(c => c.TabIndex).Select(c => c.Checked));
		}

		[Fact]
		public void FilledKidneyGivesItsSection()
		{
			MainForm form = Start();
			form.Strony.SelectedTab = form.Strona7;
			Nerka nerka = form.page7.NerkaPrawa;
			nerka.Dwubiegunowy.Text = "110";
			nerka.Poprzeczny.Text = "55";
			// The letter O makes this text not a number, so the box reads 0 and the expected text
			// has no thickness.
			nerka.GruboscNajciensza.Text = "1O";
			Find<RadioButton>(nerka.GraniceGroup, "nieregularne").Checked = true;
			Find<RadioButton>(nerka.EchogenicznoscGroup, "wyższa").Checked = true;
			nerka.ZmianaOgniskowaCheckBox.Checked = true;
			nerka.ZmianaOgniskowa.Text = "torbiel 12 mm";
			// Dodaj stores the first lesion. The second is never added, yet the expected text
			// lists it as 2., so the text still shown reaches the report.
			Click(nerka.ZmianaOgniskowaSelector, "Dodaj");
			nerka.ZmianaOgniskowa.Text = "guz 20 mm";
			nerka.ZmianyEchaCheck.Checked = true;
			Find<CheckBox>(nerka.ZmianyEchaCentralnegoGroup, "poszerzenie układu kielichowo-miedniczkowego").Checked = false;
			Find<CheckBox>(nerka.ZmianyEchaCentralnegoGroup, "złogi").Checked = true;
			nerka.Kamien.WielkoscX.Text = "5";
			nerka.Kamien.WielkoscY.Text = "4";
			Click(nerka.KamienSelector, "Dodaj");
			nerka.Kamien.WielkoscX.Text = "8.5";
			nerka.Kamien.WielkoscY.Text = "6";

			Assert.Contains("\nNerka prawa\nWielkość prawidłowa. Wymiary: dwubiegunowy 110\u00A0mm, poprzeczny 55\u00A0mm. " +
				"Granice: nieregularne. Echogeniczność miąższu nerek w porównaniu z echogenicznością miąższu wątroby: wyższa, jednorodna. " +
				"Zmiany ogniskowe : 1.torbiel 12 mm, 2.guz 20 mm. Zmiany w obszarze echa centralnego: złogi: Liczba kamieni :2. " +
				"1.wielkość 5\u00A0mm\u00A0x\u00A04\u00A0mm2.wielkość 8.5\u00A0mm\u00A0x\u00A06\u00A0mm. \nNerka lewa\n", form.Raport().ToString());
			form.Close();
		}

		[Fact]
		public void RemovedKidneyGivesOnlyItsComment()
		{
			MainForm form = Start();
			form.page8.NerkaLewa.UsuniecieCheck.Checked = true;
			form.page8.NerkaLewa.Usuniecie.Text = "2019 r.";
			// A removed kidney's section ends right after its comment, with none of its other
			// findings.
			Assert.EndsWith("\nNerka lewa\nStan po usunięciu nerki: 2019 r.\n", form.Raport().ToString());
			form.Close();
		}

		[Fact]
		public void EachLesionKeepsItsDescription()
		{
			MainForm form = Start();
			form.Strony.SelectedTab = form.Strona7;
			Nerka nerka = form.page7.NerkaPrawa;
			nerka.ZmianaOgniskowaCheckBox.Checked = true;
			nerka.ZmianaOgniskowa.Text = "a";
			Click(nerka.ZmianaOgniskowaSelector, "Dodaj");
			nerka.ZmianaOgniskowa.Text = "b";
			Click(nerka.ZmianaOgniskowaSelector, "Dodaj");
			Assert.Equal("", nerka.ZmianaOgniskowa.Text);
			nerka.ZmianaOgniskowa.Text = "c";
			// Here a and b are stored and c is typed into a third entry. Two steps back show a,
			// one step forward shows b, and Usuń drops b and shows c.
			Click(nerka.ZmianaOgniskowaSelector, "<");
			Click(nerka.ZmianaOgniskowaSelector, "<");
			Assert.Equal("a", nerka.ZmianaOgniskowa.Text);
			Click(nerka.ZmianaOgniskowaSelector, ">");
			Assert.Equal("b", nerka.ZmianaOgniskowa.Text);
			Click(nerka.ZmianaOgniskowaSelector, "Usuń");
			Assert.Equal("c", nerka.ZmianaOgniskowa.Text);
			Assert.Contains("Zmiany ogniskowe : 1.a, 2.c. ", form.Raport().ToString());
			Click(nerka.ZmianaOgniskowaSelector, "Usuń");
			Click(nerka.ZmianaOgniskowaSelector, "Usuń");
			Assert.Equal("", nerka.ZmianaOgniskowa.Text);
			// With every description removed, the report is expected to show entry 1 with empty
			// text.
			Assert.Contains("Zmiany ogniskowe : 1.. ", form.Raport().ToString());
			form.Close();
		}
	}
}
