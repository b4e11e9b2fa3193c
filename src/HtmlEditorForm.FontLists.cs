/*
 * Fills the toolbar's font, size and style combo boxes. Two loaders use the installed font
 * families, one uses the saved sizes, and the rest use the saved FontList setting. QuoteFontNames
 * quotes FontList entries so that multi-word names stay whole as CSS font-family values.
 * LoadStylesList reads stylesheet rule names from the editor and inserts non-tag names above fixed
 * command entries. Several loaders also store the box they fill in repositoryItemComboBoxFont or
 * repositoryItemComboBoxStyle, so the last loader called decides which box those fields point to.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using ZalriTro.Properties;

namespace ZalriTro
{
    public partial class HtmlEditorForm : DevExpress.XtraEditors.XtraUserControl
    {
        #region Font lists
        public void LoadAvailableFonts(RepositoryItemComboBox lbox)
        {
            lbox.Items.Clear();
            // These flags keep the generic names from appearing twice when a family with exactly
            // that name is installed.
            bool hasSansSerif = false;
            bool hasSerif = false;
            // Two fixed font stacks head the list, ahead of every installed family.
            lbox.Items.Add("Arial, Helvetica, sans-serif");
            lbox.Items.Add("Arial, Verdana");
            InstalledFontCollection installedFonts = new InstalledFontCollection();
            foreach (FontFamily family in installedFonts.Families)
            {
                if (family.Name == "serif")
                {
                    hasSerif = true;
                }
                if (family.Name == "sans-serif")
                {
                    hasSansSerif = true;
                }
                lbox.Items.Add(family.Name);
            }
            // The generic family names are appended last when no installed family carries them.
            if (!hasSerif)
            {
                lbox.Items.Add("serif");
            }
            if (!hasSansSerif)
            {
                lbox.Items.Add("sans-serif");
            }
        }

        public void LoadNonStyledFontList(RepositoryItemFontEdit cbox)
        {
            repositoryItemComboBoxFont = cbox;
            cbox.Items.Clear();
            InstalledFontCollection installedFonts = new InstalledFontCollection();
            foreach (FontFamily family in installedFonts.Families)
            {
                cbox.Items.Add(family.Name);
            }
        }

        private void LoadNonStyledFontSizes(RepositoryItemFontEdit cbox)
        {
            repositoryItemComboBoxFont = cbox;
            cbox.Items.Clear();
            foreach (string size in aSettings.Default.NonStyledFontSizes)
            {
                cbox.Items.Add(size);
            }
        }

        private void LoadSavedFontList(ListBox lbox)
        {
            // A null list box is ignored.
            if (lbox == null)
            {
                return;
            }
            lbox.Items.Clear();
            foreach (string font in aSettings.Default.FontList)
            {
                lbox.Items.Add(font);
            }
            // A trailing prompt entry follows the saved fonts.
            lbox.Items.Add("(Add fonts in list below)");
        }

        private void LoadStyledFontList(RepositoryItemFontEdit cbox)
        {
            // The field is assigned before the null check, so it can end up holding null.
            repositoryItemComboBoxFont = cbox;
            if (cbox == null)
            {
                return;
            }
            cbox.Items.Clear();
            cbox.Items.Add("Default Font");
            foreach (string font in aSettings.Default.FontList)
            {
                // Entries equal to the default label or the edit command, or starting with --, are
                // skipped, so those only appear at their fixed positions.
                if (font != "Default Font" && !font.StartsWith("--") && font != "Edit Font List...")
                {
                    cbox.Items.Add(QuoteFontNames(font));
                }
            }
            cbox.Items.Add("------------------------------");
            cbox.Items.Add("Edit Font List...");
        }

        private void LoadStyledFontList(RepositoryItemFontEdit cbox, string firstitem)
        {
            repositoryItemComboBoxFont = cbox;
            if (cbox == null)
            {
                return;
            }
            cbox.Items.Clear();
            // The caller's firstitem takes the place of the fixed default label and is also
            // filtered out of the saved fonts.
            cbox.Items.Add(firstitem);
            foreach (string font in aSettings.Default.FontList)
            {
                if (font != firstitem && !font.StartsWith("--") && font != "Edit Font List...")
                {
                    cbox.Items.Add(QuoteFontNames(font));
                }
            }
            cbox.Items.Add("------------------------------");
            // The closing entry comes from StringResource here, while the other overload adds a
            // literal string.
            cbox.Items.Add(StringResource.EditFontList);
        }

        /// <summary>
        /// Puts quotes around every font name of a comma separated list that contains a space.
        /// </summary>
        private static string QuoteFontNames(string fontList)
        {
            StringBuilder builder = new StringBuilder();
            string[] names = fontList.Split(',');
            // Example: Arial, Times New Roman becomes Arial, "Times New Roman"; each name is
            // trimmed and then rejoined with a comma and a space.
            for (int i = 0; i < names.Length; i++)
            {
                string name = names[i].Trim();
                // Splitting on a space counts words, so any name with an inner space gets quotes.
                if (name.Split(' ').Length > 1)
                {
                    name = "\"" + name + "\"";
                }
                if (i < names.Length - 1)
                {
                    name += ", ";
                }
                builder.Append(name);
            }
            return builder.ToString();
        }

        private void LoadStyledFontSizes(ToolStripComboBox cbox)
        {
        }
        #endregion
        #region Styles list
        private void LoadStylesList(RepositoryItemComboBox cbox)
        {
            repositoryItemComboBoxStyle = cbox;
            cbox.Items.Clear();
            // Four fixed entries come first, and rule names are inserted at Count - 3, which
            // places them after None and before the separator. For example, the first rule goes to
            // index 1 and the second to index 2, so the rules keep their order.
            cbox.Items.Add("None");
            cbox.Items.Add("------------------");
            cbox.Items.Add("Rename...");
            cbox.Items.Add("Attach Stylesheet...");
            ArrayList ruleNames = new TA.Core.CSSSupport(htmlEditor1).GetRuleNames();
            for (int i = 0; i < ruleNames.Count; i++)
            {
                string ruleName = ruleNames[i].ToString();
                // A rule whose name is an HTML tag name is left out of the list.
                if (htmlEditor1.listOfHTMLTags.IndexOf(ruleName) == -1)
                {
                    // A leading dot is stripped, so a rule named .title is listed as title.
                    if (ruleName.StartsWith("."))
                    {
                        ruleName = ruleName.Substring(1);
                    }
                    cbox.Items.Insert(cbox.Items.Count - 3, ruleName);
                }
            }
        }
        #endregion
    }
}
