using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Text;
using SystemFont = System.Drawing.Font;

namespace Lormebex.Printing
{
	/// <summary>
	/// The text of the report as the data modules write it, with its fonts, new lines and margins,
	/// drawn on a page. `_` is shown as a space; lines break only at plain spaces.
	/// </summary>
	public class Render
	{
		public static readonly SystemFont DefaultFont = new SystemFont("Arial", 10f);
		public static readonly SystemFont DefaultBoldFont = new SystemFont("Arial", 10f, FontStyle.Bold);
		public static readonly SystemFont DefaultUnderlineFont = new SystemFont("Arial", 10f, FontStyle.Underline);

		private enum Kind { Text, NewLine, SetMargin, ResetMargin }

		private class Part
		{
			public Kind Kind;
			public string Text;
			public SystemFont Font;
		}

		private List<Part> parts = new List<Part>();
		private SystemFont font = DefaultFont;

		public void Write(string text)
		{
			parts.Add(new Part { Kind = Kind.Text, Text = text, Font = font });
		}

		public void Font(SystemFont font)
		{
			this.font = font;
		}

		public void NewLine()
		{
			parts.Add(new Part { Kind = Kind.NewLine });
		}

		//the left margin of the next lines is where the text now stands
		public void SetMargin()
		{
			parts.Add(new Part { Kind = Kind.SetMargin });
		}

		public void ResetMargin()
		{
			parts.Add(new Part { Kind = Kind.ResetMargin });
		}

		public override string ToString()
		{
			StringBuilder text = new StringBuilder();
			foreach(Part part in parts)
			{
				if(part.Kind == Kind.Text) { text.Append(part.Text.Replace('_', ' ')); }
				if(part.Kind == Kind.NewLine) { text.Append('\n'); }
			}
			return text.ToString();
		}

		//draws the text from the top left of the area, breaking lines at its right
		public void Draw(Graphics g, RectangleF area)
		{
			StringFormat format = new StringFormat(StringFormat.GenericTypographic);
			format.FormatFlags |= StringFormatFlags.MeasureTrailingSpaces;
			float lineHeight = g.MeasureString("A", DefaultFont, PointF.Empty, format).Height;
			float x = area.Left, y = area.Top, margin = area.Left;
			//the pieces of the word being laid out, in their fonts: a word ends with a plain space
			List<Part> word = new List<Part>();
			void Flush()
			{
				float[] widths = word.Select(p => g.MeasureString(p.Text, p.Font, PointF.Empty, format).Width).ToArray();
				float trailing = word.Count > 0 && word[word.Count - 1].Text.EndsWith(" ") ? g.MeasureString(" ", word[word.Count - 1].Font, PointF.Empty, format).Width : 0f;
				if(x + widths.Sum() - trailing > area.Right && x > margin)
				{
					x = margin;
					y += lineHeight;
				}
				for(int i = 0; i < word.Count; i++)
				{
					g.DrawString(word[i].Text, word[i].Font, Brushes.Black, x, y, format);
					x += widths[i];
				}
				word.Clear();
			}
			foreach(Part part in parts)
			{
				if(part.Kind == Kind.Text)
				{
					for(int start = 0, end; start < part.Text.Length; start = end)
					{
						end = part.Text.IndexOf(' ', start) + 1;
						end = end == 0 ? part.Text.Length : end;
						word.Add(new Part { Text = part.Text.Substring(start, end - start).Replace('_', ' '), Font = part.Font });
						if(part.Text[end - 1] == ' ') { Flush(); }
					}
					continue;
				}
				Flush();
				if(part.Kind == Kind.NewLine) { x = margin; y += lineHeight; }
				if(part.Kind == Kind.SetMargin) { margin = x; }
				if(part.Kind == Kind.ResetMargin) { margin = area.Left; }
			}
			Flush();
		}
	}
}
