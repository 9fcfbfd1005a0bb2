/*
 * Builds the window whose tab pages hold the examination's forms, and prints their report. Page1's
 * ticks decide which pages are shown and which data modules Raport reads. Each module is filled
 * from its page by GetData, then writes into one shared Render. Preview and printing both run
 * Dokument: BeginPrint takes a fresh report and PrintPage draws it.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Lormebex.Printing;

namespace Lormebex.JamaBrzuszna
{
	/// <summary>
	/// The type of Page1's ModulyChanged event, which the form handles with Moduly_Changed.
	/// </summary>
	public delegate void ModulyChanged();

	/// <summary>
	/// The main window: the pages of the examination, their data modules and the printed report.
	/// </summary>
	public class MainForm : Form
	{
		public TabControl Strony;
		public TabPage Strona1;
		public TabPage Strona6;
		public TabPage Strona7;
		public TabPage Strona8;
		public Page1 page1;
		public Page6 page6;
		public Page7 page7;
		public Page8 page8;
		private Button Podglad;
		private Button Drukuj;
		public PrintDocument Dokument;
		private Render render;

		/// <summary>
		/// Each module is created once and kept; Raport rereads it from its page on every call.
		/// </summary>
		public AortaDataModule Aorta = new AortaDataModule();
		public NerkaDataModule NerkaPrawa = new NerkaDataModule();
		public NerkaDataModule NerkaLewa = new NerkaDataModule();

		[STAThread]
		public static void Main()
		{
			Application.Run(new MainForm());
		}

		public MainForm()
		{
			InitializeComponent();
			foreach(CheckBox modul in new CheckBox[] { page1.Watroba, page1.Pecherzyk, page1.Trzustka, page1.Sledziona,
				page1.Nadnercza, page1.Pecherz, page1.Gruczol, page1.Macica })
			{
				modul.Enabled = false;
			}
			page1.ModulyChanged += new ModulyChanged(Moduly_Changed);
			// SetData reads the module's values, so Initialize must set them first, because
			// unboxing a key that was never set, as GetInt does, throws.
			Aorta.Initialize();
			Aorta.SetData(page6);
			NerkaPrawa.Initialize();
			NerkaPrawa.SetData(page7.NerkaPrawa);
			NerkaLewa.Initialize();
			NerkaLewa.SetData(page8.NerkaLewa);
		}

		private void InitializeComponent()
		{
			Strony = new TabControl();
			Strona1 = new TabPage("Moduły");
			Strona6 = new TabPage("Przestrzeń zaotrzewnowa");
			Strona7 = new TabPage("Nerka prawa");
			Strona8 = new TabPage("Nerka lewa");
			page1 = new Page1();
			page6 = new Page6();
			page7 = new Page7();
			page8 = new Page8();
			Podglad = new Button();
			Drukuj = new Button();
			Dokument = new PrintDocument();
			SuspendLayout();
			Strona1.AutoScroll = Strona6.AutoScroll = Strona7.AutoScroll = Strona8.AutoScroll = true;
			Strona1.Controls.Add(page1);
			Strona6.Controls.Add(page6);
			Strona7.Controls.Add(page7);
			Strona8.Controls.Add(page8);
			Strony.Location = new Point(0, 0);
			Strony.Size = new Size(680, 784);
			Strony.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			Strony.TabPages.AddRange(new TabPage[] { Strona1, Strona6, Strona7, Strona8 });
			Podglad.Location = new Point(8, 792);
			Podglad.Size = new Size(120, 24);
			Podglad.Text = "Podgląd wydruku";
			Podglad.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			Podglad.Click += new EventHandler(Podglad_Click);
			Drukuj.Location = new Point(136, 792);
			Drukuj.Size = new Size(120, 24);
			Drukuj.Text = "Drukuj";
			Drukuj.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			Drukuj.Click += new EventHandler(Drukuj_Click);
			Dokument.DocumentName = "Jama brzuszna";
			Dokument.BeginPrint += new PrintEventHandler(Dokument_BeginPrint);
			Dokument.PrintPage += new PrintPageEventHandler(Dokument_PrintPage);
			ClientSize = new Size(680, 824);
			Controls.AddRange(new Control[] { Strony, Podglad, Drukuj });
			Text = "Jama brzuszna";
			ResumeLayout(false);
		}

		//the page(s) of a module that is not ticked go out of sight, in their order when it is ticked again
		private void Moduly_Changed()
		{
			// Strona1 is never removed, so it stays first; unticking Nerki leaves Strona1 and
			// Strona6.
			Strony.TabPages.Remove(Strona6);
			Strony.TabPages.Remove(Strona7);
			Strony.TabPages.Remove(Strona8);
			if(page1.Przestrzen.Checked)
			{
				Strony.TabPages.Add(Strona6);
			}
			if(page1.Nerki.Checked)
			{
				Strony.TabPages.Add(Strona7);
				Strony.TabPages.Add(Strona8);
			}
		}

		//the report of the ticked modules
		public Render Raport()
		{
			// A new Render on each call keeps reports from piling up. GetData comes before
			// FillRender so the text follows the controls as they are now.
			Render render = new Render();
			if(page1.Przestrzen.Checked)
			{
				Aorta.GetData(page6);
				Aorta.FillRender(render);
			}
			if(page1.Nerki.Checked)
			{
				Nerka(render, "Nerka prawa", NerkaPrawa, page7.NerkaPrawa);
				Nerka(render, "Nerka lewa", NerkaLewa, page8.NerkaLewa);
			}
			return render;
		}

		private void Nerka(Render render, string tytul, NerkaDataModule modul, Nerka nerka)
		{
			modul.GetData(nerka);
			// Font affects only the parts written after it, so only the title is bold.
			render.Font(Render.DefaultBoldFont);
			render.Write(tytul);
			render.Font(Render.DefaultFont);
			render.NewLine();
			modul.FillRender(render);
		}

		private void Dokument_BeginPrint(object sender, PrintEventArgs e)
		{
			// Built once per job, and the page drawn for that job uses this render.
			render = Raport();
		}

		private void Dokument_PrintPage(object sender, PrintPageEventArgs e)
		{
			RectangleF area = e.MarginBounds;
			if(!Dokument.PrintController.IsPreview)
			{
				//Mono places the text of a printed page in points, whatever the page unit: the page is drawn in points
				e.Graphics.PageUnit = GraphicsUnit.Point;
				// MarginBounds is in hundredths of an inch and a point is 1/72 inch, so each value
				// is scaled by 0.72; a margin of 100 becomes 72 points.
				area = new RectangleF(area.X * 0.72f, area.Y * 0.72f, area.Width * 0.72f, area.Height * 0.72f);
			}
			// HasMorePages stays false, so a job prints a single page.
			render.Draw(e.Graphics, area);
		}

		private void Podglad_Click(object sender, EventArgs e)
		{
			PrintPreviewDialog podglad = new PrintPreviewDialog();
			podglad.Document = Dokument;
			podglad.ShowDialog(this);
		}

		private void Drukuj_Click(object sender, EventArgs e)
		{
			PrintDialog drukowanie = new PrintDialog();
			drukowanie.Document = Dokument;
			if(drukowanie.ShowDialog(this) == DialogResult.OK)
			{
				//to the printer: Mono leaves the preview's controller on the document
				Dokument.PrintController = new StandardPrintController();
				Dokument.Print();
			}
		}
	}
}
