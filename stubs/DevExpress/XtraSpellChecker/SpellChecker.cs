// Stand-in for DevExpress XtraSpellChecker (not served): checks a control's text against the OpenOffice
// (.dic/.aff) dictionaries through WeCantSpell.Hunspell and asks in a spelling dialog for each misspelt word.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using WeCantSpell.Hunspell;

namespace DevExpress.XtraSpellChecker
{
	public enum SpellingFormType { Outlook, Word }
	public partial class OptionsSpelling { }

	public partial class AfterCheckWordEventArgs : EventArgs
	{
		public AfterCheckWordEventArgs(string originalWord, string changedWord) { OriginalWord = originalWord; ChangedWord = changedWord; }
		public string OriginalWord { get; }
		public string ChangedWord { get; }
	}
	public delegate void AfterCheckWordEventHandler(object sender, AfterCheckWordEventArgs e);

	public abstract partial class SpellCheckerDictionaryBase
	{
		public CultureInfo Culture { get; set; } = CultureInfo.InvariantCulture;
		internal abstract bool Contains(string word);
		internal virtual IEnumerable<string> Suggest(string word) { return Enumerable.Empty<string>(); }
		internal static string LocalPath(string path) { return path?.Replace('\\', Path.DirectorySeparatorChar); }
	}

	public partial class SpellCheckerOpenOfficeDictionary : SpellCheckerDictionaryBase
	{
		WordList words;
		bool loaded;
		public string DictionaryPath { get; set; }
		public string GrammarPath { get; set; }
		WordList Words
		{
			get
			{
				if (!loaded)
				{
					loaded = true;
					string dic = LocalPath(DictionaryPath), aff = LocalPath(GrammarPath);
					if (File.Exists(dic) && File.Exists(aff)) words = WordList.CreateFromFiles(dic, aff);
				}
				return words;
			}
		}
		internal bool IsLoaded { get { return Words != null; } }
		internal override bool Contains(string word) { return Words != null && Words.Check(word); }
		internal override IEnumerable<string> Suggest(string word) { return Words == null ? Enumerable.Empty<string>() : Words.Suggest(word); }
	}

	public partial class SpellCheckerCustomDictionary : SpellCheckerDictionaryBase
	{
		HashSet<string> words;
		public SpellCheckerCustomDictionary(string dictionaryPath, CultureInfo culture) { DictionaryPath = dictionaryPath; Culture = culture; }
		public string DictionaryPath { get; set; }
		internal override bool Contains(string word)
		{
			if (words == null)
			{
				string path = LocalPath(DictionaryPath);
				words = new HashSet<string>(File.Exists(path) ? File.ReadAllLines(path).Select(l => l.Trim()) : new string[0], StringComparer.OrdinalIgnoreCase);
			}
			return words.Contains(word);
		}
	}

	public partial class DictionaryCollection : List<SpellCheckerDictionaryBase> { }

	public partial class SharedDictionaryStorage : Component
	{
		internal static readonly DictionaryCollection Shared = new DictionaryCollection();
		public DictionaryCollection Dictionaries { get { return Shared; } }
	}

	public partial class SpellChecker : Component
	{
		public SpellChecker() { }
		public SpellChecker(IContainer container) { container.Add(this); }
		public CultureInfo Culture { get; set; } = CultureInfo.InvariantCulture;
		public SpellingFormType SpellingFormType { get; set; }
		public bool UseSharedDictionaries { get; set; } = true;
		public Control ParentContainer { get; set; }
		public DictionaryCollection Dictionaries { get; } = new DictionaryCollection();
		public Dictionary<string, string> ChangeAllList { get; } = new Dictionary<string, string>();
		public event AfterCheckWordEventHandler AfterCheckWord;
		public event EventHandler AfterCheck;
		public void SetShowSpellCheckMenu(Control editor, bool value) { }
		public void SetSpellCheckerOptions(Control editor, OptionsSpelling options) { }

