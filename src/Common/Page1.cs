/*
 * Builds a fixed page of three stacked controls, each 632 wide and separated by 8 pixels: two
 * public group boxes that start empty, then a multiline text box below them.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Lormebex.Common
{
	/// <summary>
	/// The first page of an examination: the description, the apparatus and the data of the firm.
	/// </summary>
	public class Page1 : UserControl
	{
		public GroupBox OpisGroup;
		public GroupBox AparatGroup;
		public TextBox DaneFirmy;

		public Page1()
		{
			OpisGroup = new GroupBox();
			AparatGroup = new GroupBox();
			DaneFirmy = new TextBox();
			// SuspendLayout defers layout while the controls are placed, and ResumeLayout(false)
			// ends the suspension without forcing an immediate layout pass.
			SuspendLayout();
			OpisGroup.Location = new Point(8, 8);
			OpisGroup.Name = "OpisGroup";
			OpisGroup.Size = new Size(632, 152);
			OpisGroup.Text = "Opis badania";
			AparatGroup.Location = new Point(8, 168);
			AparatGroup.Name = "AparatGroup";
			AparatGroup.Size = new Size(632, 96);
			AparatGroup.Text = "Aparat";
			DaneFirmy.Location = new Point(8, 272);
			DaneFirmy.Multiline = true;
			DaneFirmy.Name = "DaneFirmy";
			DaneFirmy.Size = new Size(632, 104);
			Controls.Add(OpisGroup);
			Controls.Add(AparatGroup);
			Controls.Add(DaneFirmy);
			ResumeLayout(false);
		}
	}
}
