using System.Drawing;
using ScintillaNet;

namespace ZalriTro
{
	// The hand-written INI lexer of the source editor: comments, [sections] and keys get their own colours.
	internal static class IniLexer
	{
		public static void Init(ScintillaNet.Scintilla scintilla)
		{
			StyleNeeded(scintilla, new Range(0, scintilla.TextLength, scintilla));
		}

		public static void StyleNeeded(ScintillaNet.Scintilla scintilla, Range range)
		{
			int selectionStart = scintilla.SelectionStart, selectionLength = scintilla.SelectionLength;
			int position = range.Start;
			foreach (string line in range.Text.Split('\n'))
			{
				string text = line.TrimStart();
				bool comment = text.StartsWith(";") || text.StartsWith("#");
				Paint(scintilla, position, line.Length, comment ? Color.Green : text.StartsWith("[") ? Color.Blue : Color.Black);
				int equal = line.IndexOf('=');
				if (!comment && equal > 0)
					Paint(scintilla, position, equal, Color.DarkRed);
				position += line.Length + 1;
			}
			scintilla.Select(selectionStart, selectionLength);
		}

		static void Paint(ScintillaNet.Scintilla scintilla, int start, int length, Color color)
		{
			scintilla.Select(start, length);
			scintilla.SelectionColor = color;
		}
	}
}
