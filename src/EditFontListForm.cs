/*
 * A dialog for editing font sets, where each set is one comma-separated string in listBoxFontList.
 * Selecting a set splits it into listBoxChosenFonts. Adding a font from listBoxAvailableFonts, or
 * removing a chosen font, rebuilds the string and writes it back at the same index. The selection
 * handler is detached during that swap so it does not re-split the set mid-edit. A fixed
 * placeholder string stands for an empty set; the plus and minus buttons add and delete sets, and
 * the move buttons reorder them.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;

namespace ZalriTro
{
	/// <summary>
	/// Summary description for EditFontListForm.
	/// </summary>
	public class EditFontListForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Comma-separated text of the set being edited; being static, it is shared by every
		/// instance of this form.
		/// </summary>
		private static string currentFontsList;
		/// <summary>
		/// Index of the set last selected or rewritten in listBoxFontList, or -1 when none is.
		/// </summary>
		private int selectedFontListIndex;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button buttonMoveDown;
        private System.Windows.Forms.Button buttonMinus;
        private System.Windows.Forms.Button buttonPlus;
        private System.Windows.Forms.Button buttonCancel; 
		private System.Windows.Forms.Button buttonOK;
		private System.Windows.Forms.Button buttonRemoveFont;
		private System.Windows.Forms.Button buttonAddFont;
		private System.Windows.Forms.Button buttonMoveUp;

		/// <summary>
		/// Public, so code outside the form can fill these lists or read the edited sets after the
		/// dialog closes.
		/// </summary>
		public System.Windows.Forms.ListBox listBoxFontList;
		public System.Windows.Forms.ListBox listBoxChosenFonts;
		public System.Windows.Forms.ListBox listBoxAvailableFonts;
		private System.ComponentModel.IContainer components = null;

		public EditFontListForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// -1 means no font set is selected.
			selectedFontListIndex = -1;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.listBoxFontList = new System.Windows.Forms.ListBox();
			this.label1 = new System.Windows.Forms.Label();
			this.buttonPlus = new System.Windows.Forms.Button();
			this.buttonMinus = new System.Windows.Forms.Button();
			this.listBoxChosenFonts = new System.Windows.Forms.ListBox();
			this.label2 = new System.Windows.Forms.Label();
			this.buttonAddFont = new System.Windows.Forms.Button();
			this.buttonRemoveFont = new System.Windows.Forms.Button();
			this.listBoxAvailableFonts = new System.Windows.Forms.ListBox();
			this.label3 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.buttonOK = new System.Windows.Forms.Button();
			this.buttonMoveUp = new System.Windows.Forms.Button();
			this.buttonMoveDown = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// listBoxFontList
			// 
			this.listBoxFontList.FormattingEnabled = true;
			this.listBoxFontList.Items.AddRange(new object[] {
																 "Arial, Helvetica, sans-serif",
																 "Times New Roman, Times,  serif",
																 "Courier New, Courier, monospace",
																 "Verdana, Arial, Helvetica, sans-serif",
																 "Geneva, Arial, Helvetica, sans-serif",
																 "(Add fonts in list below)"});
			this.listBoxFontList.Location = new System.Drawing.Point(16, 32);
			this.listBoxFontList.Name = "listBoxFontList";
			this.listBoxFontList.Size = new System.Drawing.Size(336, 95);
			this.listBoxFontList.TabIndex = 0;
			this.listBoxFontList.SelectedIndexChanged += new System.EventHandler(this.listBoxFontList_SelectedIndexChanged);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(116, 12);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(50, 13);
			this.label1.TabIndex = 1;
			this.label1.Text = "Font List:";
			// 
			// buttonPlus
			// 
			this.buttonPlus.Font = new System.Drawing.Font("Symbol", 8.25F, ((System.Drawing.FontStyle) (System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((System.Byte) (2)));
			this.buttonPlus.Location = new System.Drawing.Point(16, 4);
			this.buttonPlus.Name = "buttonPlus";
			this.buttonPlus.Size = new System.Drawing.Size(32, 24);
			this.buttonPlus.TabIndex = 2;
			this.buttonPlus.Text = "+";
			this.buttonPlus.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.buttonPlus.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
			this.buttonPlus.UseVisualStyleBackColor = true;
			this.buttonPlus.Click += new System.EventHandler(this.buttonPlus_Click);
			// 
			// buttonMinus
			// 
			this.buttonMinus.Font = new System.Drawing.Font("Symbol", 8.25F, ((System.Drawing.FontStyle) (System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((System.Byte) (2)));
			this.buttonMinus.Location = new System.Drawing.Point(52, 4);
			this.buttonMinus.Name = "buttonMinus";
			this.buttonMinus.Size = new System.Drawing.Size(32, 24);
			this.buttonMinus.TabIndex = 3;
			this.buttonMinus.Text = "-";
			this.buttonMinus.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.buttonMinus.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
			this.buttonMinus.UseVisualStyleBackColor = true;
			this.buttonMinus.Click += new System.EventHandler(this.buttonMinus_Click);
			// 
			// listBoxChosenFonts
			// 
			this.listBoxChosenFonts.FormattingEnabled = true;
			this.listBoxChosenFonts.Location = new System.Drawing.Point(16, 156);
			this.listBoxChosenFonts.Name = "listBoxChosenFonts";
			this.listBoxChosenFonts.Size = new System.Drawing.Size(136, 95);
			this.listBoxChosenFonts.TabIndex = 4;
			this.listBoxChosenFonts.SelectedIndexChanged += new System.EventHandler(this.listBoxChosenFonts_SelectedIndexChanged);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(16, 136);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(75, 13);
			this.label2.TabIndex = 5;
			this.label2.Text = "Chosen Fonts:";
			// 
			// buttonAddFont
			// 
			this.buttonAddFont.Enabled = false;
			this.buttonAddFont.Font = new System.Drawing.Font("Symbol", 8.25F, ((System.Drawing.FontStyle) (System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((System.Byte) (2)));
			this.buttonAddFont.Location = new System.Drawing.Point(160, 172);
			this.buttonAddFont.Name = "buttonAddFont";
			this.buttonAddFont.Size = new System.Drawing.Size(32, 24);
			this.buttonAddFont.TabIndex = 6;
			this.buttonAddFont.Text = "<<";
			this.buttonAddFont.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.buttonAddFont.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
			this.buttonAddFont.UseVisualStyleBackColor = true;
			this.buttonAddFont.Click += new System.EventHandler(this.buttonAddFont_Click);
			// 
			// buttonRemoveFont
			// 
			this.buttonRemoveFont.Enabled = false;
			this.buttonRemoveFont.Font = new System.Drawing.Font("Symbol", 8.25F, ((System.Drawing.FontStyle) (System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((System.Byte) (2)));
			this.buttonRemoveFont.Location = new System.Drawing.Point(160, 200);
			this.buttonRemoveFont.Name = "buttonRemoveFont";
			this.buttonRemoveFont.Size = new System.Drawing.Size(32, 24);
			this.buttonRemoveFont.TabIndex = 7;
			this.buttonRemoveFont.Text = ">>";
			this.buttonRemoveFont.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.buttonRemoveFont.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
			this.buttonRemoveFont.UseVisualStyleBackColor = true;
			this.buttonRemoveFont.Click += new System.EventHandler(this.buttonRemoveFont_Click);
			// 
			// listBoxAvailableFonts
			// 
			this.listBoxAvailableFonts.FormattingEnabled = true;
			this.listBoxAvailableFonts.Location = new System.Drawing.Point(204, 156);
			this.listBoxAvailableFonts.Name = "listBoxAvailableFonts";
			this.listBoxAvailableFonts.Size = new System.Drawing.Size(148, 95);
			this.listBoxAvailableFonts.TabIndex = 8;
			this.listBoxAvailableFonts.SelectedIndexChanged += new System.EventHandler(this.listBoxAvailableFonts_SelectedIndexChanged);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(204, 136);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(82, 13);
			this.label3.TabIndex = 9;
			this.label3.Text = "Available Fonts:";
			// 
			// label11
			// 
			this.label11.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label11.Location = new System.Drawing.Point(364, 12);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(2, 240);
			this.label11.TabIndex = 19;
			// 
			// buttonCancel
			// 
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Location = new System.Drawing.Point(376, 32);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(72, 27);
			this.buttonCancel.TabIndex = 18;
			this.buttonCancel.Text = "Cancel";
			// 
			// buttonOK
			// 
			this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonOK.Location = new System.Drawing.Point(376, 4);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(72, 26);
			this.buttonOK.TabIndex = 17;
			this.buttonOK.Text = "OK";
			// 
			// buttonMoveUp
			// 
			this.buttonMoveUp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle) (System.Drawing.FontStyle.Regular)), System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			this.buttonMoveUp.Location = new System.Drawing.Point(208, 4);
			this.buttonMoveUp.Name = "buttonMoveUp";
			this.buttonMoveUp.Size = new System.Drawing.Size(64, 24);
			this.buttonMoveUp.TabIndex = 20;
			this.buttonMoveUp.Text = "Move Up";
			this.buttonMoveUp.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.buttonMoveUp.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
			this.buttonMoveUp.UseVisualStyleBackColor = true;
			this.buttonMoveUp.Click += new System.EventHandler(this.buttonMoveUp_Click);
			// 
			// buttonMoveDown
			// 
			this.buttonMoveDown.Enabled = false;
			this.buttonMoveDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle) (System.Drawing.FontStyle.Regular)), System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			this.buttonMoveDown.Location = new System.Drawing.Point(276, 4);
			this.buttonMoveDown.Name = "buttonMoveDown";
			this.buttonMoveDown.Size = new System.Drawing.Size(76, 24);
			this.buttonMoveDown.TabIndex = 21;
			this.buttonMoveDown.Text = "Move Down";
			this.buttonMoveDown.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.buttonMoveDown.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
			this.buttonMoveDown.UseVisualStyleBackColor = true;
			this.buttonMoveDown.Click += new System.EventHandler(this.buttonMoveDown_Click);
			// 
			// EditFontListForm
			// 
			this.ClientSize = new System.Drawing.Size(454, 264);
			this.Controls.Add(this.buttonMoveDown);
			this.Controls.Add(this.buttonMoveUp);
			this.Controls.Add(this.label11);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.listBoxAvailableFonts);
			this.Controls.Add(this.buttonRemoveFont);
			this.Controls.Add(this.buttonAddFont);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.listBoxChosenFonts);
			this.Controls.Add(this.buttonMinus);
			this.Controls.Add(this.buttonPlus);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.listBoxFontList);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "EditFontListForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Edit Font List";
			this.TopMost = true;
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// Appends the placeholder as a new empty set and selects it; selecting it runs the
		/// font-list handler, which clears the chosen fonts and disables add and remove.
		/// </summary>
		private void buttonPlus_Click(object sender, System.EventArgs e)
		{
			listBoxFontList.Items.Add("(Add fonts in list below)");
			listBoxFontList.SelectedIndex = listBoxFontList.Items.Count -1;
			listBoxChosenFonts.Items.Clear();
		
		}

		/// <summary>
		/// The start index is kept so the selection can be restored after removal; if the user
		/// cancels the prompt, nothing is removed and the same index is simply reselected.
		/// </summary>
		private void buttonMinus_Click(object sender, System.EventArgs e)
		{
			int dummyIndex = listBoxFontList.SelectedIndex;
			// Only real sets ask for confirmation; a placeholder is deleted directly.
			if (listBoxFontList.Text != "(Add fonts in list below)")
			{
				if (MessageBox.Show("Are you sure you want to delete this font set?", "Delete Font Set", MessageBoxButtons.OKCancel) == DialogResult.OK)
				listBoxFontList.Items.Remove(listBoxFontList.SelectedItem);
			}
			else
				listBoxFontList.Items.Remove(listBoxFontList.SelectedItem);
			
			// Keeps the same position, or the last item if the removed one was last.
			if(listBoxFontList.Items.Count != 0)
			{
				if(dummyIndex < listBoxFontList.Items.Count)
					listBoxFontList.SelectedIndex = dummyIndex;
				else
					listBoxFontList.SelectedIndex = listBoxFontList.Items.Count-1;
			}
		}
		
		/// <summary>
		/// Rebuilds the chosen-fonts list from the selected set's text and recomputes the move
		/// buttons; it also runs whenever code sets SelectedIndex, so list edits that must not
		/// re-split detach it first.
		/// </summary>
		private void listBoxFontList_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			char[] sep;
			string[] split;
			int cnt;

			if (listBoxFontList.Text == "(Add fonts in list below)")
			{
				listBoxChosenFonts.Items.Clear();
				buttonRemoveFont.Enabled = false;
				buttonAddFont.Enabled = false;
			}
			else
			{
				currentFontsList = listBoxFontList.Text;
				sep = new char[] {','};
				// "Times New Roman, Times,  serif" gives "Times New Roman", "Times" and "serif"
				// once each part is trimmed.
				split = currentFontsList.Split(sep);
				listBoxChosenFonts.Items.Clear();
				
				for(cnt = 0; cnt < split.Length; cnt++)
				{
					listBoxChosenFonts.Items.Add(split.GetValue(cnt).ToString().Trim());
				}
			}
			// With more than one set, Move Up is enabled unless the first is selected and Move
			// Down unless the last is; with 3 sets and index 2 selected, Up is enabled and Down
			// disabled. With one set or none, both are disabled.
			if(listBoxFontList.Items.Count > 1)
			{
				if(listBoxFontList.SelectedIndex > 0)
					buttonMoveUp.Enabled = true;
				else
				{
					buttonMoveUp.Enabled = false;
					buttonMoveDown.Enabled = true;
				}
				if(listBoxFontList.SelectedIndex < listBoxFontList.Items.Count-1)
					buttonMoveDown.Enabled = true;
				else
				{
					buttonMoveDown.Enabled = false;
					buttonMoveUp.Enabled = true;
				}
			}
			else
			{
				buttonMoveUp.Enabled = false;
				buttonMoveDown.Enabled = false;
			}

			selectedFontListIndex = listBoxFontList.SelectedIndex;
		}

		/// <summary>
		/// Removes the selected chosen font and rewrites the set from what remains, joined by ", ";
		/// removing "Times" from "Times New Roman, Times, serif" gives "Times New Roman, serif",
		/// and removing the last font turns the set back into the placeholder.
		/// </summary>
		private void buttonRemoveFont_Click(object sender, System.EventArgs e)
		{
			listBoxChosenFonts.Items.Remove(listBoxChosenFonts.SelectedItem);
			if (listBoxChosenFonts.Items.Count == 0)
				buttonRemoveFont.Enabled = false;
			if (listBoxFontList.SelectedIndex != -1)
			{
				string[] fonts = new string[listBoxChosenFonts.Items.Count];
				for (int cnt = 0; cnt < fonts.Length; cnt++)
					fonts[cnt] = listBoxChosenFonts.Items[cnt].ToString();
				currentFontsList = fonts.Length == 0 ? "(Add fonts in list below)" : string.Join(", ", fonts);
				selectedFontListIndex = listBoxFontList.SelectedIndex;
				// Detached so replacing the entry does not re-run the handler and re-split the new
				// text while the chosen list is already correct.
				listBoxFontList.SelectedIndexChanged -= new EventHandler(listBoxFontList_SelectedIndexChanged);
				listBoxFontList.Items[selectedFontListIndex] = currentFontsList;
				listBoxFontList.SelectedIndex = selectedFontListIndex;
				listBoxFontList.SelectedIndexChanged += new EventHandler(listBoxFontList_SelectedIndexChanged);
			}
		}

		/// <summary>
		/// Appends the selected available font to the selected set and writes the new string back
		/// in place. It relies on an available font being selected, which holds because only the
		/// available-fonts handler enables this button.
		/// </summary>
		private void buttonAddFont_Click(object sender, System.EventArgs e)
		{
			if (listBoxFontList.SelectedItem == null)
				return;
			currentFontsList = listBoxFontList.SelectedItem.ToString();
			// The placeholder stands for an empty set, so the first font replaces it instead of
			// being appended.
			if (currentFontsList == "(Add fonts in list below)" )
			{
				currentFontsList = listBoxAvailableFonts.SelectedItem.ToString();
			}
			else
			{
				currentFontsList = currentFontsList + ", " + listBoxAvailableFonts.SelectedItem.ToString();
			}
			
			listBoxChosenFonts.Items.Add(listBoxAvailableFonts.SelectedItem);
			
			if (listBoxFontList.SelectedIndex != -1)
			{
				selectedFontListIndex = listBoxFontList.SelectedIndex;
				// Detached while the rebuilt set replaces the old entry, so these list edits do
				// not re-run the handler and rebuild the chosen list from the text mid-swap.
				listBoxFontList.SelectedIndexChanged -= new EventHandler(listBoxFontList_SelectedIndexChanged); // remove event handler until Updated
				listBoxFontList.Items.Insert(selectedFontListIndex, currentFontsList);
				// The insert pushed the old entry down one place, so this removes the stale string
				// and the new one keeps the original index.
				listBoxFontList.Items.RemoveAt(selectedFontListIndex + 1);
				listBoxFontList.SelectedIndex = selectedFontListIndex;
				listBoxFontList.SelectedIndexChanged += new EventHandler(listBoxFontList_SelectedIndexChanged); // insert event handler
			}
			// Disabled after each add so the same font cannot be added twice; choosing another
			// available font reruns the duplicate check.
			buttonAddFont.Enabled = false;
		}

		/// <summary>
		/// Enables adding only when the selected available font is not already among the chosen
		/// fonts.
		/// </summary>
		private void listBoxAvailableFonts_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			foreach(object item in listBoxChosenFonts.Items)
			{
				// Both sides are trimmed, so spacing in the stored set does not hide a duplicate.
				if (listBoxAvailableFonts.SelectedItem.ToString().Trim() == item.ToString().Trim())
				{
					buttonAddFont.Enabled = false;
					return;
				}
			}
			buttonAddFont.Enabled = true;
		}

		/// <summary>
		/// Remove is usable only while a chosen font is selected.
		/// </summary>
		private void listBoxChosenFonts_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (listBoxChosenFonts.SelectedItem != null)
				buttonRemoveFont.Enabled = true;
			else 
				buttonRemoveFont.Enabled = false;
		}

		/// <summary>
		/// Moves the selected set one place up by inserting a copy above it and removing the
		/// original; setting SelectedIndex runs the font-list handler, which re-splits the set and
		/// recomputes the move buttons.
		/// </summary>
		private void buttonMoveUp_Click(object sender, System.EventArgs e)
		{
			object selItem = listBoxFontList.SelectedItem;
			int selIndex = listBoxFontList.SelectedIndex;
			
			if(selIndex > 0)
			{
				// The original shifts to selIndex+1 after this insert, so that index is removed.
				// With selIndex 3, the copy goes in at 2 and index 4 is removed.
				listBoxFontList.Items.Insert(selIndex-1, selItem);
				listBoxFontList.Items.RemoveAt(selIndex+1);
				listBoxFontList.SelectedIndex = selIndex-1;
				buttonMoveDown.Enabled = true;
			}
			// A start index of 1 means the item is now at the top.
			if(selIndex == 1)
			{
                buttonMoveUp.Enabled = false;
				buttonMoveDown.Enabled = true;
			}
		}

		/// <summary>
		/// Moves the selected set one place down by inserting a copy two places lower and removing
		/// the original; as with Move Up, the new selection reruns the font-list handler.
		/// </summary>
		private void buttonMoveDown_Click(object sender, System.EventArgs e)
		{
			object selItem = listBoxFontList.SelectedItem;
			int selIndex = listBoxFontList.SelectedIndex;
			
			if(selIndex < (listBoxFontList.Items.Count-1))
			{
				// Inserting past the next item, then removing the original, lands the item one
				// place lower. With selIndex 1, the copy goes in at 3, index 1 is removed, and the
				// copy ends at 2.
				listBoxFontList.Items.Insert(selIndex+2, selItem);
				listBoxFontList.Items.RemoveAt(selIndex);
				listBoxFontList.SelectedIndex = selIndex+1;
                buttonMoveUp.Enabled = true;
			}
			// Insert plus remove leaves Count unchanged, so selIndex == Count-2 means the item is
			// now last.
			if(selIndex == (listBoxFontList.Items.Count-2))
			{
				buttonMoveUp.Enabled = true;
                buttonMoveDown.Enabled = false;
			}
		}
	
	}
}
