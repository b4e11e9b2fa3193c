/*
 * Copies the settings made in pagePropertiesForm into the document open in htmlEditor1 when Apply
 * is clicked. Each setting has its own ...Changed flag on the form and is written only when that
 * flag is set. ResetBooleanMarkers clears the flags at the end. When htmlEditor1.UseCSSStyles is
 * on, values become style sheet rules for BODY, TD, TH, the A selectors and H1 to H6. These rules
 * are found through GetStyleRule or CSSSupport.GetRule and created through AddStyleRule or
 * CSSSupport.AddRule. Otherwise the values become attributes on the body element. Bad input is
 * reported in a message box, and several sections stop the handler early when that happens.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using TA.Helpers;

using mshtml;

namespace ZalriTro
{
	public partial class HtmlEditorForm : DevExpress.XtraEditors.XtraUserControl
	{
	
		/// <summary>
		/// Runs its sections in a fixed order: document type and title, then either the style-sheet
		/// branch or the body-attribute branch, then the flag reset. The sections share the BODY,
		/// TD, TH and heading rule references. A rule added by one section is therefore edited in
		/// place by the next section, not added a second time. An early return or throw skips every
		/// later section and leaves all the change flags set.
		/// </summary>
		private void buttonApply_Click(object sender, EventArgs e)
		{
			// Every exception is caught at the bottom and thrown again as a new plain Exception
			// whose message holds the original message and stack trace. This includes the
			// exceptions thrown on purpose further down.
			try
			{
				#region Apply html document properties
				// The document type changes only when its combo was changed. The selected text
				// picks one TA.Core.DTD value. An item text not listed in the switch leaves
				// DocumentDTD as it was.
				if(this.pagePropertiesForm.comboBoxDTDChanged == true)
				{
					switch (pagePropertiesForm.comboBoxDTD.SelectedItem.ToString() )
					{
						case "HTML 4.01 Transitional":
							htmlEditor1.DocumentDTD = TA.Core.DTD.HTML4_0_Transitional;
							break;
						case "HTML 4.01 Strict":
							htmlEditor1.DocumentDTD = TA.Core.DTD.HTML4_0_Strict;
							break;
						case "XHTML 1.0 Transitional":
							htmlEditor1.DocumentDTD = TA.Core.DTD.XHTML1_0_Transitional;
							break;
						case "XHTML 1.0 Strict":
							htmlEditor1.DocumentDTD = TA.Core.DTD.XHTML1_0_Strict;
							break;
						case "XHTML 1.1":
							htmlEditor1.DocumentDTD = TA.Core.DTD.XHTML1_1;
							break;
						case "XHTML 1.0 Mobile":
							htmlEditor1.DocumentDTD = TA.Core.DTD.XHTMLMobile;
							break;
					}
				}

				// The title is written to the live document and copied into iTool_PageTitle, so
				// the toolbar field shows the same text as the page.
				if(this.pagePropertiesForm.textBoxTitleChanged == true)
				{
					((DispHTMLDocument)this.htmlEditor1.Document).title = pagePropertiesForm.textBoxTitle.Text;
					this.iTool_PageTitle.EditValue = pagePropertiesForm.textBoxTitle.Text;
				}

				#endregion Apply html document properties


				// The two branches are exclusive. With CSS styles on, every setting goes into
				// style sheet rules. Otherwise the else branch reads a separate set of form fields
				// and writes presentational attributes straight onto the body element.
				if(this.htmlEditor1.UseCSSStyles == true)
				{
					#region Retreive style rules

					// styleString is scratch space that each section assigns before use. It holds
					// a size, margin or color string just before that string is written, so no
					// value carries over from one section to the next.
					string styleString;
					
					// cssSupport removes rules and serves the A and pseudo-class selectors. BODY,
					// TD, TH and heading rules are read through GetStyleRule and added through
					// AddStyleRule.
					TA.Core.CSSSupport cssSupport = new TA.Core.CSSSupport(htmlEditor1);

					// Each reference is null while the sheet has no rule for that selector.
					// Sections test for null to choose between adding a rule and editing the
					// existing one, and they read the rule again after adding it. Without that
					// re-read, a later section would see null and add a second BODY, TD or TH
					// rule.
					IHTMLStyleSheetRule bodyStyle = GetStyleRule("BODY");
					IHTMLStyleSheetRule tdStyle = GetStyleRule("TD");
					IHTMLStyleSheetRule thStyle = GetStyleRule("TH");
					// valid takes AddStyleRule's result in the body text and background color
					// sections. False there means the document did not accept the new rule.
					bool valid = true;

					#endregion


					#region Handle body level styles

					// Font Name
					if(this.pagePropertiesForm.comboBoxPageFontChanged == true)
					{
						// The entry "Default Font" means no explicit page font, so font-family is
						// stripped from BODY, TD and TH instead of being set. Any other font name
						// is written to all three rules, so table cells carry the same family as
						// the body text.
						if(this.iTool_Font1.EditValue.ToString() != "Default Font")
						{
							if(bodyStyle == null)
							{
								AddStyleRule("BODY", "font-family: " + this.iTool_Font1.EditValue.ToString());
								// Re-reading right after the add keeps bodyStyle non-null. The
								// size, color and margin sections below then edit this rule and do
								// not add a second BODY rule.
								bodyStyle = GetStyleRule("BODY");
							}
							else
							{
								// An existing rule is edited in place, so its other declarations,
								// such as color or margins, stay as they are.
								bodyStyle.style.fontFamily = this.iTool_Font1.EditValue.ToString();
							}

							if(tdStyle == null)
							{
								AddStyleRule("TD", "font-family: " + this.iTool_Font1.EditValue.ToString());
								tdStyle = GetStyleRule("TD");
							}
							else
							{
								tdStyle.style.fontFamily = this.iTool_Font1.EditValue.ToString();
							}

							if(thStyle == null)
							{
								AddStyleRule("TH", "font-family: " + this.iTool_Font1.EditValue.ToString());
								thStyle = GetStyleRule("TH");
							}
							else
							{
								thStyle.style.fontFamily = this.iTool_Font1.EditValue.ToString();
							}
						}
							
						else
						{
							if(bodyStyle != null)
							{
								// removeAttribute with flag 0 drops this one property. If cssText
								// is then null, the rule has no declarations left, and RemoveRule
								// deletes it so no empty BODY block stays in the sheet. The same
								// remove-then-check pattern is used for every rule that can be
								// cleared below.
								bodyStyle.style.removeAttribute("fontFamily", 0);
								if(bodyStyle.style.cssText == null)
									cssSupport.RemoveRule("BODY");
							}

							if(tdStyle != null)
							{
								tdStyle.style.removeAttribute("fontFamily", 0);
								if(tdStyle.style.cssText == null)
									cssSupport.RemoveRule("TD");
							}

							if(thStyle != null)
							{
								thStyle.style.removeAttribute("fontFamily", 0);
								if(thStyle.style.cssText == null)
									cssSupport.RemoveRule("TH");
							}
						}
					}


					// Font Size
					if(this.pagePropertiesForm.comboBoxSizeChanged == true || this.pagePropertiesForm.comboBoxSizeUnitChanged == true)
					{
						// The combo text "None" is the clear option. It removes font-size from
						// whichever of BODY, TD and TH exist, and deletes any rule that ends up
						// empty.
						if(this.pagePropertiesForm.comboBoxSize.Text != "None")
						{
							styleString = this.pagePropertiesForm.comboBoxSize.Text;
							
							// Only a bare integer gets a unit suffix. The unit words map to CSS
							// units: "12" with "points" becomes "12pt". Any other unit text is
							// appended unchanged: "12" with "em" becomes "12em". Size text that
							// fails utils.IsInteger is written exactly as typed.
							if(utils.IsInteger(styleString))
							{
								switch(this.pagePropertiesForm.comboBoxSizeUnit.Text)
								{
									case "pixels":
										styleString += "px";
										break;
									case "points":
										styleString += "pt";
										break;
									case "picas":
										styleString += "pc";
										break;
									default:
										styleString += this.pagePropertiesForm.comboBoxSizeUnit.Text;
										break;
								}
							}

							// The same size string goes to BODY, TD and TH. Each rule is added
							// only when it does not exist yet, and the reference is refreshed
							// afterwards.
							if(bodyStyle == null)
							{
								AddStyleRule("BODY", "font-size: " + styleString);
								bodyStyle = GetStyleRule("BODY");
							}
							else
							{
								bodyStyle.style.fontSize = styleString;
							}

							if(tdStyle == null)
							{
								AddStyleRule("TD", "font-size: " + styleString);
								tdStyle = GetStyleRule("TD");
							}
							else
							{
								tdStyle.style.fontSize = styleString;
							}

							if(thStyle == null)
							{
								AddStyleRule("TH", "font-size: " + styleString);
								thStyle = GetStyleRule("TH");
							}
							else
							{
								thStyle.style.fontSize = styleString;
							}
						}
							
						else
						{
							if(bodyStyle != null)
							{
								bodyStyle.style.removeAttribute("fontSize", 0);
								if(bodyStyle.style.cssText == null)
									cssSupport.RemoveRule("BODY");
							}

							if(tdStyle != null)
							{
								tdStyle.style.removeAttribute("fontSize", 0);
								if(tdStyle.style.cssText == null)
									cssSupport.RemoveRule("TD");
							}

							if(thStyle != null)
							{
								thStyle.style.removeAttribute("fontSize", 0);
								if(thStyle.style.cssText == null)
									cssSupport.RemoveRule("TH");
							}
						}
					}


					// Text Color
					if(this.pagePropertiesForm.labelTextColorChanged == true || this.pagePropertiesForm.textBoxTextColorValueChanged == true)
					{
						// A change to the typed value in textBoxTextColorValue takes precedence
						// over the swatch label. The label's BackColor is used only when the
						// swatch alone was changed. After either path, the body's text attribute
						// is removed, so the text color is set only in the style sheet.
						if(this.pagePropertiesForm.textBoxTextColorValueChanged == true)
						{
							// An empty box clears the page text color. Only the BODY rule loses
							// its color; TD and TH rules keep any color they already have. The
							// swatch is set back to the system window color to show that nothing
							// is set.
							if(this.pagePropertiesForm.textBoxTextColorValue.Text == String.Empty)
							{
								if(bodyStyle != null)
								{
									bodyStyle.style.removeAttribute("color", 0);
									if(bodyStyle.style.cssText == null)
										cssSupport.RemoveRule("BODY");
								}

								this.pagePropertiesForm.labelTextColor.BackColor = System.Drawing.SystemColors.Window;
							}
							else if(utils.IsValidHtmlColor(this.pagePropertiesForm.textBoxTextColorValue.Text))
							{
								// The text passed utils.IsValidHtmlColor, but the document can
								// still refuse it. If AddStyleRule returns false, or the color
								// setter throws on an existing rule, the handler shows
								// ShowInvalidCSSColorMessage and returns.
								if(bodyStyle == null)
								{
									valid = AddStyleRule("BODY", "color: " + pagePropertiesForm.textBoxTextColorValue.Text);
									// GetStyleRule runs before valid is checked, so bodyStyle can
									// still be null when the return is taken. Nothing after that
									// return reads it.
									bodyStyle = GetStyleRule("BODY");

									if(valid == false)
									{
										ShowInvalidCSSColorMessage(this.pagePropertiesForm.textBoxTextColorValue.Text);
										// This return skips every later section and
										// ResetBooleanMarkers. All change flags stay set, so the
										// next Apply processes the whole set of pending edits
										// again.
										return;
									}
								}
								else
								{
									try
									{
										// The COM style object throws when it cannot take the
										// value. That exception is caught so the user gets the
										// same message as a refused new rule.
										bodyStyle.style.color = this.pagePropertiesForm.textBoxTextColorValue.Text;
									}
									catch(Exception)
									{
										ShowInvalidCSSColorMessage(this.pagePropertiesForm.textBoxTextColorValue.Text);
										return;
									}
								}

								// TD and TH take the color only after BODY has accepted it. Their
								// setters are not inside a try, so a failure here goes to the
								// outer catch.
								if(tdStyle == null)
								{
									AddStyleRule("TD", "color: " + pagePropertiesForm.textBoxTextColorValue.Text);
									tdStyle = GetStyleRule("TD");
								}
								else
								{
									tdStyle.style.color = this.pagePropertiesForm.textBoxTextColorValue.Text;
								}

								if(thStyle == null)
								{
									AddStyleRule("TH", "color: " + pagePropertiesForm.textBoxTextColorValue.Text);
									thStyle = GetStyleRule("TH");
								}
								else
								{
									thStyle.style.color = this.pagePropertiesForm.textBoxTextColorValue.Text;
								}

								// The swatch is updated from the typed text so the label shows the
								// color that was applied.
								pagePropertiesForm.labelTextColor.BackColor = ColorTranslator.FromHtml(this.pagePropertiesForm.textBoxTextColorValue.Text);
							}
							else
							{
								// An invalid typed color only shows a message and does not return.
								// The later sections still run, and the body's text attribute is
								// still removed below.
								ShowInvalidCSSColorMessage(this.pagePropertiesForm.textBoxTextColorValue.Text);
							}
						}
						else
						{
							// Swatch path: ColorTranslator.ToHtml turns the label's BackColor into
							// text. For example, the unnamed ARGB color 255,255,0,0 becomes
							// "#FF0000". That text is written to BODY, TD and TH, adding any rule
							// that is missing.
							if(bodyStyle == null)
							{
								AddStyleRule("BODY", "color: " + ColorTranslator.ToHtml(pagePropertiesForm.labelTextColor.BackColor));
								bodyStyle = GetStyleRule("BODY");
							}
							else
							{
								bodyStyle.style.color = ColorTranslator.ToHtml(pagePropertiesForm.labelTextColor.BackColor);
							}

							if(tdStyle == null)
							{
								AddStyleRule("TD", "color: " + ColorTranslator.ToHtml(pagePropertiesForm.labelTextColor.BackColor));
								tdStyle = GetStyleRule("TD");
							}
							else
							{
								tdStyle.style.color = ColorTranslator.ToHtml(pagePropertiesForm.labelTextColor.BackColor);
							}

							if(thStyle == null)
							{
								AddStyleRule("TH", "color: " + ColorTranslator.ToHtml(pagePropertiesForm.labelTextColor.BackColor));
								thStyle = GetStyleRule("TH");
							}
							else
							{
								thStyle.style.color = ColorTranslator.ToHtml(pagePropertiesForm.labelTextColor.BackColor);
							}
						}

						((mshtml.DispHTMLDocument)this.htmlEditor1.Document).body.removeAttribute("text", 0);
					}
					


					// Background Image
					if (this.pagePropertiesForm.textBoxBgImageChanged == true)
					{
						// The typed path is wrapped in url(...) with no quotes or escaping, so
						// images/bg.gif becomes url(images/bg.gif). After the write, the body's
						// background attribute is removed.
						if(bodyStyle == null)
						{
							AddStyleRule("BODY", "background-image: url(" + pagePropertiesForm.textBoxBgImage.Text + ")");
						}
						else
						{
							bodyStyle.style.backgroundImage = "url(" + pagePropertiesForm.textBoxBgImage.Text + ")";
						}

						((mshtml.DispHTMLDocument)this.htmlEditor1.Document).body.removeAttribute("background", 0);
					}


					// Background Repeat
					if(this.pagePropertiesForm.comboBoxRepeatChanged == true)
					{
						// The selected repeat item is written as the background-repeat value
						// exactly as listed, so the combo items must be valid CSS keywords such as
						// repeat-x.
						if(bodyStyle == null)
						{
							AddStyleRule("BODY", "background-repeat: " + pagePropertiesForm.comboBoxRepeat.SelectedItem.ToString());
							bodyStyle = GetStyleRule("BODY");
						}
						else
						{
							bodyStyle.style.backgroundRepeat = pagePropertiesForm.comboBoxRepeat.SelectedItem.ToString();
						}
					}


					// Background Color
					if(this.pagePropertiesForm.labelBgColorChanged == true || this.pagePropertiesForm.textBoxBgColorValueChanged == true)
					{
						// Background color follows the text color rules but writes only to BODY.
						// Typed text wins over the swatch, and an empty box removes
						// background-color and resets the swatch. A value the document refuses
						// shows a message and returns. Afterwards the body's bgcolor attribute is
						// removed.
						if(this.pagePropertiesForm.textBoxBgColorValueChanged == true)
						{
							if(this.pagePropertiesForm.textBoxBgColorValue.Text == String.Empty)
							{
								if(bodyStyle != null)
								{
									bodyStyle.style.removeAttribute("backgroundColor", 0);
									if(bodyStyle.style.cssText == null)
										cssSupport.RemoveRule("BODY");
								}
								

								pagePropertiesForm.labelBgColor.BackColor = System.Drawing.SystemColors.Window;
							}
							else if(utils.IsValidHtmlColor(this.pagePropertiesForm.textBoxBgColorValue.Text))
							{
								if(bodyStyle == null)
								{
									// As with the text color, false from AddStyleRule means the
									// BODY rule was not created. The message is shown and the
									// handler returns before any later section.
									valid = AddStyleRule("BODY", "background-color: " + pagePropertiesForm.textBoxBgColorValue.Text);
									bodyStyle = GetStyleRule("BODY");

									if(valid == false)
									{
										ShowInvalidCSSColorMessage(this.pagePropertiesForm.textBoxBgColorValue.Text);
										return;
									}
								}
								else
								{
									try
									{
										bodyStyle.style.backgroundColor = this.pagePropertiesForm.textBoxBgColorValue.Text;
									}
									catch(Exception)
									{
										ShowInvalidCSSColorMessage(this.pagePropertiesForm.textBoxBgColorValue.Text);
										return;
									}
								}

								pagePropertiesForm.labelBgColor.BackColor = ColorTranslator.FromHtml(this.pagePropertiesForm.textBoxBgColorValue.Text);
							}
							else
							{
								// An invalid background color only shows a message. The handler
								// goes on, and the bgcolor attribute below is still removed.
								ShowInvalidCSSColorMessage(this.pagePropertiesForm.textBoxBgColorValue.Text);
							}
						}
						else
						{
							if(bodyStyle == null)
							{
								// Swatch path: the label color is converted with ToHtml, as for
								// the text color, and written only to BODY.
								AddStyleRule("BODY", "background-color: " + ColorTranslator.ToHtml(pagePropertiesForm.labelBgColor.BackColor));
								bodyStyle = GetStyleRule("BODY");
							}
							else
							{
								bodyStyle.style.backgroundColor = ColorTranslator.ToHtml(pagePropertiesForm.labelBgColor.BackColor);
							}
						}

						((mshtml.DispHTMLDocument)this.htmlEditor1.Document).body.removeAttribute("bgcolor", 0);
					}


					// Left Margin
					if(this.pagePropertiesForm.textBoxLeftMarginChanged == true || this.pagePropertiesForm.comboBoxLeftMarginUnitChanged == true)
					{
						// Margins accept only integers. The unit word is mapped first, and the
						// number is put in front of it afterwards: "10" with "pixels" gives
						// "10px", and "2" with "picas" gives "2pc". Text that fails
						// utils.IsInteger shows ShowInvalidPropertyValueMessage and leaves the
						// margin as it was.
						if(utils.IsInteger(this.pagePropertiesForm.textBoxLeftMargin.Text))
						{
							switch(this.pagePropertiesForm.comboBoxLeftMarginUnit.Text)
							{
								case "pixels":
									styleString = "px";
									break;
								case "points":
									styleString = "pt";
									break;
								case "picas":
									styleString = "pc";
									break;
								default:
									styleString = this.pagePropertiesForm.comboBoxLeftMarginUnit.Text;
									break;
							}

							// The switch left only the unit in styleString, so the number is
							// joined in front of it here.
							styleString = this.pagePropertiesForm.textBoxLeftMargin.Text + styleString;

							if(bodyStyle == null)
							{
								// Adding the BODY rule here and reading it back lets the right,
								// top and bottom margin sections edit the same rule.
								AddStyleRule("BODY", "margin-left: " + styleString);
								bodyStyle = GetStyleRule("BODY");
							}
							else
							{
								bodyStyle.style.marginLeft = styleString;
							}
					
							((mshtml.DispHTMLDocument)this.htmlEditor1.Document).body.removeAttribute("leftmargin", 0);
						}
						else
						{
							ShowInvalidPropertyValueMessage(this.pagePropertiesForm.textBoxLeftMargin.Text);
						}
					}


					// Right Margin
					if(this.pagePropertiesForm.textBoxRightMarginChanged == true || this.pagePropertiesForm.comboBoxRightMarginUnitChanged == true)
					{
						// The right margin repeats the left margin steps with its own text box and
						// unit combo and writes margin-right. After the CSS write, the body's
						// marginwidth attribute is removed.
						if(utils.IsInteger(this.pagePropertiesForm.textBoxRightMargin.Text))
						{
							switch(this.pagePropertiesForm.comboBoxRightMarginUnit.Text)
							{
								case "pixels":
									styleString = "px";
									break;
								case "points":
									styleString = "pt";
									break;
								case "picas":
									styleString = "pc";
									break;
								default:
									styleString = this.pagePropertiesForm.comboBoxRightMarginUnit.Text;
									break;
							}

							styleString = this.pagePropertiesForm.textBoxRightMargin.Text + styleString;

							if(bodyStyle == null)
							{
								AddStyleRule("BODY", "margin-right: " + styleString);
								bodyStyle = GetStyleRule("BODY");
							}
							else
							{
								bodyStyle.style.marginRight = styleString;
							}

							((mshtml.DispHTMLDocument)this.htmlEditor1.Document).body.removeAttribute("marginwidth", 0);
						}
						else
						{
							ShowInvalidPropertyValueMessage(this.pagePropertiesForm.textBoxRightMargin.Text);
						}
					}


					// Top Margin
					if(this.pagePropertiesForm.textBoxTopMarginChanged == true || this.pagePropertiesForm.comboBoxTopMarginUnitChanged == true)
					{
						// The top margin repeats the same steps and writes margin-top. After that,
						// the body's topmargin attribute is removed.
						if(utils.IsInteger(this.pagePropertiesForm.textBoxTopMargin.Text))
						{
							switch(this.pagePropertiesForm.comboBoxTopMarginUnit.Text)
							{
								case "pixels":
									styleString = "px";
									break;
								case "points":
									styleString = "pt";
									break;
								case "picas":
									styleString = "pc";
									break;
								default:
									styleString = this.pagePropertiesForm.comboBoxTopMarginUnit.Text;
									break;
							}

							styleString = this.pagePropertiesForm.textBoxTopMargin.Text + styleString;

							if(bodyStyle == null)
							{
								AddStyleRule("BODY", "margin-top: " + styleString);
								bodyStyle = GetStyleRule("BODY");
							}
							else
							{
								bodyStyle.style.marginTop = styleString;
							}

							((mshtml.DispHTMLDocument)this.htmlEditor1.Document).body.removeAttribute("topmargin", 0);
						}
						else
						{
							ShowInvalidPropertyValueMessage(this.pagePropertiesForm.textBoxTopMargin.Text);
						}
					}


					// Bottom Margin
					if(this.pagePropertiesForm.textBoxBottomMarginChanged == true || this.pagePropertiesForm.comboBoxBottomMarginUnitChanged == true)
					{
						// The bottom margin repeats the same steps and writes margin-bottom. After
						// that, the body's marginheight attribute is removed.
						if(utils.IsInteger(this.pagePropertiesForm.textBoxBottomMargin.Text))
						{
							switch(this.pagePropertiesForm.comboBoxBottomMarginUnit.Text)
							{
								case "pixels":
									styleString = "px";
									break;
								case "points":
									styleString = "pt";
									break;
								case "picas":
									styleString = "pc";
									break;
								default:
									styleString = this.pagePropertiesForm.comboBoxBottomMarginUnit.Text;
									break;
							}

							styleString = this.pagePropertiesForm.textBoxBottomMargin.Text + styleString;

							if(bodyStyle == null)
							{
								AddStyleRule("BODY", "margin-bottom: " + styleString);
								bodyStyle = GetStyleRule("BODY");
							}
							else
							{
								bodyStyle.style.marginBottom = styleString;
							}

							((mshtml.DispHTMLDocument)this.htmlEditor1.Document).body.removeAttribute("marginheight", 0);
						}
						else
						{
							ShowInvalidPropertyValueMessage(this.pagePropertiesForm.textBoxBottomMargin.Text);
						}
					}
					#endregion Handle body level styles

					
					#region Handle link level styles

					// styleList and aLink are reused by every link section. GetRule returns every
					// rule that matches a selector, and when there are several, the last one in
					// the list is the one edited.
					ArrayList styleList = null;
					IHTMLStyleSheetRule aLink = null;

					//Link Font Name
					if(this.pagePropertiesForm.comboBoxLinkFontChanged == true)
					{
						// The link font reads iTool_Font1, the same control the page font section
						// reads. The value "(Same as page font)" means no font of its own for
						// links. With no A rule, that value adds nothing. With an A rule, it
						// removes font-family and deletes the rule if it is left empty.
						styleList = cssSupport.GetRule("A");
						
						// if no existing style rule..
						if(styleList.Count == 0)
						{
							if(this.iTool_Font1.EditValue.ToString() != "(Same as page font)")
								cssSupport.AddRule("A", "font-family: " + this.iTool_Font1.EditValue.ToString());
						}
						// if a style rule exists,
						else
						{
							// Taking the last entry in styleList selects one rule even when the
							// sheet holds several A rules.
							aLink = (IHTMLStyleSheetRule)styleList[(styleList.Count - 1)];

							if(this.iTool_Font1.EditValue.ToString() != "(Same as page font)")
							{
								aLink.style.fontFamily = this.iTool_Font1.EditValue.ToString();
							}
							else
							{
								aLink.style.removeAttribute("fontFamily", 0);
								if(aLink.style.cssText == null)
									cssSupport.RemoveRule("A");
							}
						}
					}


					//Link Font Size
					if(this.pagePropertiesForm.comboBoxLinkSizeChanged == true || this.pagePropertiesForm.comboBoxLinkSizeUnitChanged == true)
					{
						// Link size text gets a unit only when it is an integer: "14" with
						// "pixels" gives "14px". The switch stores the unit first and the size is
						// put in front afterwards. There is no "None" option here, so the plain A
						// rule is either added with font-size or edited.
						styleString = this.pagePropertiesForm.comboBoxLinkSize.Text;
						
						if(utils.IsInteger(styleString))
						{
							switch(this.pagePropertiesForm.comboBoxLinkSizeUnit.Text)
							{
								case "pixels":
									styleString = "px";
									break;
								case "points":
									styleString = "pt";
									break;
								case "picas":
									styleString = "pc";
									break;
								default:
									styleString = this.pagePropertiesForm.comboBoxLinkSizeUnit.Text;
									break;
							}

							styleString = this.pagePropertiesForm.comboBoxLinkSize.Text + styleString;
						}

						styleList = cssSupport.GetRule("A");
						
						// if no existing style rule..
						if(styleList.Count == 0)
						{
							cssSupport.AddRule("A", "font-size: " + styleString);
						}
						// if a style rule exists,
						else
						{
							aLink = (IHTMLStyleSheetRule)styleList[(styleList.Count - 1)];
							aLink.style.fontSize = styleString;
						}
					}


					// Link Color
					if(this.pagePropertiesForm.labelLinkColorChanged == true || this.pagePropertiesForm.textBoxLinkColorValueChanged == true)
					{
						// Link color starts from the swatch, converted with ToHtml, and is
						// replaced by the typed text if that box changed. The rule used is A:link,
						// not the plain A rule that holds the link font and size.
						styleString = ColorTranslator.ToHtml(pagePropertiesForm.labelLinkColor.BackColor);
						
						if(this.pagePropertiesForm.textBoxLinkColorValueChanged == true)
							styleString = this.pagePropertiesForm.textBoxLinkColorValue.Text;
						
						styleList = cssSupport.GetRule("A:link");
						
						// If no existing css rule,
						if(styleList.Count == 0)
						{
							// With no A:link rule, an empty value creates nothing and only resets
							// the swatch. An invalid value shows a message, and this section does
							// not return, so the later link sections still run.
							if(styleString != String.Empty)
							{
								if(utils.IsValidHtmlColor(styleString))
									cssSupport.AddRule("A:link", "color: " + styleString);
								else
									MessageBox.Show(styleString + " is not a valid HTML color string.");
							}
							else
								this.pagePropertiesForm.labelLinkColor.BackColor = SystemColors.Window;
						}
						// If rules exist,
						else
						{
							// With existing A:link rules, the last one is edited. A valid color
							// replaces its color property.
							aLink = (IHTMLStyleSheetRule)styleList[(styleList.Count - 1)];

							if(styleString != String.Empty)
							{
								if(utils.IsValidHtmlColor(styleString))
									aLink.style.color = styleString;
								else
									MessageBox.Show(styleString + " is not a valid HTML color value.");
							}
							else
							{
								// Clearing an existing rule drops its color, deletes A:link if
								// nothing is left in it, and blanks both the swatch and the text
								// box. After either path, the body's link attribute is removed.
								aLink.style.removeAttribute("color", 0);
								if(aLink.style.cssText == null)
									cssSupport.RemoveRule("A:link");

								this.pagePropertiesForm.labelLinkColor.BackColor = SystemColors.Window;
								this.pagePropertiesForm.textBoxLinkColorValue.Text = String.Empty;
							}
						}

						((mshtml.DispHTMLDocument)this.htmlEditor1.Document).body.removeAttribute("link", 0);
					}

						
					// Active Links Color
					if(this.pagePropertiesForm.labelALinksColorChanged == true || this.pagePropertiesForm.textBoxALinksColorValueChanged == true)
					{
						// Active link color repeats the link color steps on A:active. The
						// difference is that an invalid value here shows a message and returns,
						// which skips all later sections and the flag reset. The body's alink
						// attribute is removed at the end.
						styleString = ColorTranslator.ToHtml(pagePropertiesForm.labelActiveLinksColor.BackColor);
						
						if(this.pagePropertiesForm.textBoxALinksColorValueChanged == true)
							styleString = this.pagePropertiesForm.textBoxActiveLinksColorValue.Text;
						
						styleList = cssSupport.GetRule("A:active");
						
						// If no existing css rule,
						if(styleList.Count == 0)
						{
							if(styleString != String.Empty)
							{
								if(utils.IsValidHtmlColor(styleString))
									cssSupport.AddRule("A:active", "color: " + styleString);
								else
								{
									MessageBox.Show(styleString + " is not a valid HTML color string.");
									return;
								}
							}
							else
							{
								// With no rule and an empty value, both the swatch and the text
								// box are blanked, so the form shows the color as unset.
								this.pagePropertiesForm.labelActiveLinksColor.BackColor = SystemColors.Window;
								this.pagePropertiesForm.textBoxActiveLinksColorValue.Text = String.Empty;
							}
						}
						// If rules exist,
						else
						{
							aLink = (IHTMLStyleSheetRule)styleList[(styleList.Count - 1)];

							if(styleString != String.Empty)
							{
								if(utils.IsValidHtmlColor(styleString))
									aLink.style.color = styleString;
								else
								{
									MessageBox.Show(styleString + " is not a valid HTML color value.");
									return;
								}
							}
							else
							{
								aLink.style.removeAttribute("color", 0);
								if(aLink.style.cssText == null)
									cssSupport.RemoveRule("A:active");

								this.pagePropertiesForm.labelActiveLinksColor.BackColor = SystemColors.Window;
								this.pagePropertiesForm.textBoxActiveLinksColorValue.Text = String.Empty;
							}
						}

						((mshtml.DispHTMLDocument)this.htmlEditor1.Document).body.removeAttribute("alink", 0);
					}

					
					// Visited links color
					if(this.pagePropertiesForm.labelVLinksColorChanged == true || this.pagePropertiesForm.textBoxVLinksColorValueChanged == true)
					{
						// Visited link color repeats the active link steps on A:visited, including
						// the return on an invalid value. At the end, the body's vlink attribute
						// is removed.
						styleString = ColorTranslator.ToHtml(pagePropertiesForm.labelVisitedLinksColor.BackColor);
						
						if(this.pagePropertiesForm.textBoxVLinksColorValueChanged == true)
							styleString = this.pagePropertiesForm.textBoxVisitedLinksColorValue.Text;
						
						styleList = cssSupport.GetRule("A:visited");
						
						// If no existing css rule,
						if(styleList.Count == 0)
						{
							if(styleString != String.Empty)
							{
								if(utils.IsValidHtmlColor(styleString))
									cssSupport.AddRule("A:visited", "color: " + styleString);
								else
								{
									MessageBox.Show(styleString + " is not a valid HTML color string.");
									return;
								}
							}
							else
							{
								this.pagePropertiesForm.labelVisitedLinksColor.BackColor = SystemColors.Window;
								this.pagePropertiesForm.textBoxVisitedLinksColorValue.Text = String.Empty;
							}
						}
						// If rules exist,
						else
						{
							aLink = (IHTMLStyleSheetRule)styleList[(styleList.Count - 1)];

							if(styleString != String.Empty)
							{
								if(utils.IsValidHtmlColor(styleString))
									aLink.style.color = styleString;
								else
								{
									MessageBox.Show(styleString + " is not a valid HTML color value.");
									return;
								}
							}
							else
							{
								aLink.style.removeAttribute("color", 0);
								if(aLink.style.cssText == null)
									cssSupport.RemoveRule("A:visited");
								
								this.pagePropertiesForm.labelVisitedLinksColor.BackColor = SystemColors.Window;
								this.pagePropertiesForm.textBoxVisitedLinksColorValue.Text = String.Empty;
							}
						}

						((mshtml.DispHTMLDocument)this.htmlEditor1.Document).body.removeAttribute("vlink", 0);
					}

						
					// Rollover links color
					if(this.pagePropertiesForm.labelRLinksColorChanged == true || this.pagePropertiesForm.textBoxRLinksColorValueChanged == true)
					{
						// Rollover link color repeats the same steps on A:hover, including the
						// return on an invalid value. This section removes no body attribute.
						styleString = ColorTranslator.ToHtml(pagePropertiesForm.labelRolloverLinksColor.BackColor);
						
						if(this.pagePropertiesForm.textBoxRLinksColorValueChanged == true)
							styleString = this.pagePropertiesForm.textBoxRolloverLinksColorValue.Text;
						
						styleList = cssSupport.GetRule("A:hover");
						
						// If no existing css rule,
						if(styleList.Count == 0)
						{
							if(styleString != String.Empty)
							{
								if(utils.IsValidHtmlColor(styleString))
									cssSupport.AddRule("A:hover", "color: " + styleString);
								else
								{
									MessageBox.Show(styleString + " is not a valid HTML color string.");
									return;
								}
							}
							else
							{
								this.pagePropertiesForm.labelRolloverLinksColor.BackColor = SystemColors.Window;
								this.pagePropertiesForm.textBoxRolloverLinksColorValue.Text = String.Empty;
							}
						}
							// If rules exist,
						else
						{
							aLink = (IHTMLStyleSheetRule)styleList[(styleList.Count - 1)];

							if(styleString != String.Empty)
							{
								if(utils.IsValidHtmlColor(styleString))
									aLink.style.color = styleString;
								else
								{
									MessageBox.Show(styleString + " is not a valid HTML color value.");
									return;
								}
							}
							else
							{
								aLink.style.removeAttribute("color", 0);
								if(aLink.style.cssText == null)
									cssSupport.RemoveRule("A:hover");
								
								this.pagePropertiesForm.labelRolloverLinksColor.BackColor = SystemColors.Window;
								this.pagePropertiesForm.textBoxRolloverLinksColorValue.Text = String.Empty;
							}
						}
					}


					// Link Underline Style
					if(this.pagePropertiesForm.comboBoxUnderlineStyleChanged == true)
					{
						// The underline choice is spread over four pseudo-class rules. Each rule
						// that exists is edited in place, and a missing one is added holding only
						// text-decoration. A combo item that no case names changes nothing.
						switch (pagePropertiesForm.comboBoxUnderlineStyle.SelectedItem.ToString() )
						{
							// "Always underline" removes text-decoration from every A:link,
							// A:visited, A:active and A:hover rule that exists, and deletes any
							// rule left empty. No rule is added, so links fall back to their
							// default decoration.
							case "Always underline":
								styleList = cssSupport.GetRule("A:link");
								if(styleList.Count != 0)
								{
									aLink = (IHTMLStyleSheetRule)styleList[(styleList.Count - 1)];
									aLink.style.removeAttribute("textDecoration", 0);
									if(aLink.style.cssText == null)
										cssSupport.RemoveRule("A:link");
								}

								styleList = cssSupport.GetRule("A:visited");
								if(styleList.Count != 0)
								{
									aLink = (IHTMLStyleSheetRule)styleList[(styleList.Count - 1)];
									aLink.style.removeAttribute("textDecoration", 0);
									if(aLink.style.cssText == null)
										cssSupport.RemoveRule("A:visited");
								}

								styleList = cssSupport.GetRule("A:active");
								if(styleList.Count != 0)
								{
									aLink = (IHTMLStyleSheetRule)styleList[(styleList.Count - 1)];
									aLink.style.removeAttribute("textDecoration", 0);
									if(aLink.style.cssText == null)
										cssSupport.RemoveRule("A:active");
								}

								styleList = cssSupport.GetRule("A:hover");
								if(styleList.Count != 0)
								{
									aLink = (IHTMLStyleSheetRule)styleList[(styleList.Count - 1)];
									aLink.style.removeAttribute("textDecoration", 0);
									if(aLink.style.cssText == null)
										cssSupport.RemoveRule("A:hover");
								}

								break;
							
							// Underline only on rollover: link, visited and active get
							// text-decoration none, and hover gets underline.
							case "Show underline only on rollover":
								styleList = cssSupport.GetRule("A:link");
								
								if(styleList.Count != 0)
								{
									aLink = (IHTMLStyleSheetRule)styleList[(styleList.Count - 1)];
									aLink.style.textDecoration = "none";
								}
								else
									cssSupport.AddRule("A:link", "text-decoration: none");

								
								styleList = cssSupport.GetRule("A:visited");
								
								if(styleList.Count != 0)
								{
									aLink = (IHTMLStyleSheetRule)styleList[(styleList.Count - 1)];
									aLink.style.textDecoration = "none";
								}
								else
								{
									cssSupport.AddRule("A:visited", "text-decoration: none");
								}

								
								styleList = cssSupport.GetRule("A:active");
								
								if(styleList.Count != 0)
								{
									aLink = (IHTMLStyleSheetRule)styleList[(styleList.Count - 1)];
									aLink.style.textDecoration = "none";
								}
								else
									cssSupport.AddRule("A:active", "text-decoration: none");


								styleList = cssSupport.GetRule("A:hover");
								
								if(styleList.Count != 0)
								{
									aLink = (IHTMLStyleSheetRule)styleList[(styleList.Count - 1)];
									aLink.style.textDecoration = "underline";
								}
								else
									cssSupport.AddRule("A:hover", "text-decoration: underline");


								break;
							
							// Never underline: all four rules get none, so hovering also shows no
							// underline.
							case "Never underline":
								styleList = cssSupport.GetRule("A:link");
								
								if(styleList.Count != 0)
								{
									aLink = (IHTMLStyleSheetRule)styleList[(styleList.Count - 1)];
									aLink.style.textDecoration = "none";
								}
								else
									cssSupport.AddRule("A:link", "text-decoration: none");

								
								styleList = cssSupport.GetRule("A:visited");
								
								if(styleList.Count != 0)
								{
									aLink = (IHTMLStyleSheetRule)styleList[(styleList.Count - 1)];
									aLink.style.textDecoration = "none";
								}
								else
								{
									cssSupport.AddRule("A:visited", "text-decoration: none");
								}

								
								styleList = cssSupport.GetRule("A:active");
								
								if(styleList.Count != 0)
								{
									aLink = (IHTMLStyleSheetRule)styleList[(styleList.Count - 1)];
									aLink.style.textDecoration = "none";
								}
								else
									cssSupport.AddRule("A:active", "text-decoration: none");


								styleList = cssSupport.GetRule("A:hover");
								
								if(styleList.Count != 0)
								{
									aLink = (IHTMLStyleSheetRule)styleList[(styleList.Count - 1)];
									aLink.style.textDecoration = "none";
								}
								else
									cssSupport.AddRule("A:hover", "text-decoration: none");
								
								break;
							
							// Hide underline on rollover is the reverse of the rollover case:
							// link, visited and active get underline, and hover gets none.
							case "Hide underline on rollover":
								styleList = cssSupport.GetRule("A:link");
								
								if(styleList.Count != 0)
								{
									aLink = (IHTMLStyleSheetRule)styleList[(styleList.Count - 1)];
									aLink.style.textDecoration = "underline";
								}
								else
									cssSupport.AddRule("A:link", "text-decoration: underline");

								
								styleList = cssSupport.GetRule("A:visited");
								
								if(styleList.Count != 0)
								{
									aLink = (IHTMLStyleSheetRule)styleList[(styleList.Count - 1)];
									aLink.style.textDecoration = "underline";
								}
								else
								{
									cssSupport.AddRule("A:visited", "text-decoration: underline");
								}

								
								styleList = cssSupport.GetRule("A:active");
								
								if(styleList.Count != 0)
								{
									aLink = (IHTMLStyleSheetRule)styleList[(styleList.Count - 1)];
									aLink.style.textDecoration = "underline";
								}
								else
									cssSupport.AddRule("A:active", "text-decoration: underline");


								styleList = cssSupport.GetRule("A:hover");
								
								if(styleList.Count != 0)
								{
									aLink = (IHTMLStyleSheetRule)styleList[(styleList.Count - 1)];
									aLink.style.textDecoration = "none";
								}
								else
									cssSupport.AddRule("A:hover", "text-decoration: none");
								
								break;
						}
					}

					#endregion Handle link level styles


					#region Handle heading level styles

					
					// The heading rule references are fetched once. Like bodyStyle, each is read
					// again after an add, so the font, size and color sections for one level all
					// edit a single rule.
					IHTMLStyleSheetRule h1Style = GetStyleRule("H1");
					IHTMLStyleSheetRule h2Style = GetStyleRule("H2");
					IHTMLStyleSheetRule h3Style = GetStyleRule("H3");
					IHTMLStyleSheetRule h4Style = GetStyleRule("H4");
					IHTMLStyleSheetRule h5Style = GetStyleRule("H5");
					IHTMLStyleSheetRule h6Style = GetStyleRule("H6");


					//Heading Font Names
					if(this.pagePropertiesForm.comboBoxHeadingFontChanged == true)
					{
						// The combo text decides whether to set or clear. "(Same as page font)"
						// clears, and any other font goes to all six heading levels. A rule is
						// added only for levels that have none.
						string headingFontName = this.pagePropertiesForm.comboBoxHeadingFont.Text;
						
						if(headingFontName != "(Same as page font)")
						{
							if(h1Style == null)
							{
								AddStyleRule("H1", "font-family: " + headingFontName);
								h1Style = GetStyleRule("H1");
							}
							else
							{
								h1Style.style.fontFamily = this.pagePropertiesForm.comboBoxHeadingFont.SelectedItem.ToString();
							}

							if(h2Style == null)
							{
								AddStyleRule("H2", "font-family: " + this.pagePropertiesForm.comboBoxHeadingFont.SelectedItem.ToString());
								h2Style = GetStyleRule("H2");
							}
							else
							{
								h2Style.style.fontFamily = this.pagePropertiesForm.comboBoxHeadingFont.SelectedItem.ToString();
							}

							if(h3Style == null)
							{
								AddStyleRule("H3", "font-family: " + this.pagePropertiesForm.comboBoxHeadingFont.SelectedItem.ToString());
								h3Style = GetStyleRule("H3");
							}
							else
							{
								h3Style.style.fontFamily = this.pagePropertiesForm.comboBoxHeadingFont.SelectedItem.ToString();
							}

							if(h4Style == null)
							{
								AddStyleRule("H4", "font-family: " + this.pagePropertiesForm.comboBoxHeadingFont.SelectedItem.ToString());
								h4Style = GetStyleRule("H4");
							}
							else
							{
								h4Style.style.fontFamily = this.pagePropertiesForm.comboBoxHeadingFont.SelectedItem.ToString();
							}

							if(h5Style == null)
							{
								AddStyleRule("H5", "font-family: " + this.pagePropertiesForm.comboBoxHeadingFont.SelectedItem.ToString());
								h5Style = GetStyleRule("H5");
							}
							else
							{
								h5Style.style.fontFamily = this.pagePropertiesForm.comboBoxHeadingFont.SelectedItem.ToString();
							}

							if(h6Style == null)
							{
								AddStyleRule("H6", "font-family: " + this.pagePropertiesForm.comboBoxHeadingFont.SelectedItem.ToString());
								h6Style = GetStyleRule("H6");
							}
							else
							{
								h6Style.style.fontFamily = this.pagePropertiesForm.comboBoxHeadingFont.SelectedItem.ToString();
							}
						}
						else
						{
							// Clearing touches only levels whose rule exists and currently has a
							// font-family. Such a rule then loses that property and is deleted if
							// it becomes empty.
							if(h1Style != null && h1Style.style.fontFamily != null)
							{
								h1Style.style.removeAttribute("fontFamily", 0);
								if(h1Style.style.cssText == null)
									cssSupport.RemoveRule("H1");
							}
							

							if(h2Style != null && h2Style.style.fontFamily != null)
							{
								h2Style.style.removeAttribute("fontFamily", 0);
								if(h2Style.style.cssText == null)
									cssSupport.RemoveRule("H2");
							}

							if(h3Style != null && h3Style.style.fontFamily != null)
							{
								h3Style.style.removeAttribute("fontFamily", 0);
								if(h3Style.style.cssText == null)
									cssSupport.RemoveRule("H3");
							}

							if(h4Style != null && h4Style.style.fontFamily != null)
							{
								h4Style.style.removeAttribute("fontFamily", 0);
								if(h4Style.style.cssText == null)
									cssSupport.RemoveRule("H4");
							}

							if(h5Style != null && h5Style.style.fontFamily != null)
							{
								h5Style.style.removeAttribute("fontFamily", 0);
								if(h5Style.style.cssText == null)
									cssSupport.RemoveRule("H5");
							}

							if(h6Style != null && h6Style.style.fontFamily != null)
							{
								h6Style.style.removeAttribute("fontFamily", 0);
								if(h6Style.style.cssText == null)
									cssSupport.RemoveRule("H6");
							}
						}
					}

					
					// Each heading level's size is handled on its own. An integer size gets a
					// unit: "24" with "pixels" gives "24px". An unmapped unit is kept as typed, so
					// "2" with "em" gives "2em". A size that fails utils.IsInteger is written
					// unchanged.
					if(this.pagePropertiesForm.comboBoxH1SizeChanged == true || this.pagePropertiesForm.comboBoxH1SizeUnitChanged == true)
					{
						string headingFontSize = this.pagePropertiesForm.comboBoxH1Size.SelectedItem.ToString();
						
						if(utils.IsInteger(headingFontSize))
						{
							string fontUnit = this.pagePropertiesForm.comboBoxH1SizeUnit.Text;
                            switch(fontUnit)
							{
								case "pixels":
									fontUnit = "px";
									break;
								case "points":
									fontUnit = "pt";
									break;
								case "picas":
									fontUnit = "pc";
									break;
								default:
									break;
							}
							
							headingFontSize = this.pagePropertiesForm.comboBoxH1Size.SelectedItem.ToString() + fontUnit;
						}

						// A missing H1 rule is added holding only font-size. An existing rule is
						// edited, so any font or color already in it stays.
						if(h1Style == null)
						{
							AddStyleRule("H1", "font-size: " + headingFontSize);
							h1Style = GetStyleRule("H1");
							h1Style = GetStyleRule("H1");
						}
						else
						{
							h1Style.style.fontSize = headingFontSize;
						}
					}


					// H2 size: same steps as H1, using comboBoxH2Size and comboBoxH2SizeUnit.
					if(this.pagePropertiesForm.comboBoxH2SizeChanged == true || this.pagePropertiesForm.comboBoxH2SizeUnitChanged == true)
					{
						string headingFontSize = this.pagePropertiesForm.comboBoxH2Size.SelectedItem.ToString();
						
						if(utils.IsInteger(headingFontSize))
						{
							string fontUnit = this.pagePropertiesForm.comboBoxH2SizeUnit.Text;
							switch(fontUnit)
							{
								case "pixels":
									fontUnit = "px";
									break;
								case "points":
									fontUnit = "pt";
									break;
								case "picas":
									fontUnit = "pc";
									break;
								default:
									break;
							}
							
							headingFontSize = this.pagePropertiesForm.comboBoxH2Size.SelectedItem.ToString() + fontUnit;
						}

						if(h2Style == null)
						{
							AddStyleRule("H2", "font-size: " + headingFontSize);
							h2Style = GetStyleRule("H2");
							h2Style = GetStyleRule("H2");
						}
						else
						{
							h2Style.style.fontSize = headingFontSize;
						}
					}


					// H3 size: same steps, using the H3 size and unit combos.
					if(this.pagePropertiesForm.comboBoxH3SizeChanged == true || this.pagePropertiesForm.comboBoxH3SizeUnitChanged == true)
					{
						string headingFontSize = this.pagePropertiesForm.comboBoxH3Size.SelectedItem.ToString();
						
						if(utils.IsInteger(headingFontSize))
						{
							string fontUnit = this.pagePropertiesForm.comboBoxH3SizeUnit.Text;
							switch(fontUnit)
							{
								case "pixels":
									fontUnit = "px";
									break;
								case "points":
									fontUnit = "pt";
									break;
								case "picas":
									fontUnit = "pc";
									break;
								default:
									break;
							}
							
							headingFontSize = this.pagePropertiesForm.comboBoxH3Size.SelectedItem.ToString() + fontUnit;
						}

						if(h3Style == null)
						{
							AddStyleRule("H3", "font-size: " + headingFontSize);
							h3Style = GetStyleRule("H3");
							h3Style = GetStyleRule("H3");
						}
						else
						{
							h3Style.style.fontSize = headingFontSize;
						}
					}


					// H4 size: same steps, using the H4 size and unit combos.
					if(this.pagePropertiesForm.comboBoxH4SizeChanged == true || this.pagePropertiesForm.comboBoxH4SizeUnitChanged == true)
					{
						string headingFontSize = this.pagePropertiesForm.comboBoxH4Size.SelectedItem.ToString();
						
						if(utils.IsInteger(headingFontSize))
						{
							string fontUnit = this.pagePropertiesForm.comboBoxH4SizeUnit.Text;
							switch(fontUnit)
							{
								case "pixels":
									fontUnit = "px";
									break;
								case "points":
									fontUnit = "pt";
									break;
								case "picas":
									fontUnit = "pc";
									break;
								default:
									break;
							}
							
							headingFontSize = this.pagePropertiesForm.comboBoxH4Size.SelectedItem.ToString() + fontUnit;
						}

						if(h4Style == null)
						{
							AddStyleRule("H4", "font-size: " + headingFontSize);
							h4Style = GetStyleRule("H4");
							h4Style = GetStyleRule("H4");
						}
						else
						{
							h4Style.style.fontSize = headingFontSize;
						}
					}


					// H5 size: same steps, using the H5 size and unit combos.
					if(this.pagePropertiesForm.comboBoxH5SizeChanged == true || this.pagePropertiesForm.comboBoxH5SizeUnitChanged == true)
					{
						string headingFontSize = this.pagePropertiesForm.comboBoxH5Size.SelectedItem.ToString();
						
						if(utils.IsInteger(headingFontSize))
						{
							string fontUnit = this.pagePropertiesForm.comboBoxH5SizeUnit.Text;
							switch(fontUnit)
							{
								case "pixels":
									fontUnit = "px";
									break;
								case "points":
									fontUnit = "pt";
									break;
								case "picas":
									fontUnit = "pc";
									break;
								default:
									break;
							}
							
							headingFontSize = this.pagePropertiesForm.comboBoxH5Size.SelectedItem.ToString() + fontUnit;
						}

						if(h5Style == null)
						{
							AddStyleRule("H5", "font-size: " + headingFontSize);
							h5Style = GetStyleRule("H5");
							h5Style = GetStyleRule("H5");
						}
						else
						{
							h5Style.style.fontSize = headingFontSize;
						}
					}


					// H6 size: same steps, using the H6 size and unit combos.
					if(this.pagePropertiesForm.comboBoxH6SizeChanged == true || this.pagePropertiesForm.comboBoxH6SizeUnitChanged == true)
					{
						string headingFontSize = this.pagePropertiesForm.comboBoxH6Size.SelectedItem.ToString();
						
						if(utils.IsInteger(headingFontSize))
						{
							string fontUnit = this.pagePropertiesForm.comboBoxH6SizeUnit.Text;
							switch(fontUnit)
							{
								case "pixels":
									fontUnit = "px";
									break;
								case "points":
									fontUnit = "pt";
									break;
								case "picas":
									fontUnit = "pc";
									break;
								default:
									break;
							}
							
							headingFontSize = this.pagePropertiesForm.comboBoxH6Size.SelectedItem.ToString() + fontUnit;
						}

						if(h6Style == null)
						{
							AddStyleRule("H6", "font-size: " + headingFontSize);
							h6Style = GetStyleRule("H6");
							h6Style = GetStyleRule("H6");
						}
						else
						{
							h6Style.style.fontSize = headingFontSize;
						}
					}


					// Heading Colors
					if(this.pagePropertiesForm.labelH1ColorChanged == true || this.pagePropertiesForm.textBoxH1ColorValueChanged == true)
					{
						// The typed heading colour wins over the swatch, and an empty box removes
						// the colour. Each level checks the value with IsValidHtmlColor first.
						if(this.pagePropertiesForm.textBoxH1ColorValueChanged == true)
						{
							// An empty box removes color from the H1 rule only, deletes that rule
							// if it becomes empty, and resets the swatch to the window color.
							if(this.pagePropertiesForm.textBoxH1ColorValue.Text == String.Empty)
							{
								if(h1Style != null)
								{
									h1Style.style.removeAttribute("color", 0);
									if(h1Style.style.cssText == null)
										cssSupport.RemoveRule("H1");
								}
								
								this.pagePropertiesForm.labelH1Color.BackColor = System.Drawing.SystemColors.Window;
							}
							else if(utils.IsValidHtmlColor(this.pagePropertiesForm.textBoxH1ColorValue.Text))
							{
								if(h1Style == null)
								{
									AddStyleRule("H1", "color: " + pagePropertiesForm.textBoxH1ColorValue.Text);
									h1Style = GetStyleRule("H1");
								}
								else
								{
									// A failure from the color setter is thrown again with its
									// stack trace in the message. The outer catch then wraps it
									// once more, and the handler ends before the flag reset.
									try
									{
										h1Style.style.color = this.pagePropertiesForm.textBoxH1ColorValue.Text;
									}
									catch(Exception ex)
									{
										throw new Exception(ex.Message + ex.StackTrace);
									}
								}

								// The text has passed IsValidHtmlColor, so FromHtml can parse it.
								this.pagePropertiesForm.labelH1Color.BackColor = ColorTranslator.FromHtml(this.pagePropertiesForm.textBoxH1ColorValue.Text);
							}
							else
							{
								// An invalid typed H1 color only shows a message. The remaining
								// heading sections still run.
								MessageBox.Show(this.pagePropertiesForm.textBoxH1ColorValue.Text + " is not a valid CSS color value.");
							}
						}
						else
						{
							// Swatch path: the label color is converted with ToHtml, as for the
							// page text color, and the H1 rule is added or edited.
							if(h1Style == null)
							{
								AddStyleRule("H1", "color: " + ColorTranslator.ToHtml(pagePropertiesForm.labelH1Color.BackColor));
								h1Style = GetStyleRule("H1");
							}
							else
							{
								h1Style.style.color = ColorTranslator.ToHtml(pagePropertiesForm.labelH1Color.BackColor);
							}
						}
					}



					// H2 color uses the same choices as H1. Here the color setter is not wrapped,
					// and the FromHtml call that updates the swatch is, so a setter failure goes
					// straight to the outer catch.
					if(this.pagePropertiesForm.labelH2ColorChanged == true || this.pagePropertiesForm.textBoxH2ColorValueChanged == true)
					{
						if(this.pagePropertiesForm.textBoxH2ColorValueChanged == true)
						{
							if(this.pagePropertiesForm.textBoxH2ColorValue.Text == String.Empty)
							{
								if(h2Style != null)
								{
									h2Style.style.removeAttribute("color", 0);
									if(h2Style.style.cssText == null)
										cssSupport.RemoveRule("H2");
								}
								
								this.pagePropertiesForm.labelH2Color.BackColor = System.Drawing.SystemColors.Window;
							}
							else
							{
								if(utils.IsValidHtmlColor(this.pagePropertiesForm.textBoxH2ColorValue.Text))
								{
									if(h2Style == null)
									{
										AddStyleRule("H2", "color: " + pagePropertiesForm.textBoxH2ColorValue.Text);
										h2Style = GetStyleRule("H2");
									}
									else
									{
										h2Style.style.color = this.pagePropertiesForm.textBoxH2ColorValue.Text;
									}

									try
									{
										this.pagePropertiesForm.labelH2Color.BackColor = ColorTranslator.FromHtml(this.pagePropertiesForm.textBoxH2ColorValue.Text);
									}
									catch(Exception ex)
									{
										throw new Exception(ex.Message + ex.StackTrace);
									}
								}
								else
								{
									MessageBox.Show(this.pagePropertiesForm.textBoxH2ColorValue.Text + " is not a valid CSS color value.");
								}
							}
						}
						else
						{
							if(h2Style == null)
							{
								AddStyleRule("H2", "color: " + ColorTranslator.ToHtml(pagePropertiesForm.labelH2Color.BackColor));
								h2Style = GetStyleRule("H2");
							}
							else
							{
								h2Style.style.color = ColorTranslator.ToHtml(pagePropertiesForm.labelH2Color.BackColor);
							}
						}
					}

					// H3 color: same steps as H2 on the H3 rule and its swatch.
					if(this.pagePropertiesForm.labelH3ColorChanged == true || this.pagePropertiesForm.textBoxH3ColorValueChanged == true)
					{
						if(this.pagePropertiesForm.textBoxH3ColorValueChanged == true)
						{
							if(this.pagePropertiesForm.textBoxH3ColorValue.Text == String.Empty)
							{
								if(h3Style != null)
								{
									h3Style.style.removeAttribute("color", 0);
									if(h3Style.style.cssText == null)
										cssSupport.RemoveRule("H3");
								}
								
								this.pagePropertiesForm.labelH3Color.BackColor = System.Drawing.SystemColors.Window;
							}
							else
							{
								if(utils.IsValidHtmlColor(this.pagePropertiesForm.textBoxH3ColorValue.Text))
								{
									if(h3Style == null)
									{
										AddStyleRule("H3", "color: " + pagePropertiesForm.textBoxH3ColorValue.Text);
										h3Style = GetStyleRule("H3");
									}
									else
									{
										h3Style.style.color = this.pagePropertiesForm.textBoxH3ColorValue.Text;
									}

									try
									{
										this.pagePropertiesForm.labelH3Color.BackColor = ColorTranslator.FromHtml(this.pagePropertiesForm.textBoxH3ColorValue.Text);
									}
									catch(Exception ex)
									{
										throw new Exception(ex.Message + ex.StackTrace);
									}
								}
								else
								{
									MessageBox.Show(this.pagePropertiesForm.textBoxH3ColorValue.Text + " is not a valid CSS color value.");
								}
							}
						}
						else
						{
							if(h3Style == null)
							{
								AddStyleRule("H3", "color: " + ColorTranslator.ToHtml(pagePropertiesForm.labelH3Color.BackColor));
								h3Style = GetStyleRule("H3");
							}
							else
							{
								h3Style.style.color = ColorTranslator.ToHtml(pagePropertiesForm.labelH3Color.BackColor);
							}
						}
					}


					// H4 color: same steps as H2 on the H4 rule and its swatch.
					if(this.pagePropertiesForm.labelH4ColorChanged == true || this.pagePropertiesForm.textBoxH4ColorValueChanged == true)
					{
						if(this.pagePropertiesForm.textBoxH4ColorValueChanged == true)
						{
							if(this.pagePropertiesForm.textBoxH4ColorValue.Text == String.Empty)
							{
								if(h4Style != null)
								{
									h4Style.style.removeAttribute("color", 0);
									if(h4Style.style.cssText == null)
										cssSupport.RemoveRule("H4");
								}
								
								this.pagePropertiesForm.labelH4Color.BackColor = System.Drawing.SystemColors.Window;
							}
							else
							{
								if(utils.IsValidHtmlColor(this.pagePropertiesForm.textBoxH4ColorValue.Text))
								{
									if(h4Style == null)
									{
										AddStyleRule("H4", "color: " + pagePropertiesForm.textBoxH4ColorValue.Text);
										h4Style = GetStyleRule("H4");
									}
									else
									{
										h4Style.style.color = this.pagePropertiesForm.textBoxH4ColorValue.Text;
									}

									try
									{
										this.pagePropertiesForm.labelH4Color.BackColor = ColorTranslator.FromHtml(this.pagePropertiesForm.textBoxH4ColorValue.Text);
									}
									catch(Exception ex)
									{
										throw new Exception(ex.Message + ex.StackTrace);
									}
								}
								else
								{
									MessageBox.Show(this.pagePropertiesForm.textBoxH4ColorValue.Text + " is not a valid CSS color value.");
								}
							}
						}
						else
						{
							if(h4Style == null)
							{
								AddStyleRule("H4", "color: " + ColorTranslator.ToHtml(pagePropertiesForm.labelH4Color.BackColor));
								h4Style = GetStyleRule("H4");
							}
							else
							{
								h4Style.style.color = ColorTranslator.ToHtml(pagePropertiesForm.labelH4Color.BackColor);
							}
						}
					}


					// H5 color: same steps as H2 on the H5 rule and its swatch.
					if(this.pagePropertiesForm.labelH5ColorChanged == true || this.pagePropertiesForm.textBoxH5ColorValueChanged == true)
					{
						if(this.pagePropertiesForm.textBoxH5ColorValueChanged == true)
						{
							if(this.pagePropertiesForm.textBoxH5ColorValue.Text == String.Empty)
							{
								if(h5Style != null)
								{
									h5Style.style.removeAttribute("color", 0);
									if(h5Style.style.cssText == null)
										cssSupport.RemoveRule("H5");
								}
								
								this.pagePropertiesForm.labelH5Color.BackColor = System.Drawing.SystemColors.Window;
							}
							else
							{
								if(utils.IsValidHtmlColor(this.pagePropertiesForm.textBoxH5ColorValue.Text))
								{
									if(h5Style == null)
									{
										AddStyleRule("H5", "color: " + pagePropertiesForm.textBoxH5ColorValue.Text);
										h5Style = GetStyleRule("H5");
									}
									else
									{
										h5Style.style.color = this.pagePropertiesForm.textBoxH5ColorValue.Text;
									}

									try
									{
										this.pagePropertiesForm.labelH5Color.BackColor = ColorTranslator.FromHtml(this.pagePropertiesForm.textBoxH5ColorValue.Text);
									}
									catch(Exception ex)
									{
										throw new Exception(ex.Message + ex.StackTrace);
									}
								}
								else
								{
									MessageBox.Show(this.pagePropertiesForm.textBoxH5ColorValue.Text + " is not a valid CSS color value.");
								}
							}
						}
						else
						{
							if(h5Style == null)
							{
								AddStyleRule("H5", "color: " + ColorTranslator.ToHtml(pagePropertiesForm.labelH5Color.BackColor));
								h5Style = GetStyleRule("H5");
							}
							else
							{
								h5Style.style.color = ColorTranslator.ToHtml(pagePropertiesForm.labelH5Color.BackColor);
							}
						}
					}



					// H6 color: same steps as H2 on the H6 rule and its swatch.
					if(this.pagePropertiesForm.labelH6ColorChanged == true || this.pagePropertiesForm.textBoxH6ColorValueChanged == true)
					{
						if(this.pagePropertiesForm.textBoxH6ColorValueChanged == true)
						{
							if(this.pagePropertiesForm.textBoxH6ColorValue.Text == String.Empty)
							{
								if(h6Style != null)
								{
									h6Style.style.removeAttribute("color", 0);
									if(h6Style.style.cssText == null)
										cssSupport.RemoveRule("H6");
								}
								
								this.pagePropertiesForm.labelH6Color.BackColor = System.Drawing.SystemColors.Window;
							}
							else
							{
								if(utils.IsValidHtmlColor(this.pagePropertiesForm.textBoxH6ColorValue.Text))
								{
									if(h6Style == null)
									{
										AddStyleRule("H6", "color: " + pagePropertiesForm.textBoxH6ColorValue.Text);
										h6Style = GetStyleRule("H6");
									}
									else
									{
										h6Style.style.color = this.pagePropertiesForm.textBoxH6ColorValue.Text;
									}

									try
									{
										this.pagePropertiesForm.labelH6Color.BackColor = ColorTranslator.FromHtml(this.pagePropertiesForm.textBoxH6ColorValue.Text);
									}
									catch(Exception ex)
									{
										throw new Exception(ex.Message + ex.StackTrace);
									}
								}
								else
								{
									MessageBox.Show(this.pagePropertiesForm.textBoxH6ColorValue.Text + " is not a valid CSS color value.");
								}
							}
						}
						else
						{
							if(h6Style == null)
							{
								AddStyleRule("H6", "color: " + ColorTranslator.ToHtml(pagePropertiesForm.labelH6Color.BackColor));
								h6Style = GetStyleRule("H6");
							}
							else
							{
								h6Style.style.color = ColorTranslator.ToHtml(pagePropertiesForm.labelH6Color.BackColor);
							}
						}
					}

					#endregion Handle heading level styles

					// LoadStylesList is called with repositoryItemComboBoxStyle only after every
					// rule edit. It runs only in the style-sheet branch and only when no section
					// returned or threw.
					LoadStylesList(repositoryItemComboBoxStyle);
				}


				// Handling properties specific to Netscape
				else
				{
					// Attribute branch: every value is written directly onto the body element
					// through IHTMLBodyElement, and the style sheet is not touched.
					IHTMLBodyElement bodyElement = (IHTMLBodyElement)((DispHTMLDocument)htmlEditor1.Document).body;
					
					// The left margin is parsed with int.Parse only after it passes
					// utils.IsInteger, so "10" sets leftMargin to 10. Other text shows
					// ShowInvalidPropertyValueMessage and leaves the margin as it was.
					if(this.pagePropertiesForm.textBoxNSLeftMarginChanged == true)
					{
						if(utils.IsInteger(this.pagePropertiesForm.textBoxNSLeftMargin.Text))
						{
							bodyElement.leftMargin = int.Parse(this.pagePropertiesForm.textBoxNSLeftMargin.Text);
						}
						else
						{
							ShowInvalidPropertyValueMessage(this.pagePropertiesForm.textBoxNSLeftMargin.Text);
						}
					}
					
					// The top margin follows the same check-then-parse steps and sets topMargin.
					if(this.pagePropertiesForm.textBoxNSTopMarginChanged == true)
					{
						if(utils.IsInteger(this.pagePropertiesForm.textBoxNSTopMargin.Text))
						{
							bodyElement.topMargin = int.Parse(this.pagePropertiesForm.textBoxNSTopMargin.Text);
						}
						else
						{
							ShowInvalidPropertyValueMessage(this.pagePropertiesForm.textBoxNSTopMargin.Text);
						}
					}
					
					// rightMargin is computed, not typed: it is the current leftMargin plus the
					// entered width. For example, leftMargin 10 and width 5 give rightMargin 15.
					// Nothing is set while leftMargin is null. The left margin section runs first,
					// so a left margin applied in this same click is already counted.
					if(this.pagePropertiesForm.textBoxNSMarginWidthChanged == true)
					{
						if(utils.IsInteger(this.pagePropertiesForm.textBoxNSMarginWidth.Text))
						{
							if(bodyElement.leftMargin != null)
								bodyElement.rightMargin = (int.Parse(bodyElement.leftMargin.ToString()) + (int.Parse(this.pagePropertiesForm.textBoxNSMarginWidth.Text)));
						}
						else
						{
							ShowInvalidPropertyValueMessage(this.pagePropertiesForm.textBoxNSMarginWidth.Text);
						}
					}

					// bottomMargin is computed the same way from topMargin plus the entered
					// height. For example, 8 and 4 give 12. Nothing is set while topMargin is
					// null.
					if(this.pagePropertiesForm.textBoxNSMarginHeightChanged == true)
					{
						if(utils.IsInteger(this.pagePropertiesForm.textBoxNSMarginHeight.Text))
						{
							if(bodyElement.topMargin != null)
								bodyElement.bottomMargin = (int.Parse(bodyElement.topMargin.ToString()) + int.Parse(this.pagePropertiesForm.textBoxNSMarginHeight.Text));
						}
						else
						{
							ShowInvalidPropertyValueMessage(this.pagePropertiesForm.textBoxNSMarginHeight.Text);
						}
					}

					// An empty path removes the background attribute. Any other text is set
					// exactly as typed, with no url() wrapping such as the style-sheet branch
					// adds.
					if(this.pagePropertiesForm.textBoxNSBgImageChanged == true)
					{
						if(this.pagePropertiesForm.textBoxNSBgImage.Text == String.Empty)
						{
							((mshtml.DispHTMLDocument)this.htmlEditor1.Document).body.removeAttribute("background", 0);
						}
						else
						{
							((mshtml.DispHTMLDocument)this.htmlEditor1.Document).body.setAttribute("background", this.pagePropertiesForm.textBoxNSBgImage.Text, 0);
						}
					}

					// Typed text wins over the swatch, and an empty box removes bgColor and resets
					// the swatch. An invalid value throws rather than showing a message, and a
					// value the body refuses becomes the same exception. The outer catch then ends
					// the handler before the flag reset.
					if(this.pagePropertiesForm.labelNSBgColorChanged == true || this.pagePropertiesForm.textBoxNSBgColorValueChanged == true)
					{
						if(this.pagePropertiesForm.textBoxNSBgColorValueChanged == true)
						{
							if(this.pagePropertiesForm.textBoxNSBgColorValue.Text == String.Empty)
							{
								((mshtml.DispHTMLDocument)this.htmlEditor1.Document).body.removeAttribute("bgColor", 0);
								pagePropertiesForm.labelNSBgColor.BackColor = System.Drawing.SystemColors.Window;
							}
							else
							{
								if(!utils.IsValidHtmlColor(this.pagePropertiesForm.textBoxNSBgColorValue.Text))
									throw new Exception(this.pagePropertiesForm.textBoxNSBgColorValue.Text + " is not a valid HTML color value.");

								try
								{
									bodyElement.bgColor = this.pagePropertiesForm.textBoxNSBgColorValue.Text;
								}
								catch(Exception)
								{
									throw new Exception(this.pagePropertiesForm.textBoxNSBgColorValue.Text + " is not a valid HTML color value.");
								}

								this.pagePropertiesForm.labelNSBgColor.BackColor = ColorTranslator.FromHtml(this.pagePropertiesForm.textBoxNSBgColorValue.Text);
							}
						}
						else
						{
							// Swatch path: the ToHtml form of the label color, such as "#FF0000",
							// is written to bgColor.
							bodyElement.bgColor = ColorTranslator.ToHtml(pagePropertiesForm.labelNSBgColor.BackColor);
						}
					}

					// Text color follows the background color rules on the body's text attribute.
					// Invalid or refused values throw to the outer catch.
					if(this.pagePropertiesForm.labelNSTextColorChanged == true || this.pagePropertiesForm.textBoxNSTextColorValueChanged == true)
					{
						if(this.pagePropertiesForm.textBoxNSTextColorValueChanged == true)
						{
							if(this.pagePropertiesForm.textBoxNSTextColorValue.Text == String.Empty)
							{
								((mshtml.DispHTMLDocument)this.htmlEditor1.Document).body.removeAttribute("text", 0);
								pagePropertiesForm.labelNSTextColor.BackColor = System.Drawing.SystemColors.Window;
							}
							else
							{
								if(!utils.IsValidHtmlColor(this.pagePropertiesForm.textBoxNSTextColorValue.Text))
									throw new Exception(this.pagePropertiesForm.textBoxNSTextColorValue.Text + " is not a valid HTML color value.");

								try
								{
									bodyElement.text = this.pagePropertiesForm.textBoxNSTextColorValue.Text;
								}
								catch(Exception)
								{
									throw new Exception(this.pagePropertiesForm.textBoxNSTextColorValue.Text + " is not a valid HTML color value.");
								}

								this.pagePropertiesForm.labelNSTextColor.BackColor = ColorTranslator.FromHtml(this.pagePropertiesForm.textBoxNSTextColorValue.Text);
							}
						}
						else
						{
							bodyElement.text = ColorTranslator.ToHtml(pagePropertiesForm.labelNSTextColor.BackColor);
						}
					}

					// Link color handles bad input differently from background and text. An
					// invalid value only shows a message and the handler goes on. A FromHtml
					// failure while updating the swatch is thrown again to the outer catch.
					if(this.pagePropertiesForm.labelNSLinkColorChanged == true || this.pagePropertiesForm.textBoxNSLinkColorValueChanged == true)
					{
						if(this.pagePropertiesForm.textBoxNSLinkColorValueChanged == true)
						{
							if(this.pagePropertiesForm.textBoxNSLinkColorValue.Text == String.Empty)
							{
								((mshtml.DispHTMLDocument)this.htmlEditor1.Document).body.removeAttribute("link", 0);
								pagePropertiesForm.labelNSLinkColor.BackColor = System.Drawing.SystemColors.Window;
							}
							else
							{
								if(utils.IsValidHtmlColor(this.pagePropertiesForm.textBoxNSLinkColorValue.Text))
								{
									bodyElement.link = this.pagePropertiesForm.textBoxNSLinkColorValue.Text;
									
									try
									{
										this.pagePropertiesForm.labelNSLinkColor.BackColor = ColorTranslator.FromHtml(this.pagePropertiesForm.textBoxNSLinkColorValue.Text);
									}
									catch(Exception ex)
									{
										throw new Exception(ex.Message + ex.StackTrace);
									}
								}
								else
								{
									MessageBox.Show(this.pagePropertiesForm.textBoxNSLinkColorValue.Text + " is not a valid CSS color value.");
								}
							}
						}
						else
						{
							bodyElement.link = ColorTranslator.ToHtml(pagePropertiesForm.labelNSLinkColor.BackColor);
						}
					}

					
					// Visited link color repeats the link color steps on vLink and the vlink
					// attribute.
					if(this.pagePropertiesForm.labelNSVLinksColorChanged == true || this.pagePropertiesForm.textBoxNSVLinksColorValueChanged == true)
					{
						if(this.pagePropertiesForm.textBoxNSVLinksColorValueChanged == true)
						{
							if(this.pagePropertiesForm.textBoxNSVLinksColorValue.Text == String.Empty)
							{
								((mshtml.DispHTMLDocument)this.htmlEditor1.Document).body.removeAttribute("vlink", 0);
								pagePropertiesForm.labelNSVLinksColor.BackColor = System.Drawing.SystemColors.Window;
							}
							else
							{
								if(utils.IsValidHtmlColor(this.pagePropertiesForm.textBoxNSVLinksColorValue.Text))
								{
									bodyElement.vLink = this.pagePropertiesForm.textBoxNSVLinksColorValue.Text;
									
									try
									{
										this.pagePropertiesForm.labelNSVLinksColor.BackColor = ColorTranslator.FromHtml(this.pagePropertiesForm.textBoxNSVLinksColorValue.Text);
									}
									catch(Exception ex)
									{
										throw new Exception(ex.Message + ex.StackTrace);
									}
								}
								else
								{
									MessageBox.Show(this.pagePropertiesForm.textBoxNSVLinksColorValue.Text + " is not a valid CSS color value.");
								}
							}
						}
						else
						{
							bodyElement.vLink = ColorTranslator.ToHtml(pagePropertiesForm.labelNSVLinksColor.BackColor);
						}
					}

					
					// Active link color repeats the link color steps on aLink and the alink
					// attribute.
					if(this.pagePropertiesForm.labelNSALinksColorChanged == true || this.pagePropertiesForm.textBoxNSALinksColorValueChanged == true)
					{
						if(this.pagePropertiesForm.textBoxNSALinksColorValueChanged == true)
						{
							if(this.pagePropertiesForm.textBoxNSALinksColorValue.Text == String.Empty)
							{
								((mshtml.DispHTMLDocument)this.htmlEditor1.Document).body.removeAttribute("alink", 0);
								pagePropertiesForm.labelNSALinksColor.BackColor = System.Drawing.SystemColors.Window;
							}
							else
							{
								if(utils.IsValidHtmlColor(this.pagePropertiesForm.textBoxNSALinksColorValue.Text))
								{
									bodyElement.aLink = this.pagePropertiesForm.textBoxNSALinksColorValue.Text;
									
									try
									{
										this.pagePropertiesForm.labelNSALinksColor.BackColor = ColorTranslator.FromHtml(this.pagePropertiesForm.textBoxNSALinksColorValue.Text);
									}
									catch(Exception ex)
									{
										throw new Exception(ex.Message + ex.StackTrace);
									}
								}
								else
								{
									MessageBox.Show(this.pagePropertiesForm.textBoxNSALinksColorValue.Text + " is not a valid CSS color value.");
								}
							}
						}
						else
						{
							bodyElement.aLink = ColorTranslator.ToHtml(pagePropertiesForm.labelNSALinksColor.BackColor);
						}
					}
				}


				// The change flags are cleared last, so only an Apply that finished completely
				// resets them. Any earlier return or exception leaves them set.
				this.pagePropertiesForm.ResetBooleanMarkers();
			}
			catch(Exception ex)
			{
				// The original exception type is replaced by plain Exception. Each wrap made
				// deeper in the handler adds another stack trace to the message text.
				throw new Exception(ex.Message + ex.StackTrace);
			}
		}
	}
}
