/*
 * Reads values from the DevExpress vertical-grid editor rows and writes them onto the element
 * selected in htmlEditor1 through the MSHTML IHTMLElement interface, covering paragraph-like
 * blocks, images and horizontal rules. Each of the four property methods first checks what kind of
 * element is selected and returns with no change when it does not match. Within a method every row
 * follows the same shape: a non-empty value is written as an attribute or as style.cssText, and a
 * null or empty value removes the attribute. The alignment helpers turn a row's text into a fixed
 * attribute value, and SetHorizontalLine also pushes the chosen colour into the iTool_FontColor
 * toolbar item.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using mshtml;

namespace ZalriTro
{
	public partial class HtmlEditorForm
	{
		#region "Paragraph, Image, Horizontal Line Settings"
		//Applies the Vertical Grid Properties to either the Body or the Paragraph Element

		private void SetParagraphProperties()
		{
			// The selected element is the starting point, but it may be swapped for its parent
			// below, so that a child inside a paragraph-like block edits the enclosing block
			// instead.
			IHTMLElement ParaElement = htmlEditor1.CurrentElement;

			// The runtime COM wrapper class name is a second test alongside tagName, because
			// header and generic block elements do not carry the tag "P".
			string EType = ParaElement.GetType().Name;

			// The parent's class name decides below whether the edit moves up one level.
			string EParentType = ParaElement.parentElement.GetType().Name;

			// Accepts the element when it or its parent is a P, or when either one is a block,
			// header or paragraph class; e.g. an element whose parent is a P passes even when the
			// element itself is an unrelated inline element.
			if (ParaElement.parentElement.tagName == "P" || ParaElement.tagName == "P" || ParaElement.parentElement.tagName == "P" ||
				EType == "HTMLBlockElementClass" || EType == "HTMLHeaderElementClass" || EType == "HTMLParaElementClass" ||
				EParentType == "HTMLBlockElementClass" || EParentType == "HTMLHeaderElementClass" || EParentType == "HTMLParaElementClass")
			{
				//Paragraph must may be the body element or Inner Tag
				if (EParentType == "HTMLBlockElementClass" || EParentType == "HTMLHeaderElementClass" ||
					EParentType == "HTMLParaElementClass")
				{
					// Move up only when the parent is itself one of the three block classes; e.g.
					// a child whose parent reports HTMLHeaderElementClass gets the header's
					// attributes, while a P whose parent is not one of those classes is edited
					// itself.
					ParaElement = ParaElement.parentElement;
				}
			}
			else if (ParaElement.tagName == "P" && ParaElement.parentElement.tagName == "P" && EType == "HTMLBlockElementClass" &&
				EType == "HTMLHeaderElementClass" && EType == "HTMLParaElementClass" &&
				EParentType == "HTMLBlockElementClass" && EParentType == "HTMLHeaderElementClass" && EParentType == "HTMLParaElementClass")
			{
				if (htmlEditor1.CurrentElement.tagName != "P")
				{
					return;
				}
			}
			else
			{
				// Reached when neither the element nor its parent qualifies as paragraph-like;
				// nothing in the document is changed.
				return;
			}

			//Set the CSSClassName on Paragraph
			if (editorRowParaClass.Properties.Value != null && editorRowParaClass.Properties.Value.ToString() != string.Empty)
			{
				// A non-empty class row replaces the class attribute; an empty or null row drops
				// the attribute entirely instead of leaving class="".
				ParaElement.setAttribute("class", editorRowParaClass.Properties.Value, 0);
			}
			else
			{
				ParaElement.removeAttribute("class", 0);
			}

			//Set the Id of the Element
			if (editorRowParaID.Properties.Value != null && editorRowParaID.Properties.Value.ToString() != string.Empty)
			{
				// Id follows the same rule as class, so a blank row removes id rather than leaving
				// an empty id on the element.
				ParaElement.setAttribute("id", editorRowParaID.Properties.Value, 0);
			}
			else
			{
				ParaElement.removeAttribute("id", 0);
			}

			//Set the align attribute of Element
			if (editorRowParaAlign.Properties.Value != null && editorRowParaAlign.Properties.Value.ToString() != string.Empty)
			{
				// SetHorizontalAlign lower-cases the row text, so "Center" still writes
				// align="center"; an unrecognised word writes an empty align rather than removing
				// it.
				SetHorizontalAlign(ParaElement, editorRowParaAlign);
			}
			else
			{
				ParaElement.removeAttribute("align", 0);
			}

			//Set the style attribute of the element
			if (editorRowParaStyle.Properties.Value != null && editorRowParaStyle.Properties.Value.ToString() != string.Empty)
			{
				// Assigning cssText replaces every inline declaration at once, so the row must
				// hold the complete style text, not a single property.
				ParaElement.style.cssText = editorRowParaStyle.Properties.Value.ToString();
			}
			else
			{
				// An empty or null row clears all inline declarations on the chosen element.
				ParaElement.style.cssText = "";
			} // if
		} // SetParagraphProperties

		//Method to set the Vertical Alignment of the Element
		private void SetVerticalAlign(IHTMLElement element1, DevExpress.XtraVerticalGrid.Rows.EditorRow VerticalEditorRowAlign)
		{
			// Callers must make sure Value is non-null, since ToString on null throws
			// NullReferenceException; matching ignores case through ToLower, e.g. "Middle" writes
			// valign="middle".
			switch (VerticalEditorRowAlign.Properties.Value.ToString().ToLower())
			{
				case "top":
					element1.setAttribute("valign", "top", 0);
					break;
				case "middle":
					element1.setAttribute("valign", "middle", 0);
					break;
				case "bottom":
					element1.setAttribute("valign", "bottom", 0);
					break;
				case "baseline":
					element1.setAttribute("valign", "baseline", 0);
					break;
				// Anything outside the four known words, including empty text, writes valign with
				// empty text instead of removing the attribute.
				default:
					element1.setAttribute("valign", "", 0);
					break;
			} // switch
		} // SetVerticalAlign

		//Method to set the Horizontal Alignment of the Element
		private void SetHorizontalAlign(IHTMLElement element1, DevExpress.XtraVerticalGrid.Rows.EditorRow HorizontalEditorRowAlign)
		{
			// Same non-null precondition and lower-casing as SetVerticalAlign; e.g. "Justify"
			// becomes align="justify".
			switch (HorizontalEditorRowAlign.Properties.Value.ToString().ToLower())
			{
				case "left":
					element1.setAttribute("align", "left", 0);
					break;
				case "center":
					element1.setAttribute("align", "center", 0);
					break;
				case "right":
					element1.setAttribute("align", "right", 0);
					break;
				case "justify":
					element1.setAttribute("align", "justify", 0);
					break;
				// Unknown values such as "middle" produce align="" rather than a removal.
				default:
					element1.setAttribute("align", "", 0);
					break;
			} // switch
		} // SetHorizontalAlign

		#region "Image Section"
		//Set the Image Alignment in the Element
		private void SetImageVerticalAlign(DevExpress.XtraVerticalGrid.Rows.EditorRow VEditorRowAlign)
		{
			// Writes align, not valign, and always on htmlEditor1.CurrentElement directly; the
			// row's text is lower-cased, so "AbsBottom" matches "absbottom" and is written back as
			// "absBottom".
			switch (VEditorRowAlign.Properties.Value.ToString().ToLower())
			{
				case "left":
					htmlEditor1.CurrentElement.setAttribute("align", "left", 0);
					break;
				case "middle":
					htmlEditor1.CurrentElement.setAttribute("align", "middle", 0);
					break;
				case "right":
					htmlEditor1.CurrentElement.setAttribute("align", "right", 0);
					break;
				case "absmiddle":
					// The written value keeps its mixed case while the case label must stay
					// lower-case to match the lowered input; "texttop" to "TextTop" works the same
					// way.
					htmlEditor1.CurrentElement.setAttribute("align", "absMiddle", 0);
					break;
				case "baseline":
					htmlEditor1.CurrentElement.setAttribute("align", "baseline", 0);
					break;
				case "absbottom":
					htmlEditor1.CurrentElement.setAttribute("align", "absBottom", 0);
					break;
				case "bottom":
					htmlEditor1.CurrentElement.setAttribute("align", "bottom", 0);
					break;
				case "top":
					htmlEditor1.CurrentElement.setAttribute("align", "top", 0);
					break;
				case "texttop":
					htmlEditor1.CurrentElement.setAttribute("align", "TextTop", 0);
					break;
				default:
					// Unrecognised text falls back to left alignment rather than removing the
					// attribute, unlike SetHorizontalAlign, which writes an empty value.
					htmlEditor1.CurrentElement.setAttribute("align", "left", 0);
					break;
			} // switch
		} // SetImageVerticalAlign

		//Method to set the Properties of the Image Element
		private void SetImageProperties2()
		{
			//Check Current Running Code
			if (htmlEditor1.CurrentElement.tagName != "IMG")
			{
				// Only IMG elements are edited; any other selection returns before a single
				// attribute is touched.
				return;
			}

			//Set the Source of the Image
			if (editorRowImageSource.Properties.Value != null && editorRowImageSource.Properties.Value.ToString() != string.Empty)
			{
				if (editorRowImageSource.Properties.Value.ToString() != "")
				{
					htmlEditor1.CurrentElement.setAttribute("src", editorRowImageSource.Properties.Value, 0);
				}
				else
				{
					htmlEditor1.CurrentElement.removeAttribute("src", 0);
				} // if
			}
			else
			{
				// A null or empty source row removes src entirely, leaving the IMG without a
				// source.
				htmlEditor1.CurrentElement.removeAttribute("src", 0);
			} // if

			//Set the Alt Image Text
			if (editorRowImageAlternateText.Properties.Value != null && editorRowImageAlternateText.Properties.Value.ToString() != string.Empty)
			{
				if (editorRowImageAlternateText.Properties.Value.ToString() != "")
				{
					htmlEditor1.CurrentElement.setAttribute("alt", editorRowImageAlternateText.Properties.Value, 0);
				}
				else
				{
					htmlEditor1.CurrentElement.removeAttribute("alt", 0);
				} // if
			}
			else
			{
				htmlEditor1.CurrentElement.removeAttribute("alt", 0);
			} // if

			//Set Image Id
			if (editorRowImageID.Properties.Value != null && editorRowImageID.Properties.Value.ToString() != string.Empty)
			{
				if (editorRowImageID.Properties.Value.ToString() != "")
				{
					htmlEditor1.CurrentElement.setAttribute("id", editorRowImageID.Properties.Value, 0);
				}
				else
				{
					htmlEditor1.CurrentElement.removeAttribute("id", 0);
				} // if
			}
			else
			{
				htmlEditor1.CurrentElement.removeAttribute("id", 0);
			} // if

			//Set the Image Alignment
			if (editorRowImageAlign.Properties.Value != null && editorRowImageAlign.Properties.Value.ToString() != string.Empty)
			{
				// Delegates to SetImageVerticalAlign, which targets CurrentElement; the null check
				// above is what keeps its ToString call from throwing.
				SetImageVerticalAlign(editorRowImageAlign);
			}
			else
			{
				htmlEditor1.CurrentElement.removeAttribute("align", 0);
			} // if

			//Set the Border Thickness of the Image
			if (editorRowImageBorderThickness.Properties.Value != null && editorRowImageBorderThickness.Properties.Value.ToString() != string.Empty)
			{
				// In this method border never gets removed: "0", empty and null all end with
				// border="0", while any other text is copied as given.
				if (editorRowImageBorderThickness.Properties.Value.ToString() == "0")
				{
					htmlEditor1.CurrentElement.setAttribute("border", "0", 0);
				}
				else
				{
					htmlEditor1.CurrentElement.setAttribute("border", editorRowImageBorderThickness.Properties.Value, 0);
				} // if
			}
			else
			{
				htmlEditor1.CurrentElement.setAttribute("border", "0", 0);
			} // if

			//Set the Vertical Spacing of the Image
			if (editorRowImageVerticalSpacing.Properties.Value != null && editorRowImageVerticalSpacing.Properties.Value.ToString() != string.Empty)
			{
				// Zero counts as unset for spacing and size: "0" removes vspace instead of writing
				// vspace="0", while e.g. "5" writes vspace="5"; hspace, width and height below
				// follow the same rule.
				if (editorRowImageVerticalSpacing.Properties.Value.ToString() != "" && editorRowImageVerticalSpacing.Properties.Value.ToString() != "0")
				{
					htmlEditor1.CurrentElement.setAttribute("vspace", editorRowImageVerticalSpacing.Properties.Value, 0);
				}
				else
				{
					htmlEditor1.CurrentElement.removeAttribute("vspace", 0);
				} // if
			}
			else
			{
				htmlEditor1.CurrentElement.removeAttribute("vspace", 0);
			} // if

			//Set the Horizontal Spacing of the Image
			if (editorRowImageHotizontalSpacing.Properties.Value != null && editorRowImageHotizontalSpacing.Properties.Value.ToString() != string.Empty)
			{
				if (editorRowImageHotizontalSpacing.Properties.Value.ToString() != "" && editorRowImageHotizontalSpacing.Properties.Value.ToString() != "0")
				{
					htmlEditor1.CurrentElement.setAttribute("hspace", editorRowImageHotizontalSpacing.Properties.Value, 0);
				}
				else
				{
					htmlEditor1.CurrentElement.removeAttribute("hspace", 0);
				} // if
			}
			else
			{
				htmlEditor1.CurrentElement.removeAttribute("hspace", 0);
			} // if

			//Set the Width of the Image
			if (editorRowImageWidth.Properties.Value != null && editorRowImageWidth.Properties.Value.ToString() != string.Empty)
			{
				// A width of "0" removes the width attribute rather than writing width="0"; height
				// is handled the same way.
				if (editorRowImageWidth.Properties.Value.ToString() != "" && editorRowImageWidth.Properties.Value.ToString() != "0")
				{
					htmlEditor1.CurrentElement.setAttribute("width", editorRowImageWidth.Properties.Value, 0);
				}
				else
				{
					htmlEditor1.CurrentElement.removeAttribute("width", 0);
				} // if
			}
			else
			{
				htmlEditor1.CurrentElement.removeAttribute("width", 0);
			} // if

			//Set the Height of the Image
			if (editorRowImageHeight.Properties.Value != null && editorRowImageHeight.Properties.Value.ToString() != string.Empty)
			{
				if (editorRowImageHeight.Properties.Value.ToString() != "" && editorRowImageHeight.Properties.Value.ToString() != "0")
				{
					htmlEditor1.CurrentElement.setAttribute("height", editorRowImageHeight.Properties.Value, 0);
				}
				else
				{
					htmlEditor1.CurrentElement.removeAttribute("height", 0);
				} // if
			}
			else
			{
				htmlEditor1.CurrentElement.removeAttribute("height", 0);
			} // if

			//Set the CSS Class of the Image
			if (editorRowImageClass.Properties.Value != null && editorRowImageClass.Properties.Value.ToString() != string.Empty)
			{
				if (editorRowImageClass.Properties.Value.ToString() != "")
				{
					htmlEditor1.CurrentElement.setAttribute("class", editorRowImageClass.Properties.Value, 0);
				}
				else
				{
					htmlEditor1.CurrentElement.removeAttribute("class", 0);
				} // if
			}
			else
			{
				htmlEditor1.CurrentElement.removeAttribute("class", 0);
			} // if

			//Set the Style (CSSText)
			if (editorRowImageStyle.Properties.Value != null && editorRowImageStyle.Properties.Value.ToString() != string.Empty)
			{
				if (editorRowImageStyle.Properties.Value.ToString() != "")
				{
					// The whole inline style is replaced by the row text; an empty or null row
					// removes the style attribute itself rather than blanking cssText.
					htmlEditor1.CurrentElement.style.cssText = editorRowImageStyle.Properties.Value.ToString();
				}
				else
				{
					htmlEditor1.CurrentElement.removeAttribute("style", 0);
				} // if
			}
			else
			{
				htmlEditor1.CurrentElement.removeAttribute("style", 0);
			} // if
		} // SetImageProperties2

		//Method to set the Properties of the Image Element
		private void SetImageProperties()
		{
			//current element
			IHTMLElement element = htmlEditor1.CurrentElement;

			//Check Current Running Code
			if (htmlEditor1.CurrentElement.tagName != "IMG")
			{
				// Same IMG check as SetImageProperties2; the element held in the local variable is
				// the one edited throughout.
				return;
			}

			//Set the Source of the Image
			if (editorRowImageSource.Properties.Value != null && editorRowImageSource.Properties.Value.ToString() != string.Empty)
			{
				if (editorRowImageSource.Properties.Value.ToString() != "")
				{
					element.setAttribute("src", editorRowImageSource.Properties.Value, 0);
				}
				else
				{
					element.removeAttribute("src", 0);
				} // if
			}
			else
			{
				element.removeAttribute("src", 0);
			} // if

			//Set the Alt Image Text
			if (editorRowImageAlternateText.Properties.Value != null && editorRowImageAlternateText.Properties.Value.ToString() != string.Empty)
			{
				if (editorRowImageAlternateText.Properties.Value.ToString() != "")
				{
					element.setAttribute("alt", editorRowImageAlternateText.Properties.Value, 0);
				}
				else
				{
					element.removeAttribute("alt", 0);
				} // if
			}
			else
			{
				element.removeAttribute("alt", 0);
			} // if

			//Set Image Id
			if (editorRowImageID.Properties.Value != null && editorRowImageID.Properties.Value.ToString() != string.Empty)
			{
				if (editorRowImageID.Properties.Value.ToString() != "")
				{
					element.setAttribute("id", editorRowImageID.Properties.Value, 0);
				}
				else
				{
					element.removeAttribute("id", 0);
				} // if
			}
			else
			{
				element.removeAttribute("id", 0);
			} // if

			//Set the Image Alignment
			if (editorRowImageAlign.Properties.Value != null && editorRowImageAlign.Properties.Value.ToString() != string.Empty)
			{
				// Same text-to-align mapping as SetImageVerticalAlign, applied here to the local
				// element, so both switches must be kept in step when a value is added.
				switch (editorRowImageAlign.Properties.Value.ToString().ToLower())
				{
					case "left":
						element.setAttribute("align", "left", 0);
						break;
					case "middle":
						element.setAttribute("align", "middle", 0);
						break;
					case "right":
						element.setAttribute("align", "right", 0);
						break;
					case "absmiddle":
						element.setAttribute("align", "absMiddle", 0);
						break;
					case "baseline":
						element.setAttribute("align", "baseline", 0);
						break;
					case "absbottom":
						element.setAttribute("align", "absBottom", 0);
						break;
					case "bottom":
						element.setAttribute("align", "bottom", 0);
						break;
					case "top":
						element.setAttribute("align", "top", 0);
						break;
					case "texttop":
						element.setAttribute("align", "TextTop", 0);
						break;
					default:
						element.setAttribute("align", "left", 0);
						break;
				} // switch
			}
			else
			{
				element.removeAttribute("align", 0);
			} // if

			//Set the Border Thickness of the Image
			if (editorRowImageBorderThickness.Properties.Value != null && editorRowImageBorderThickness.Properties.Value.ToString() != string.Empty)
			{
				// Unlike SetImageProperties2, a border of "0", empty or null removes the border
				// attribute instead of writing border="0".
				if (editorRowImageBorderThickness.Properties.Value.ToString() == "0")
				{
					element.removeAttribute("border", 0);
				}
				else
				{
					element.setAttribute("border", editorRowImageBorderThickness.Properties.Value, 0);
				} // if
			}
			else
			{
				element.removeAttribute("border", 0);
			} // if

			//Set the Vertical Spacing of the Image
			if (editorRowImageVerticalSpacing.Properties.Value != null && editorRowImageVerticalSpacing.Properties.Value.ToString() != string.Empty)
			{
				if (editorRowImageVerticalSpacing.Properties.Value.ToString() != "" && editorRowImageVerticalSpacing.Properties.Value.ToString() != "0")
				{
					element.setAttribute("vspace", editorRowImageVerticalSpacing.Properties.Value, 0);
				}
				else
				{
					element.removeAttribute("vspace", 0);
				} // if
			}
			else
			{
				element.removeAttribute("vspace", 0);
			} // if

			//Set the Horizontal Spacing of the Image
			if (editorRowImageHotizontalSpacing.Properties.Value != null && editorRowImageHotizontalSpacing.Properties.Value.ToString() != string.Empty)
			{
				if (editorRowImageHotizontalSpacing.Properties.Value.ToString() != "" && editorRowImageHotizontalSpacing.Properties.Value.ToString() != "0")
				{
					element.setAttribute("hspace", editorRowImageHotizontalSpacing.Properties.Value, 0);
				}
				else
				{
					element.removeAttribute("hspace", 0);
				} // if
			}
			else
			{
				element.removeAttribute("hspace", 0);
			} // if

			//Set the Width of the Image
			if (editorRowImageWidth.Properties.Value != null && editorRowImageWidth.Properties.Value.ToString() != string.Empty)
			{
				if (editorRowImageWidth.Properties.Value.ToString() != "" && editorRowImageWidth.Properties.Value.ToString() != "0")
				{
					element.setAttribute("width", editorRowImageWidth.Properties.Value, 0);
				}
				else
				{
					element.removeAttribute("width", 0);
				} // if
			}
			else
			{
				element.removeAttribute("width", 0);
			} // if

			//Set the Height of the Image
			if (editorRowImageHeight.Properties.Value != null && editorRowImageHeight.Properties.Value.ToString() != string.Empty)
			{
				if (editorRowImageHeight.Properties.Value.ToString() != "" && editorRowImageHeight.Properties.Value.ToString() != "0")
				{
					element.setAttribute("height", editorRowImageHeight.Properties.Value, 0);
				}
				else
				{
					element.removeAttribute("height", 0);
				} // if
			}
			else
			{
				element.removeAttribute("height", 0);
			} // if

			//Set the CSS Class of the Image
			if (editorRowImageClass.Properties.Value != null && editorRowImageClass.Properties.Value.ToString() != string.Empty)
			{
				if (editorRowImageClass.Properties.Value.ToString() != "")
				{
					element.setAttribute("class", editorRowImageClass.Properties.Value, 0);
				}
				else
				{
					element.removeAttribute("class", 0);
				} // if
			}
			else
			{
				element.removeAttribute("class", 0);
			} // if

			//Set the Style (CSSText)
			if (editorRowImageStyle.Properties.Value != null && editorRowImageStyle.Properties.Value != (object)String.Empty)
			{
				// The outer test compares object references with String.Empty, not string
				// contents, so an empty string held in a different instance can get past it; this
				// text comparison is what sends such a value to removal.
				if (editorRowImageStyle.Properties.Value.ToString() != "")
				{
					element.style.cssText = editorRowImageStyle.Properties.Value.ToString();
				}
				else
				{
					element.removeAttribute("style", 0);
				} // if
			}
			else
			{
				element.removeAttribute("style", 0);
			} // if
		} // SetImageProperties
		#endregion

		//Method to set the Properties of the Horizontal Line Element
		private void SetHorizontalLine()
		{
			IHTMLElement HLine = htmlEditor1.CurrentElement;

			// Only HR elements are edited; any other selection returns at once.
			if (!(HLine.tagName == "HR"))
			{
				return;
			} // if

			//Set the Id of Horizontal Line
			if (editorRowHRId.Properties.Value != null)
			{
				// These HR rows test only for null, so each inner check is what handles empty
				// text.
				if (editorRowHRId.Properties.Value.ToString() != "")
				{
					HLine.setAttribute("id", editorRowHRId.Properties.Value, 0);
				}
				else
				{
					HLine.removeAttribute("id", 0);
				} // if
			}
			else
			{
				HLine.removeAttribute("id", 0);
			} // if

			//Set the Style of the Horizontal Line
			if (editorRowHRStyle.Properties.Value != null)
			{
				if (editorRowHRStyle.Properties.Value.ToString() != "")
				{
					HLine.style.cssText = editorRowHRStyle.Properties.Value.ToString();
				}
				else
				{
					// Empty style text blanks cssText, while a null row (below) removes the style
					// attribute; in both cases no inline declarations remain.
					HLine.style.cssText = "";
				} // if
			}
			else
			{
				HLine.removeAttribute("style", 0);
			} // if

			//Set the Width of the Horizontal Line
			if (editorRowHRWidth.Properties.Value != null)
			{
				if (editorRowHRWidth.Properties.Value.ToString() != string.Empty)
				{
					// Width is written as text, so values such as "50%" or "300" pass through
					// unchanged.
					HLine.setAttribute("width", editorRowHRWidth.Properties.Value.ToString(), 0);
				}
				else
				{
					HLine.removeAttribute("width", 0);
				} // if
			}
			else
			{
				HLine.removeAttribute("width", 0);
			} // if

			//Set the Class of the Horizontal Line
			if (editorRowHRClass.Properties.Value != null)
			{
				// Class has no empty-text test: a non-null empty value writes class="" rather than
				// removing the attribute.
				HLine.setAttribute("class", editorRowHRClass.Properties.Value.ToString(), 0);
			}
			else
			{
				HLine.removeAttribute("class", 0);
			} // if

			//Set the Color of the Horizontal Line
			if (editorRowHRColor.Properties.Value != null)
			{
				// The colour is also copied into the iTool_FontColor toolbar item, so this method
				// changes editor UI state as well as the rule.
				iTool_FontColor.EditValue = editorRowHRColor.Properties.Value;
				// The row value must be a System.Drawing.Color or the cast throws
				// InvalidCastException; ColorTranslator.ToHtml gives a name for named colours
				// (Color.Red gives "Red") and "#RRGGBB" otherwise, e.g. Color.FromArgb(0, 128,
				// 255) gives "#0080FF".
				HLine.setAttribute("color", System.Drawing.ColorTranslator.ToHtml((Color)editorRowHRColor.Properties.Value), 2);
			}
			else
			{
				HLine.removeAttribute("color", 0);
			} // if

			//Set the Size of the Horizontal Line
			if (editorRowHRSize.Properties.Value != null)
			{
				if (editorRowHRSize.Properties.Value.ToString() != "")
				{
					// Size is passed as the row's value object, not its string form, and is
					// removed when the row is null or its text is empty.
					HLine.setAttribute("size", editorRowHRSize.Properties.Value, 2);
				}
				else
				{
					HLine.removeAttribute("size", 0);
				} // if
			}
			else
			{
				HLine.removeAttribute("size", 0);
			} // if
		} // SetHorizontalLine
		#endregion
	} // HtmlEditorForm
} // ZalriTro