		// The dictionaries of the culture (all of them for the invariant culture); a custom word list only adds words.
		List<SpellCheckerDictionaryBase> ActiveDictionaries(CultureInfo culture)
		{
			culture = culture ?? CultureInfo.InvariantCulture;
			return Dictionaries.Concat(UseSharedDictionaries ? SharedDictionaryStorage.Shared : Enumerable.Empty<SpellCheckerDictionaryBase>())
				.Where(d => culture.Equals(CultureInfo.InvariantCulture) || d.Culture.TwoLetterISOLanguageName == culture.TwoLetterISOLanguageName).ToList();
		}

		public bool IsMisspelledWord(string word, CultureInfo culture)
		{
			List<SpellCheckerDictionaryBase> dictionaries = ActiveDictionaries(culture);
			if (!dictionaries.OfType<SpellCheckerOpenOfficeDictionary>().Any(d => d.IsLoaded)) return false;
			return !dictionaries.Any(d => d.Contains(word));
		}

		public void Check(Control editor)
		{
			string text = editor.Text ?? "";
			HashSet<string> ignored = new HashSet<string>();
			StringBuilder result = new StringBuilder();
			int pos = 0;
			bool cancelled = false;
			foreach (Match m in Regex.Matches(text, @"\p{L}+(?:'\p{L}+)*"))
			{
				string word = m.Value, changed = word;
				result.Append(text, pos, m.Index - pos);
				pos = m.Index + m.Length;
				if (ChangeAllList.TryGetValue(word, out string all)) changed = all;
				else if (!ignored.Contains(word) && IsMisspelledWord(word, Culture))
				{
					List<string> suggestions = ActiveDictionaries(Culture).SelectMany(d => d.Suggest(word)).Distinct().Take(10).ToList();
					using (SpellingForm form = new SpellingForm(word, suggestions))
					{
						form.ShowDialog(editor.FindForm());
						switch (form.Action)
						{
							case "Cancel": cancelled = true; break;
							case "IgnoreAll": ignored.Add(word); break;
							case "Change": changed = form.Replacement; break;
							case "ChangeAll": changed = form.Replacement; ChangeAllList[word] = changed; break;
						}
					}
				}
				result.Append(changed);
				if (changed != word) AfterCheckWord?.Invoke(this, new AfterCheckWordEventArgs(word, changed));
				if (cancelled) break;
			}
			result.Append(text, pos, text.Length - pos);
			editor.Text = result.ToString();
			if (!cancelled) MessageBox.Show(editor.FindForm(), "The spelling check is complete.", "Spelling");
			AfterCheck?.Invoke(this, EventArgs.Empty);
		}
	}

	// The spelling dialog: the misspelt word, a box for its replacement and the dictionary's suggestions.
	partial class SpellingForm : Form
	{
		readonly TextBox change = new TextBox();
		public SpellingForm(string word, List<string> suggestions)
		{
			Text = "Spelling"; Width = 420; Height = 300; StartPosition = FormStartPosition.CenterParent;
			FormBorderStyle = FormBorderStyle.FixedDialog; MinimizeBox = false; MaximizeBox = false;
			Label label = new Label { Text = "Not in dictionary: " + word, Left = 10, Top = 10, Width = 280 };
			change.SetBounds(10, 35, 280, 24);
			change.Text = suggestions.FirstOrDefault() ?? word;
			ListBox list = new ListBox { Left = 10, Top = 65, Width = 280, Height = 180 };
			list.Items.AddRange(suggestions.Cast<object>().ToArray());
			list.SelectedIndexChanged += (s, e) => change.Text = Convert.ToString(list.SelectedItem);
			Controls.AddRange(new Control[] { label, change, list });
			string[] actions = { "Ignore", "IgnoreAll", "Change", "ChangeAll", "Cancel" };
			string[] captions = { "Ignore", "Ignore All", "Change", "Change All", "Cancel" };
			for (int i = 0; i < actions.Length; i++)
			{
				string action = actions[i];
				Button b = new Button { Text = captions[i], Left = 300, Top = 10 + i * 34, Width = 95 };
				b.Click += (s, e) => { Action = action; Close(); };
				Controls.Add(b);
			}
		}
		public string Action { get; private set; } = "Cancel";
		public string Replacement { get { return change.Text; } }
	}
}
