/*
 * Copies values from property-grid editor rows into the HTML document of the mshtml-based editor
 * htmlEditor1, for table cells, links and the page body, and also sets the captions of the
 * merge-field menu items. Each setter reads an editor row's Properties.Value for each property. In
 * most cases a non-empty value is written as an attribute or style, and a null or empty value
 * removes or clears it. SetTableCellProperties places its edits between SetStartUndoPoint and
 * SetEndUndoPoint. SetPageProperties runs SetPageStyleProperties first and then sets the body and
 * document attributes. LoadTagsNames and both page setters catch and discard every exception.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using TA;
using TA.ElementProperties;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using DevExpress.XtraSpellChecker;
using De=DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Rows;
using DevExpress.XtraBars;
using DevExpress.XtraVerticalGrid.Events;
using UICultureChanger;
using EmailSender;
using mshtml;

namespace ZalriTro
{
    public partial class HtmlEditorForm : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Finds the TD to edit, starting from the editor's current element. The TD can be the
        /// current element itself, its parent or its grandparent. Deeper nesting is not searched.
        /// The method then applies each cell row to that TD.
        /// </summary>
        private void SetTableCellProperties()
        {
            mshtml.IHTMLElement currentTableElement = htmlEditor1.CurrentElement;
            if (currentTableElement.parentElement.parentElement == null && currentTableElement.parentElement.tagName != "TD")
            {
                if (currentTableElement.tagName != "TD")
                {
                    return;
                }
            }
            else if (currentTableElement.parentElement != null && currentTableElement.parentElement.tagName == "TD")
            {
                currentTableElement = currentTableElement.parentElement;
            }
            else if (currentTableElement.parentElement.parentElement != null && currentTableElement.parentElement.parentElement.tagName == "TD")
            {
                currentTableElement = currentTableElement.parentElement.parentElement;
            }
            else if (currentTableElement.tagName != "TD")
            {
                return;
            }
            // Opens an undo point that the SetEndUndoPoint call at the end of the method closes.
            // Every attribute change below happens between these two calls.
            htmlEditor1.SetStartUndoPoint(0x3ed);
            if (editorRowCellAlign.Properties.Value != null)
            {
                // When the alignment row is null, align is written explicitly as "left" rather
                // than being removed.
                SetHorizontalAlign(currentTableElement, editorRowCellAlign);
            }
            else
            {
                currentTableElement.setAttribute("align", "left", 0);
            }
            if (editorRowCellValign.Properties.Value != null)
            {
                SetVerticalAlign(currentTableElement, editorRowCellValign);
            }
            else
            {
                // As with align, a null vertical-alignment row writes "top" instead of removing
                // valign.
                currentTableElement.setAttribute("valign", "top", 0);
            }
            if (editorRowCellBackgroundImage.Properties.Value != null)
            {
                // An empty string clears both the inline style background image and the background
                // attribute, so neither one leaves an image on the cell.
                if (editorRowCellBackgroundImage.Properties.Value.ToString() != "")
                {
                    currentTableElement.setAttribute("background", editorRowCellBackgroundImage.Properties.Value.ToString(), 0);
                }
                else
                {
                    currentTableElement.style.backgroundImage = "";
                    currentTableElement.removeAttribute("background",0);
                }
            }
            else
            {
                // A null row removes only the background attribute and leaves any inline
                // background-image style in place.
                currentTableElement.removeAttribute("background",0);
            }
            // Only a non-null, non-empty code reaches the setter. It is written unchanged as the
            // bgColor attribute.
            if ((editorRowCellHtmColorCodeDB.Properties.Value != null) && (editorRowCellHtmColorCodeDB.Properties.Value.ToString() != ""))
            {
                if (editorRowCellHtmColorCodeDB.Properties.Value.ToString() != "")
                {
                    currentTableElement.setAttribute("bgColor", editorRowCellHtmColorCodeDB.Properties.Value.ToString(), 0);
                }
                else
                {
                    currentTableElement.removeAttribute("bgColor", 0);
                    currentTableElement.style.backgroundColor = "";
                }
            }
            else
            {
                // A null or empty code clears both the bgColor attribute and the inline
                // background-color.
                currentTableElement.removeAttribute("bgColor", 0);
                currentTableElement.style.backgroundColor = "";
            }
            if (editorRowCellClass.Properties.Value != null)
            {
                if (editorRowCellClass.Properties.Value.ToString() != "")
                {
                    currentTableElement.setAttribute("class", editorRowCellClass.Properties.Value.ToString(), 0);
                }
                else
                {
                    currentTableElement.removeAttribute("class", 0);
                }
            }
            else
            {
                currentTableElement.removeAttribute("class", 0);
            }
            if (editorRowCellHeight.Properties.Value != null)
            {
                if (editorRowCellHeight.Properties.Value.ToString() != "")
                {
                    // The height goes into both the attribute and the inline style. The empty and
                    // null cases remove only the attribute.
                    currentTableElement.setAttribute("height", editorRowCellHeight.Properties.Value, 0);
                    currentTableElement.style.height = editorRowCellHeight.Properties.Value.ToString();
                }
                else
                {
                    currentTableElement.removeAttribute("height", 0);
                }
            }
            else
            {
                currentTableElement.removeAttribute("height", 0);
            }
            // The id is set from the row as an object and removed when the row is null or empty.
            if (editorRowCellID.Properties.Value != null)
            {
                if (editorRowCellID.Properties.Value.ToString() != "")
                {
                    currentTableElement.setAttribute("id", editorRowCellID.Properties.Value, 0);
                }
                else
                {
                    currentTableElement.removeAttribute("id", 0);
                }
            }
            else
            {
                currentTableElement.removeAttribute("id", 0);
            }
            if (editorRowCellStyle.Properties.Value != null)
            {
                if (editorRowCellStyle.Properties.Value.ToString() != "")
                {
                    // Replacing cssText discards any inline styles set earlier in this method,
                    // such as the height. Removing the style attribute in the other branches does
                    // the same. Only attribute values such as height and bgColor survive this
                    // step.
                    currentTableElement.style.cssText = editorRowCellStyle.Properties.Value.ToString();
                }
                else
                {
                    currentTableElement.removeAttribute("style",0);
                }
            }
            else
            {
                currentTableElement.removeAttribute("style",0);
            }
            // noWrap is set to true only when the row's string form is exactly "true". Any other
            // string sets it to false.
            if (editorRowCellWrapText.Properties.Value.ToString() == "true")
            {
                currentTableElement.setAttribute("noWrap", true, 0);
            }
            else
            {
                currentTableElement.setAttribute("noWrap", false, 0);
            }
            if (editorRowCellWidth.Properties.Value != null)
            {
                // The width value is passed as the row's object, not as its string form.
                if (editorRowCellWidth.Properties.Value.ToString() != "")
                {
                    currentTableElement.setAttribute("width", editorRowCellWidth.Properties.Value, 0);
                }
                else
                {
                    currentTableElement.removeAttribute("width", 0);
                }
            }
            else
            {
                currentTableElement.removeAttribute("width", 0);
            }
            htmlEditor1.SetEndUndoPoint();
        }

        /// <summary>
        /// Turns the selection into a link by building anchor markup and pasting it in place of the
        /// selection. The link text color comes from the font-color toolbar item unless the link's
        /// color-code row is filled in.
        /// </summary>
        private void SetLinkProperties()
        {
            IHTMLElement link = htmlEditor1.CurrentElement;
            if (link.tagName == "A")
            {
                HTMLAnchorElementProperties props = new HTMLAnchorElementProperties(htmlEditor1, link);
            }
            // When the caret is inside an anchor, the parent anchor becomes the element held in
            // link.
            if ((link.parentElement != null) && (link.parentElement.tagName == "A"))
            {
                HTMLAnchorElementProperties props2 = new HTMLAnchorElementProperties(htmlEditor1, link.parentElement);
                link = link.parentElement;
            }
            string displayText = "";
            string hrefText = "";
            // The toolbar value is cast directly to Color. ColorTranslator.ToHtml returns
            // "#RRGGBB" for a non-named color, for example FromArgb(255,0,0) gives "#FF0000", and
            // returns the name for a known color.
            Color fontColor = (Color)iTool_FontColor.EditValue;
            string htmFontColorCode = System.Drawing.ColorTranslator.ToHtml(fontColor);
            // Convert.ToString returns an empty string for a null value, so a null row keeps the
            // toolbar color. Any non-empty code replaces it.
            if (Convert.ToString(editorRowLinkHtmlColorCode.Properties.Value) != string.Empty)
            {
                htmFontColorCode = editorRowLinkHtmlColorCode.Properties.Value.ToString();
            }
            displayText = Convert.ToString(editorRowLinkDisplayText.Properties.Value);
            // Example: href "page.htm", color "#FF0000", display text "Go" and an empty selection
            // give <a href="page.htm"><FONT color=#FF0000>Go</FONT></a>. Any selected HTML is
            // placed after the FONT element inside the anchor.
            hrefText = "<a href=\"" + editorRowLinkHRef.Properties.Value.ToString() + "\"><FONT color=" + htmFontColorCode + ">" + displayText + "</FONT>" + htmlEditor1.SelectedHTML + "</a>";
            DispHTMLDocument htmlDoc = (DispHTMLDocument) htmlEditor1.Document;
            // Unlink removes any existing link from the selection before the new anchor is pasted,
            // so the new anchor does not end up inside an old one.
            htmlDoc.execCommand("Unlink", false, null);
            htmlEditor1.PasteHTML(hrefText);
        }

        /// <summary>
        /// Replaces the menu captions for merge fields with the custom tag names when
        /// UseSystemFieldsTagsName is not true. When it is true, the current captions stay as they
        /// are.
        /// </summary>
        public void LoadTagsNames(EmailSender.TagsTextSettings myTagsTextSettings)
        {
            try
            {
                // Each caption is the tag name wrapped in "(*" and "*)". For example, a tag
                // "Email" becomes "(*Email*)".
                if (myTagsTextSettings.UseSystemFieldsTagsName != true)
                {
                    iField_Email.Caption = "(*" + myTagsTextSettings.EmailFieldTagt + "*)";
                    iField_Title.Caption = "(*" + myTagsTextSettings.TitleFieldTag + "*)";
                    iField_Name.Caption = "(*" + myTagsTextSettings.FullNameFieldTag + "*)";
                    iField_Jobtitle.Caption = "(*" + myTagsTextSettings.JobTitleFieldTag + "*)";
                    iFieldToMergeCustomerID.Caption = "(*" + myTagsTextSettings.CustomerID + "*)";
                    iField_Company.Caption = "(*" + myTagsTextSettings.CompanyFieldTag + "*)";
                    iField_Memo.Caption = "(*" + myTagsTextSettings.MemoFieldTag + "*)";
                    iField_FirstName.Caption = "(*" + myTagsTextSettings.FirstNameFieldTag + "*)";
                    iField_LastName.Caption = "(*" + myTagsTextSettings.LastNameFieldTag + "*)";
                    iField_NickName.Caption = "(*" + myTagsTextSettings.NickNameFieldTag + "*)";
                    iField_Phone.Caption = "(*" + myTagsTextSettings.WorkPhoneFieldTag + "*)";
                    iField_PhoneExt.Caption = "(*" + myTagsTextSettings.WorkPhoneExtFieldTag + "*)";
                    iField_Fax.Caption = "(*" + myTagsTextSettings.WorkFaxFieldTag + "*)";
                    iField_OtherPhone.Caption = "(*" + myTagsTextSettings.OtherPhoneFieldTag + "*)";
                    iField_Address.Caption = "(*" + myTagsTextSettings.WorkAddressFieldTag + "*)";
                    iField_City.Caption = "(*" + myTagsTextSettings.WorkCityFieldTag + "*)";
                    iField_State.Caption = "(*" + myTagsTextSettings.WorkStateFieldTag + "*)";
                    iField_ZipCode.Caption = "(*" + myTagsTextSettings.WorkZipCodeFieldTag + "*)";
                    iField_Country.Caption = "(*" + myTagsTextSettings.WorkCountryFieldTag + "*)";
                    iField_Time.Caption = "(*" + myTagsTextSettings.TimeTag + "*)";
                    iFieldToMergeDate.Caption = "(*" + myTagsTextSettings.DateTag + "*)";
                    iFieldToMergeDate.Caption = "(*" + myTagsTextSettings.DateTag + "*)";
                    iFieldToMergeBirthday.Caption = "(*" + myTagsTextSettings.Birthday + "*)";
                    iFieldToMergeHomeAddress.Caption = "(*" + myTagsTextSettings.HomeAddress + "*)";
                    iFieldToMergeHomeAddress2.Caption = "(*" + myTagsTextSettings.HomeAddress2 + "*)";
                    iField_HomePhone.Caption = "(*" + myTagsTextSettings.HomePhoneFieldTag + "*)";
                    iField_Mobile.Caption = "(*" + myTagsTextSettings.MobileFieldTag + "*)";
                    iFieldToMergeHomeCity.Caption = "(*" + myTagsTextSettings.HomeCity + "*)";
                    iFieldToMergeHomeState.Caption = "(*" + myTagsTextSettings.HomeState + "*)";
                    iFieldToMergeHomeZipCode.Caption = "(*" + myTagsTextSettings.HomeZipCode + "*)";
                    iFieldToMergeHomeCountry.Caption = "(*" + myTagsTextSettings.HomeCountry + "*)";
                    iFieldToMergeOtherCity.Caption = "(*" + myTagsTextSettings.OtherCity + "*)";
                    iField_State.Caption = "(*" + myTagsTextSettings.OtherState + "*)";
                    iFieldToMergeOtherAddress.Caption = "(*" + myTagsTextSettings.OtherAddress + "*)";
                    iFieldToMergeOtherAddress2.Caption = "(*" + myTagsTextSettings.OtherAddress2 + "*)";
                    iFieldToMergeOtherCountry.Caption = "(*" + myTagsTextSettings.OtherCountry + "*)";
                    iFieldToMergeDateAdd.Caption = "(*" + myTagsTextSettings.DateAddFieldTag + "*)";
                    iFieldToMergeLastSendDate.Caption = "(*" + myTagsTextSettings.LastSendDateFieldTag + "*)";
                    iFieldToMergeTotalSent.Caption = "(*" + myTagsTextSettings.TotalSentFieldTag + "*)";
                    iFieldToMergeTotalViews.Caption = "(*" + myTagsTextSettings.TotalViewsFieldTag + "*)";
                    iFieldToMergeTotalClicks.Caption = "(*" + myTagsTextSettings.TotalClicksFieldTag + "*)";
                    iFieldToMergeCF1.Caption = "(*" + myTagsTextSettings.CustomField1FieldTag + "*)";
                    iFieldToMergeCF2.Caption = "(*" + myTagsTextSettings.CustomField2FieldTag + "*)";
                    iFieldToMergeCF3.Caption = "(*" + myTagsTextSettings.CustomField3FieldTag + "*)";
                    iFieldToMergeCF4.Caption = "(*" + myTagsTextSettings.CustomField4FieldTag + "*)";
                    iFieldToMergeCF5.Caption = "(*" + myTagsTextSettings.CustomField5FieldTag + "*)";
                    iFieldToMergeCF6.Caption = "(*" + myTagsTextSettings.CustomField6FieldTag + "*)";
                    iFieldToMergeCF7.Caption = "(*" + myTagsTextSettings.CustomField7FieldTag + "*)";
                    iFieldToMergeCF8.Caption = "(*" + myTagsTextSettings.CustomField8FieldTag + "*)";
                    iFieldToMergeCF9.Caption = "(*" + myTagsTextSettings.CustomField9FieldTag + "*)";
                    iFieldToMergeCF10.Caption = "(*" + myTagsTextSettings.CustomField10FieldTag + "*)";
                    // The from-name item uses the contact manager's name tag, the same tag used
                    // for the full-name merge item below.
                    iField_FromName.Caption = "(*" + myTagsTextSettings.ContactManagerNameFieldTag + "*)";
                    iField_ReplyEmail.Caption = "(*" + myTagsTextSettings.ContactReplyEmailFieldTag + "*)";

                    //Merge Tags
                    iFieldToMergeCMFullName.Caption = "(*" + myTagsTextSettings.ContactManagerNameFieldTag + "*)";
                    // The contact-manager items take their tag names from the ContactManager and
                    // Contact settings properties.
                    iFieldToMergeCMPhone.Caption = "(*" + myTagsTextSettings.ContactManagerPhoneFieldTag + "*)";
                    iFieldToMergeCMExt.Caption = "(*" + myTagsTextSettings.ContactManagerPhoneExtFieldTag + "*)";
                    iFieldToMergeCMMobile.Caption = "(*" + myTagsTextSettings.ContactManagerMobileFieldTag + "*)";
                    iFieldToMergeCMFromEmail.Caption = "(*" + myTagsTextSettings.ContactFromEmailFieldTag + "*)";
                    iFieldToMergeCMReplyEmail.Caption = "(*" + myTagsTextSettings.ContactReplyEmailFieldTag + "*)";
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Sets the body's entire inline style from the page style row. A null or empty row clears
        /// all inline body styles. Because cssText is replaced as a whole, any style set on the
        /// body before this call is lost.
        /// </summary>
        private void SetPageStyleProperties()
        {
            // The body is fetched outside the try block, so a failed cast or a missing document is
            // not caught here.
            mshtml.IHTMLElement ClsBody = ((DispHTMLDocument)htmlEditor1.Document).body;
            try
            {
                if (editorRowPageStyle.Properties.Value != null)
                {
                    if (editorRowPageStyle.Properties.Value.ToString() != "")
                    {
                        ClsBody.style.cssText = editorRowPageStyle.Properties.Value.ToString();
                    }
                    else
                    {
                        ClsBody.style.cssText = "";
                    }
                }
                else
                {
                    ClsBody.style.cssText = "";
                }
            }
            catch (Exception)
            {


            }
        }

        /// <summary>
        /// Applies the page rows to the body and the document. Each property is changed only when
        /// its row is non-null, so a null row leaves the current value in place.
        /// </summary>
        private void SetPageProperties()
        {
            mshtml.IHTMLBodyElement doc = (IHTMLBodyElement)((DispHTMLDocument)htmlEditor1.Document).body;
            try
            {
                // The style is applied first because later steps write body.style.backgroundImage
                // and backgroundRepeat. If cssText were replaced after them, those values would be
                // erased.
                SetPageStyleProperties();
                // Margins are assigned from the row's object value. A null row keeps the existing
                // margin.
                if (editorRowPageRightMarging.Properties.Value != null)
                    doc.rightMargin =editorRowPageRightMarging.Properties.Value;
                if (editorRowPageTopMarging.Properties.Value != null)
                    doc.topMargin = editorRowPageTopMarging.Properties.Value;
                if (editorRowPageBottomMargin.Properties.Value != null)
                    doc.bottomMargin =editorRowPageBottomMargin.Properties.Value;
                if (editorRowPageLeftMarging.Properties.Value != null)
                    doc.leftMargin = editorRowPageLeftMarging.Properties.Value;
                if (editorRowPageBackgroundImage.Properties.Value != null)
                {
                    // An empty string clears both the inline background image and the background
                    // attribute. A non-empty string sets only the attribute.
                    if (editorRowPageBackgroundImage.Properties.Value.ToString() == string.Empty)
                    {
                        ((DispHTMLDocument)htmlEditor1.Document).body.style.backgroundImage = "";
                        ((DispHTMLDocument)htmlEditor1.Document).body.removeAttribute("background",0);
                    }
                    else
                    {
                        ((DispHTMLDocument)htmlEditor1.Document).body.setAttribute("background", editorRowPageBackgroundImage.Properties.Value.ToString(), 0);
                    }
                }
                if (editorRowPageBgColor.Properties.Value != null)
                {
                    // When IsValidColor accepts the row, its value is cast to Color and converted.
                    // For example, FromArgb(0x12,0x34,0x56) becomes "#123456". Otherwise the
                    // body's bgColor is set to an empty string.
                    if (IsValidColor(editorRowPageBgColor))
                        doc.bgColor = System.Drawing.ColorTranslator.ToHtml((System.Drawing.Color)editorRowPageBgColor.Properties.Value);
                    else
                        doc.bgColor = "";
                }
                // Sets the body's text color in the same way as the background color.
                if (editorRowPageFontColor.Properties.Value != null)
                {
                    if (IsValidColor(editorRowPageFontColor))
                        doc.text = System.Drawing.ColorTranslator.ToHtml((System.Drawing.Color)editorRowPageFontColor.Properties.Value);
                    else
                        doc.text = "";
                }
                // The document title is set only when the row is non-null. An empty string is
                // written as given.
                if (editorRowPageTitle.Properties.Value != null)
                    ((DispHTMLDocument)htmlEditor1.Document).title = editorRowPageTitle.Properties.Value.ToString();
                if (editorRowPageLinkColor.Properties.Value != null)
                {
                    if (IsValidColor(editorRowPageLinkColor))
                        ((DispHTMLDocument)htmlEditor1.Document).linkColor = System.Drawing.ColorTranslator.ToHtml((System.Drawing.Color)editorRowPageLinkColor.Properties.Value);
                    else
                        ((DispHTMLDocument)htmlEditor1.Document).linkColor = "";
                }
                if (editorRowPageBgImageRepeat.Properties.Value != null)
                {
                    // Only the four CSS keywords below are kept. Any other string clears
                    // backgroundRepeat.
                    switch (editorRowPageBgImageRepeat.Properties.Value.ToString())
                    {
                        case "repeat":
                            {
                                ((DispHTMLDocument)htmlEditor1.Document).body.style.backgroundRepeat = "repeat";
                                break;
                            }
                        case "repeat-x":
                            {
                                ((DispHTMLDocument)htmlEditor1.Document).body.style.backgroundRepeat = "repeat-x";
                                break;
                            }
                        case "repeat-y":
                            {
                                ((DispHTMLDocument)htmlEditor1.Document).body.style.backgroundRepeat = "repeat-y";
                                break;
                            }
                        case "no-repeat":
                            {
                                ((DispHTMLDocument)htmlEditor1.Document).body.style.backgroundRepeat = "no-repeat";
                                break;
                            }
                        default:
                            {
                                ((DispHTMLDocument)htmlEditor1.Document).body.style.backgroundRepeat = "";
                                break;
                            }
                    }
                }
                if (editorRowPageLinkVisitedColor.Properties.Value != null)
                {
                    if (IsValidColor(editorRowPageLinkVisitedColor))
                        ((DispHTMLDocument)htmlEditor1.Document).vlinkColor = System.Drawing.ColorTranslator.ToHtml((System.Drawing.Color)editorRowPageLinkVisitedColor.Properties.Value);
                    else
                        ((DispHTMLDocument)htmlEditor1.Document).vlinkColor = "";
                }
                /*****************************************Link Rollover *****************/
                // The document has no rollover colour of its own: it is the A:hover style rule.
                if (editorRowPageLinkRollover.Properties.Value != null)
                {
                    // The document has no rollover property of its own, so any existing A:hover
                    // rule is removed first. If the color is valid, a new rule is added. An
                    // invalid color therefore leaves no hover rule at all.
                    TA.Core.CSSSupport cssSupport = new TA.Core.CSSSupport(htmlEditor1);
                    cssSupport.RemoveRule("A:hover");
                    // The validity check is made on the rollover color row, but the rule text
                    // comes from the separate HTML-code row.
                    if (IsValidColor(editorRowPageLinkRollover))
                        cssSupport.AddRule("A:hover", "color: " + editorRowPageLinkRolloverColorHtmlCode.Properties.Value.ToString());
                }
                if (editorRowPageLinkActiveColor.Properties.Value != null)
                {
                    // As with rollover, validity is checked on the color row while the value comes
                    // from the active-color HTML-code row. If the color is not valid, alinkColor
                    // is cleared.
                    if (IsValidColor(editorRowPageLinkActiveColor))
                        ((DispHTMLDocument)htmlEditor1.Document).alinkColor = editorRowPageLinkActiveHtmlCode.Properties.Value.ToString();
                    else
                        ((DispHTMLDocument)htmlEditor1.Document).alinkColor = "";
                }
                // documentMidified is set only when every step above finishes. An exception
                // anywhere skips it, and any changes already made stay in the document.
                documentMidified = true;
            }
            catch (Exception)
            {

            }


        }

    }
}
