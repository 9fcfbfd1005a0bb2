using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Lormebex.Common
{
	/// <summary>
	/// A TextBox for a number: text that is not a number shows InvalidValueColor and counts as 0.
	/// </summary>
	public class NumericTextBox : TextBox
	{
		public bool AllowFloat { get; set; }
		public Color DefaultBgColor { get; set; } = SystemColors.Window;
		public Color InvalidValueColor { get; set; } = Color.Tomato;

		public double DoubleValue
		{
			get
			{
				double v;
				return Parse(out v) ? v : 0.0;
			}
		}

		private bool Parse(out double v)
		{
			NumberStyles style = AllowFloat ? NumberStyles.Float : NumberStyles.Integer;
			return double.TryParse(Text, style, CultureInfo.InvariantCulture, out v);
		}

		protected override void OnTextChanged(EventArgs e)
		{
			base.OnTextChanged(e);
			double v;
			BackColor = Parse(out v) ? DefaultBgColor : InvalidValueColor;
		}
	}
}
