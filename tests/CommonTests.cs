/*
 * Checks how NumericTextBox parses and colours its text, and the plain text that a Render gives.
 */
using System.Drawing;
using Lormebex.Common;
using Lormebex.Printing;
using Xunit;

namespace Lormebex.JamaBrzuszna.Tests
{
	public class CommonTests
	{
		[Fact]
		public void NumericTextBoxMarksTextThatIsNotANumber()
		{
			// Parsing uses the invariant culture, so a comma is not a decimal separator and "12,5"
			// counts as 0.
			NumericTextBox box = new NumericTextBox { AllowFloat = true, DefaultBgColor = Color.White, InvalidValueColor = Color.Tomato };
			box.Text = "12,5";
			Assert.Equal(Color.Tomato, box.BackColor);
			Assert.Equal(0.0, box.DoubleValue);
			box.Text = "12.5";
			Assert.Equal(Color.White, box.BackColor);
			Assert.Equal(12.5, box.DoubleValue);
			// The colour changes only on TextChanged, so the new text comes after the change of
			// style; Integer style rejects the decimal point.
			box.AllowFloat = false;
			box.Text = "7.5";
			Assert.Equal(Color.Tomato, box.BackColor);
			Assert.Equal(0.0, box.DoubleValue);
		}

		[Fact]
		public void RenderTextShowsUnderscoresAsSpacesAndEndsLines()
		{
			Render render = new Render();
			render.Write("Zmiany_ogniskowe ");
			render.Font(Render.DefaultBoldFont);
			render.Write("1\u00A0mm");
			// Margin parts add nothing to ToString, and the no-break space stays as it is.
			render.SetMargin();
			render.NewLine();
			render.ResetMargin();
			render.Write("koniec");
			render.NewLine();
			Assert.Equal("Zmiany ogniskowe 1\u00A0mm\nkoniec\n", render.ToString());
		}
	}
}
